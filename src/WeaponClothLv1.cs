/*
 * Defines thirteen WeaponCloth subclasses, seven level variants and six collect variants, which
 * differ only in the WEAPON_TYPE they assign. Each constructor marks the weapon as the close
 * normal type and stores its specific WEAPON_TYPE. It then uses that type as the key for two
 * lookups: the WeaponFactory instance fills five sprite fields through ref parameters, and
 * WeaponStaticData returns the property info. Both lookups read m_weaponType, so it must be
 * assigned before them. Building any of these objects needs WeaponFactory.m_pIns to be set first;
 * otherwise the GetSprite call throws a NullReferenceException.
 */
using UnityEngine;

/*
 *	Lv1-7
 */
public class WeaponClothLv1:WeaponCloth
{	
	/// <summary>
	/// Level 1 close weapon. Every later level repeats this constructor with only the WEAPON_TYPE
	/// changed, so a new level needs a new WEAPON_TYPE value that both lookups accept.
	/// </summary>
	public WeaponClothLv1()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		// This value is the key for the sprite and property lookups below, so changing it alone
		// changes both the visuals and the stats of this class.
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv1;
		// The ref arguments let GetSprite write the attack, idle, respawn, main menu and prepare
		// sprites straight into the inherited fields. Their positions must match GetSprite's
		// parameter order, because swapping two arguments would swap the sprites those fields
		// receive.
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		// Assigned last, but nothing in this constructor reads it, so its position relative to
		// GetSprite does not matter.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);

	}	
}

public class WeaponClothLv2:WeaponCloth
{	
	/// <summary>
	/// Same steps as level 1, with WEAPON_TYPE_CLOSE_Lv2 as the lookup key.
	/// </summary>
	public WeaponClothLv2()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv2;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothLv3:WeaponCloth
{	
	public WeaponClothLv3()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv3;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothLv4:WeaponCloth
{	
	public WeaponClothLv4()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv4;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothLv5:WeaponCloth
{	
	public WeaponClothLv5()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv5;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothLv6:WeaponCloth
{	
	public WeaponClothLv6()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv6;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

/// <summary>
/// Level 7 is the highest level variant defined here; a higher level would need another class
/// following this same pattern.
/// </summary>
public class WeaponClothLv7:WeaponCloth
{	
	public WeaponClothLv7()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv7;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}


/*
 *	Collect1-6
 */
public class WeaponClothCollect1:WeaponCloth
{	
	/// <summary>
	/// Collect variants keep the close normal type like the levels, but they key their lookups on
	/// WEAPON_TYPE_CLOTH_COLLECT values instead of CLOSE_Lv values, so their sprites and property
	/// info are fetched under their own type values.
	/// </summary>
	public WeaponClothCollect1()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}


public class WeaponClothCollect2:WeaponCloth
{	
	public WeaponClothCollect2()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothCollect3:WeaponCloth
{	
	public WeaponClothCollect3()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_3;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothCollect4:WeaponCloth
{	
	public WeaponClothCollect4()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_4;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}


public class WeaponClothCollect5:WeaponCloth
{	
	public WeaponClothCollect5()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_5;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	
	}	
}

public class WeaponClothCollect6:WeaponCloth
{	
	public WeaponClothCollect6()
	{	
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_6;
		WeaponFactory.m_pIns.GetSprite(ref m_spriteAttack,ref m_spriteIdle,ref m_spriteRespawn,
		                               ref m_spriteMainMenu,ref m_spritePrepare,m_weaponType);	
		// As in every sibling, the property info comes through the GetSingleton accessor, while
		// the sprites come through the m_pIns field, so the two singletons are reached in
		// different ways.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}	
}
