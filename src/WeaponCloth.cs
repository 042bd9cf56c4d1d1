/*
 * Cloth equipment with one sprite array per action. It has the shape that WeaponFactory's
 * five-array GetSprite fills.
 */
using UnityEngine;
using Sprite = EasyMotion2D.Sprite;

/// <summary>
/// 衣服: 每个动作一组 Sprite
/// </summary>
public class WeaponCloth : WeaponBase
{
	public Sprite[] m_spriteAttack;
	public Sprite[] m_spriteIdle;
	public Sprite[] m_spriteRespawn;
	public Sprite[] m_spriteMainMenu;
	public Sprite[] m_spritePrepare;
}
