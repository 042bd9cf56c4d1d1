using UnityEngine;

/// <summary>
/// 能力等级信息
/// </summary>
public class PropertyInfo
{
	public PROPERTY_NORMAL_TYPE m_propertyNormalType;
	public int m_level;
}
