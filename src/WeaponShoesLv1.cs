/*
 * Defines the shoes-slot items, one class per specific type: seven levels and six collect
 * versions, matching the thirteen shoes types in WeaponManager's mapping. Each constructor sets
 * the slot and its own type, then uses that type to fetch the sprite from the WeaponFactory
 * singleton and the property info from WeaponStaticData. Both lookups read m_weaponType, so it
 * must be set first. WeaponFactory.m_pIns must therefore exist before any of these objects is
 * built, including the default head that WeaponManager's constructor creates.
 */
using UnityEngine;

/// <summary>
/// 头饰显示
/// </summary>
public class WeaponShoesLv1 : WeaponElemBase
{
    /// <summary>
    /// Beyond its constructor the class adds no members of its own. Type and data come entirely
    /// from the fields it sets.
    /// </summary>
    public WeaponShoesLv1()
    {
        // The slot value decides which branch of WeaponManager.ChangeAppearance shows this item.
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1;
        // GetSprite writes into m_sprite through ref. If it leaves m_sprite null, WeaponManager's
        // single-sprite ChangeSprite returns early and the appearance stays unchanged.
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        // Property info is looked up by the same specific type that chose the sprite.
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }

}

/// <summary>
/// Same sequence as Lv1. Only the WEAPON_TYPE value differs, and through it the sprite and the
/// property info.
/// </summary>
public class WeaponShoesLv2 : WeaponElemBase
{
    public WeaponShoesLv2()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv2;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesLv3 : WeaponElemBase
{
    public WeaponShoesLv3()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv3;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesLv4 : WeaponElemBase
{
    public WeaponShoesLv4()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv4;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesLv5 : WeaponElemBase
{
    public WeaponShoesLv5()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv5;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesLv6 : WeaponElemBase
{
    public WeaponShoesLv6()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv6;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

/// <summary>
/// Highest level class. Its type is the last level value listed in the shoes mapping.
/// </summary>
public class WeaponShoesLv7 : WeaponElemBase
{
    public WeaponShoesLv7()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv7;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

/// <summary>
/// The collect classes follow the same steps with the COLLECT_n values. This one is the default
/// head that WeaponManager's constructor creates.
/// </summary>
public class WeaponShoesCollect1 : WeaponElemBase
{
    public WeaponShoesCollect1()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_1;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesCollect2 : WeaponElemBase
{
    public WeaponShoesCollect2()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_2;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesCollect3 : WeaponElemBase
{
    public WeaponShoesCollect3()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_3;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesCollect4 : WeaponElemBase
{
    public WeaponShoesCollect4()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_4;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

public class WeaponShoesCollect5 : WeaponElemBase
{
    public WeaponShoesCollect5()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_5;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}

/// <summary>
/// Last shoes class. Its type is the last value listed in the shoes mapping.
/// </summary>
public class WeaponShoesCollect6 : WeaponElemBase
{
    public WeaponShoesCollect6()
    {
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_6;
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }
}
