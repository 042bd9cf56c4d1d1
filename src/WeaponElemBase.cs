using UnityEngine;
using Sprite = EasyMotion2D.Sprite;

/// <summary>
/// 单个 Sprite 的装备: 头饰, 剑
/// </summary>
public class WeaponElemBase : WeaponBase
{
	public Sprite m_sprite;
}
