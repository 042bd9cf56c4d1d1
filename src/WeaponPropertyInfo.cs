/*
 * Data for one weapon level: a money amount, name, description and a float per property type.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备属性信息
/// </summary>
public class WeaponPropertyInfo
{
	public int m_level;
	public int m_needMoney;
	public Dictionary<WEAPON_PROPERTY_TYPE, float> m_weaponDataMap = new Dictionary<WEAPON_PROPERTY_TYPE, float>();
	public string m_name;
	public string m_descriptText;
}
