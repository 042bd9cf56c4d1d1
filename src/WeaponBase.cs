/*
 * Data shared by every equipment piece: its general kind, its exact type, and its property info.
 */
using UnityEngine;

/// <summary>
/// 武器基类
/// </summary>
public class WeaponBase
{
	public WEAPON_NORMAL_TYPE m_weaponNormalType;
	public WEAPON_TYPE m_weaponType;
	public WeaponPropertyInfo m_weaponPropertyInfo;
}
