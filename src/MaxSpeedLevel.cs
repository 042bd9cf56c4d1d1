/*
 * Represents one levelled property whose type and info come from PropertyStaticData tables.
 */
using UnityEngine;

/// <summary>
/// 속도레벨 최대값 증가.
/// </summary>
public class MaxSpeedLevel : PropertyBase {
	public MaxSpeedLevel (int level) {
		m_propertyNormalType = PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_MAX_SPEED_LEVEL;
		m_propertyType = PropertyStaticData.GetSingleton().GetPropertyTypeToLevel(m_propertyNormalType, level);
		// Depends on the level-resolved type assigned just above.
		m_info = PropertyStaticData.GetSingleton().GetPropertyInfo(m_propertyType);
	}
	
	public override void PropertyEffect () {
	}
}
