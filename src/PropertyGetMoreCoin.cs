/*
 * Creates a levelled property from PropertyStaticData; its effect hook does nothing here.
 */
using UnityEngine;

/// <summary>
/// 코인 획득량 증가.
/// </summary>
public class PropertyGetMoreCoin : PropertyBase {
	public PropertyGetMoreCoin (int level) {
		m_propertyNormalType = PROPERTY_NORMAL_TYPE.PROPERTY_NORMAL_TYPE_GET_MORE_COIN;
		// Maps the fixed normal type plus the given level to a concrete property type.
		m_propertyType = PropertyStaticData.GetSingleton().GetPropertyTypeToLevel(m_propertyNormalType, level);
		m_info = PropertyStaticData.GetSingleton().GetPropertyInfo(m_propertyType);
	}
	
	public override void PropertyEffect () {
	}
}
