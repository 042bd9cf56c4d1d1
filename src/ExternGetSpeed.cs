/*
 * Describes one levelled property by looking up its type and info in PropertyStaticData.
 */
using UnityEngine;

/// <summary>
/// 외부 획득 시간 증가.
/// </summary>
public class ExternGetSpeed : PropertyBase {
	public ExternGetSpeed (int level) {
		m_propertyNormalType = PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_EXTERN_GET_SPEED;
		// Reads the normal type assigned just above, so these assignments must stay in this order.
		m_propertyType = PropertyStaticData.GetSingleton().GetPropertyTypeToLevel(m_propertyNormalType, level);
		m_info = PropertyStaticData.GetSingleton().GetPropertyInfo(m_propertyType);
	}
	
	public override void PropertyEffect () {
	}
}
