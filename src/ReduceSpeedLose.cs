/*
 * Holds static data for one levelled property, resolved through the PropertyStaticData singleton.
 */
using UnityEngine;

/// <summary>
/// 속도감소 분실율 감소.
/// </summary>
public class ReduceSpeedLose : PropertyBase {
	public ReduceSpeedLose (int level) {
		m_propertyNormalType = PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_REDUCE_SPEED_LOSE;
		m_propertyType = PropertyStaticData.GetSingleton().GetPropertyTypeToLevel(m_propertyNormalType, level);
		m_info = PropertyStaticData.GetSingleton().GetPropertyInfo(m_propertyType);
	}
	
	/// <summary>
	/// The body is empty, so calling this effect hook changes no state.
	/// </summary>
	public override void PropertyEffect () {
	}
}
