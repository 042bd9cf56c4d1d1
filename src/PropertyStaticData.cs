/*
 * Lazily created singleton that maps each leveled PROPERTY_TYPE to a PropertyInfo holding its
 * ability kind and level. The constructor fills the map for every PROPERTY_NORMAL_TYPE from
 * ADD_HEALTH to MAX_SPEED_LEVEL and every level 1 to 7, using GetPropertyTypeToLevel for the key.
 * GetPropertyInfo only finds types built that way.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 能力静态信息
/// </summary>
public class PropertyStaticData
{
	static PropertyStaticData m_pIns;

	public Dictionary<PROPERTY_TYPE, PropertyInfo> m_propertyMap;

	public PropertyStaticData()
	{
		m_propertyMap = new Dictionary<PROPERTY_TYPE, PropertyInfo>();
		// Init uses Dictionary.Add, so calling it again on the same instance throws on the first
		// repeated key.
		Init();
	}

	public static PropertyStaticData GetSingleton()
	{
		if (m_pIns == null)
		{
			m_pIns = new PropertyStaticData();
		}
		return m_pIns;
	}

	public void Init()
	{
		// Walks the enum by incrementing, so it relies on the values between ADD_HEALTH and
		// MAX_SPEED_LEVEL being consecutive. That gives 8 × 7 = 56 entries.
		for (PROPERTY_NORMAL_TYPE propertyNormalType = PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_HEALTH; propertyNormalType <= PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_MAX_SPEED_LEVEL; propertyNormalType++)
		{
			for (int level = 1; level <= 7; level++)
			{
				PropertyInfo info = new PropertyInfo();
				info.m_propertyNormalType = propertyNormalType;
				info.m_level = level;
				m_propertyMap.Add(GetPropertyTypeToLevel(propertyNormalType, level), info);
			}
		}
	}

	public PROPERTY_TYPE GetPropertyTypeToLevel(PROPERTY_NORMAL_TYPE propertyNormalType, int level)
	{
		// Any level outside 1 to 7, such as 0 or 8, gives NONE.
		if (level < 1 || level > 7)
		{
			return PROPERTY_TYPE.PROPERTY_TYPE_NONE;
		}

		// PROPERTY_TYPE 中每种能力七级一组, 顺序与 PROPERTY_NORMAL_TYPE 不同
		PROPERTY_TYPE levelOneType;
		switch (propertyNormalType)
		{
			case PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_HEALTH: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_ADD_HEALTH_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_STRENGTH: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_ADD_STRENGTH_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_PLAYER_SPEED: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_ADD_PLAYER_SPEED_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_TYPE_ADD_SPEED_LIMIT: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_ADD_SPEED_LIMIT_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_GET_MORE_COIN: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_GET_MORE_COIN_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_EXTERN_GET_SPEED: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_EXTERN_GET_SPEED_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_REDUCE_SPEED_LOSE: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_REDUCE_SPEED_LOSE_Lv1; break;
			case PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_MAX_SPEED_LEVEL: levelOneType = PROPERTY_TYPE.PROPERTY_TYPE_MAX_SPEED_LEVEL_Lv1; break;
			default: return PROPERTY_TYPE.PROPERTY_TYPE_NONE;
		}
		// Adds the level offset to the first value of the group. Health level 3 gives
		// ADD_HEALTH_Lv1 + 2, which is ADD_HEALTH_Lv3 while the group's values run consecutively.
		return levelOneType + (level - 1);
	}

	public PropertyInfo GetPropertyInfo(PROPERTY_TYPE propertyType)
	{
		// NONE gives null. Any other type not in the map throws KeyNotFoundException.
		if (propertyType == PROPERTY_TYPE.PROPERTY_TYPE_NONE)
		{
			return null;
		}
		return m_propertyMap[propertyType];
	}
}
