using UnityEngine;

/// <summary>
/// 头饰显示
/// </summary>
public class WeaponShoesLv1 : WeaponElemBase
{
    public WeaponShoesLv1()
    {
        // m_weaponType must be set before the two lookups below, because both are keyed by it.
        m_weaponNormalType = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        m_weaponType = WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1;
        // m_sprite is filled through ref by the factory.
        WeaponFactory.m_pIns.GetSprite(ref m_sprite, m_weaponType);
        m_weaponPropertyInfo = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(m_weaponType);
    }

}
