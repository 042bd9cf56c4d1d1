/*
 * Makes equipment objects from a WEAPON_TYPE and supplies their sprites by name. CreateWeapon maps
 * each cloth, shoes and sword type to its class and gives null for any other type. The GetSprite
 * overloads build sprite names from the type's enum name. They return five action arrays of
 * CLOTH_FRAME_NUMBER frames each for cloth, or one sprite for a single-sprite piece. Sprites are
 * cached by name in m_spriteMap, so the same name always yields the same Sprite object.
 */
using System.Collections.Generic;
using UnityEngine;
using Sprite = EasyMotion2D.Sprite;

/// <summary>
/// 武器工厂: 创建武器, 提供武器的 Sprite
/// </summary>
public class WeaponFactory : MonoBehaviour
{
    // 每个衣服动作的帧数
    const int CLOTH_FRAME_NUMBER = 2;

    public static WeaponFactory m_pIns;

    /// <summary>
    /// Entries are only ever added, so the map grows with each new name asked for.
    /// </summary>
    Dictionary<string, Sprite> m_spriteMap = new Dictionary<string, Sprite>();

    void Awake()
    {
        m_pIns = this;
    }

    public WeaponBase CreateWeapon(WEAPON_TYPE weaponType)
    {
        // Each call returns a new object, even for a type already created.
        switch (weaponType)
        {
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv1: return new WeaponClothLv1();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv2: return new WeaponClothLv2();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv3: return new WeaponClothLv3();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv4: return new WeaponClothLv4();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv5: return new WeaponClothLv5();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv6: return new WeaponClothLv6();
            case WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv7: return new WeaponClothLv7();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1: return new WeaponClothCollect1();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2: return new WeaponClothCollect2();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_3: return new WeaponClothCollect3();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_4: return new WeaponClothCollect4();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_5: return new WeaponClothCollect5();
            case WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_6: return new WeaponClothCollect6();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1: return new WeaponShoesLv1();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv2: return new WeaponShoesLv2();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv3: return new WeaponShoesLv3();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv4: return new WeaponShoesLv4();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv5: return new WeaponShoesLv5();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv6: return new WeaponShoesLv6();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv7: return new WeaponShoesLv7();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_1: return new WeaponShoesCollect1();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_2: return new WeaponShoesCollect2();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_3: return new WeaponShoesCollect3();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_4: return new WeaponShoesCollect4();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_5: return new WeaponShoesCollect5();
            case WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_6: return new WeaponShoesCollect6();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv1: return new WeaponSwordLv1();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2: return new WeaponSwordLv2();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv3: return new WeaponSwordLv3();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv4: return new WeaponSwordLv4();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv5: return new WeaponSwordLv5();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv6: return new WeaponSwordLv6();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv7: return new WeaponSwordLv7();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_1: return new WeaponSwordCollect1();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_2: return new WeaponSwordCollect2();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_3: return new WeaponSwordCollect3();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4: return new WeaponSwordCollect4();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_5: return new WeaponSwordCollect5();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_6: return new WeaponSwordCollect6();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_7: return new WeaponSwordCollect7();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_8: return new WeaponSwordCollect8();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_9: return new WeaponSwordCollect9();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_10: return new WeaponSwordCollect10();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_11: return new WeaponSwordCollect11();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_12: return new WeaponSwordCollect12();
            case WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13: return new WeaponSwordCollect13();
        }
        // Types without a case give null instead of throwing.
        return null;
    }

    /// <summary>
    /// All five refs are overwritten and their incoming values ignored. WEAPON_TYPE_CLOSE_Lv1, for
    /// example, gets an attack array of "WEAPON_TYPE_CLOSE_Lv1_Attack0" and
    /// "WEAPON_TYPE_CLOSE_Lv1_Attack1".
    /// </summary>
    public void GetSprite(ref Sprite[] spriteAttack, ref Sprite[] spriteIdle, ref Sprite[] spriteRespawn, ref Sprite[] spriteMainMenu, ref Sprite[] spritePrepare, WEAPON_TYPE weaponType)
    {
        // Joining an enum to a string uses its name, not its number.
        spriteAttack = GetSprites(weaponType + "_Attack");
        spriteIdle = GetSprites(weaponType + "_Idle");
        spriteRespawn = GetSprites(weaponType + "_Respawn");
        spriteMainMenu = GetSprites(weaponType + "_MainMenu");
        spritePrepare = GetSprites(weaponType + "_Prepare");
    }

    public void GetSprite(ref Sprite sprite, WEAPON_TYPE weaponType)
    {
        // One sprite named exactly after the type, with no action or frame suffix.
        sprite = GetSprite(weaponType.ToString());
    }

    Sprite[] GetSprites(string spriteName)
    {
        // Frames are numbered from 0, with CLOTH_FRAME_NUMBER sprites per action.
        Sprite[] sprites = new Sprite[CLOTH_FRAME_NUMBER];
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i] = GetSprite(spriteName + i);
        }
        return sprites;
    }

    // 美术资源缺失: 同名的空白 Sprite 代替
    Sprite GetSprite(string spriteName)
    {
        // A new name gets a blank Sprite carrying that name, and later calls return the same
        // object.
        if (!m_spriteMap.ContainsKey(spriteName))
        {
            Sprite sprite = new Sprite();
            sprite.name = spriteName;
            m_spriteMap.Add(spriteName, sprite);
        }
        return m_spriteMap[spriteName];
    }
}
