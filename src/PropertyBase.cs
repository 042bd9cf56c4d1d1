using UnityEngine;

public class PropertyBase {
	//property type

	public PROPERTY_NORMAL_TYPE m_propertyNormalType;

	//property base info
	public PropertyInfo m_info;
	public PROPERTY_TYPE m_propertyType;

	//property effect

	public PropertyBase(){

	}

	/// <summary>
	/// Empty by default; concrete properties override this to apply their effect.
	/// </summary>
	public virtual void PropertyEffect () {
	
	}
}
