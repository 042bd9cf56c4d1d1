//颗粒剑材质
public class WeaponSwordLv1 : WeaponElemBase
{
	/// <summary>
	/// Every class in this file follows the same constructor pattern and differs only in the
	/// WEAPON_TYPE value it assigns. The fields it fills and the two lookups it calls belong to
	/// WeaponElemBase, WeaponFactory and WeaponStaticData.
	/// </summary>
	public WeaponSwordLv1()
	{
		// All classes here put the same sword category in m_weaponNormalType. Code that branches
		// on the broad category will therefore treat every level and collectible variant in this
		// file alike.
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		// This must be assigned before the two lookups below, because both are keyed by
		// m_weaponType. If it were moved after them, the sprite and properties would be fetched
		// for whatever value the field held before.
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv1;
		// The sprite is passed by ref so the factory instance can write its result straight into
		// the base-class field. WeaponFactory.m_pIns has to exist before any weapon object is
		// constructed.
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		// Property info comes from the static-data singleton using the same key as the sprite.
		// This keeps the visual and the stats of one instance tied to the same WEAPON_TYPE.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  锡剑材质
public class WeaponSwordLv2 : WeaponElemBase
{
	/// <summary>
	/// This runs the same steps as the Lv1 constructor, with only the Lv2 type key changed.
	/// </summary>
	public WeaponSwordLv2()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  铁剑材质
public class WeaponSwordLv3 : WeaponElemBase
{
	public WeaponSwordLv3()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		// The level-specific key is set before the lookups, as in every constructor here.
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv3;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  金剑材质
public class WeaponSwordLv4 : WeaponElemBase
{
	public WeaponSwordLv4()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv4;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  玉剑材质
public class WeaponSwordLv5 : WeaponElemBase
{
	public WeaponSwordLv5()
	{
		// The category stays the sword category at every level; only the WEAPON_TYPE key rises
		// with the level.
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv5;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  琉璃剑
public class WeaponSwordLv6 : WeaponElemBase
{
	public WeaponSwordLv6()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv6;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  钻石剑
public class WeaponSwordLv7 : WeaponElemBase
{
	public WeaponSwordLv7()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		// This is the last key in the Lv range referenced in this file.
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv7;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
//  古剑
public class WeaponSwordCollect1 : WeaponElemBase
{
	public WeaponSwordCollect1()
	{
		// The collectible variants keep the same sword category. Only their type key moves from
		// the Lv range to the COLLECT range.
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_1;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

/// <summary>
/// Collectible variants 2 to 13 repeat the same pattern. Adding another one needs a matching
/// WEAPON_TYPE entry, and both the factory and the static data must resolve that key.
/// </summary>
public class WeaponSwordCollect2 : WeaponElemBase
{
	public WeaponSwordCollect2()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_2;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect3 : WeaponElemBase
{
	public WeaponSwordCollect3()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_3;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect4 : WeaponElemBase
{
	public WeaponSwordCollect4()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect5 : WeaponElemBase
{
	public WeaponSwordCollect5()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_5;
		// The sprite lookup reads m_weaponType, which is why the type key is assigned on the line
		// above it.
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect6 : WeaponElemBase
{
	public WeaponSwordCollect6()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_6;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		// The stats are looked up by the same key as the sprite, so a key that only one of the two
		// sources knows would give this weapon a visual without stats or the reverse.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect7 : WeaponElemBase
{
	public WeaponSwordCollect7()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_7;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect8 : WeaponElemBase
{
	public WeaponSwordCollect8()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_8;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect9 : WeaponElemBase
{
	public WeaponSwordCollect9()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_9;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		// The property info is stored once at construction. Nothing in this file refreshes it
		// later.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect10 : WeaponElemBase
{
	public WeaponSwordCollect10()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_10;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect11 : WeaponElemBase
{
	public WeaponSwordCollect11()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_11;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		// The static data is read through GetSingleton on every construction; this file keeps no
		// local copy.
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

public class WeaponSwordCollect12 : WeaponElemBase
{
	public WeaponSwordCollect12()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_12;
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}

/// <summary>
/// This is the last variant in the file. Its key, WEAPON_TYPE_SWORD_COLLECT_13, is the final one
/// referenced here.
/// </summary>
public class WeaponSwordCollect13 : WeaponElemBase
{
	public WeaponSwordCollect13()
	{
		m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
		m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13;
		// The order of assign, then sprite, then properties matches every other constructor.
		// Keeping it the same avoids reading a stale type key.
		WeaponFactory.m_pIns.GetSprite(ref m_sprite,m_weaponType);
		m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
	}
}
