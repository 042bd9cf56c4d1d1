/*
 * Checks the weapon catalogue singleton, the weapon piece classes and factory, and how
 * WeaponManager.ChangeWeapon alters the player's SpriteAnimation. Catalogue lookups give names,
 * prices and stat maps, and null for WEAPON_TYPE_NONE_NONE. Each piece carries its kind, the
 * catalogue's own info object and a sprite shared between instances. ChangeWeapon writes the new
 * look into copies of the clips and leaves the original clips holding the player's old sprites.
 */
using System;
using EasyMotion2D;
using Xunit;
using Sprite = EasyMotion2D.Sprite;

public class WeaponTests
{
    [Fact]
    public void CatalogueGivesStatsPricesAndNames()
    {
        WeaponPropertyInfo info = WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv3);

        Assert.Equal("Sword Lv3", info.m_name);
        Assert.Equal(2000, info.m_needMoney);
        // The stat map is keyed by stat type; Sword Lv3 adds 30 strength.
        Assert.Equal(30f, info.m_weaponDataMap[WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH]);
        Assert.Null(WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(WEAPON_TYPE.WEAPON_TYPE_NONE_NONE));
        Assert.Equal("City Detective's coat", WeaponStaticData.GetSingleton().GetCollectAppearanceNameType(WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2));
        Assert.Equal("Sword Collect 13", WeaponStaticData.GetSingleton().GetCollectAppearanceNameType(WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13));
    }

    [Fact]
    public void EveryPieceCarriesItsTypeCatalogueEntryAndSprites()
    {
        TestScene.Start();
        WeaponSwordLv2 sword = new WeaponSwordLv2();

        Assert.Equal(WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD, sword.m_weaponNormalType);
        Assert.Same(WeaponStaticData.GetSingleton().GetWeaponPropertyInfo(WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2), sword.m_weaponPropertyInfo);
        Assert.Equal("WEAPON_TYPE_SWORD_Lv2", sword.m_sprite.name);
        // Two separate instances hold the same sprite object, not copies.
        Assert.Same(sword.m_sprite, new WeaponSwordLv2().m_sprite);

        WeaponManager weaponManager = Player.m_pIns.m_weaponManager;
        // Every enum value is tried: kinds the manager maps to WEAPON_TYPE_NONE must make the
        // factory return null, and others a piece of that exact type and kind with catalogue info.
        foreach (WEAPON_TYPE weaponType in Enum.GetValues(typeof(WEAPON_TYPE)))
        {
            WEAPON_NORMAL_TYPE normalType = weaponManager.GetWeaponNormalType(weaponType);
            WeaponBase weapon = WeaponFactory.m_pIns.CreateWeapon(weaponType);
            if (normalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_NONE)
            {
                Assert.Null(weapon);
                continue;
            }
            Assert.Equal(weaponType, weapon.m_weaponType);
            Assert.Equal(normalType, weapon.m_weaponNormalType);
            Assert.NotNull(weapon.m_weaponPropertyInfo);
            WeaponCloth cloth = weapon as WeaponCloth;
            if (cloth != null)
            {
                // The expected name joins the enum's name with "_Prepare1", so index 1 of the
                // prepare sprites must be named after the type.
                Assert.Equal(weaponType + "_Prepare1", cloth.m_spritePrepare[1].name);
            }
            else
            {
                // A piece that is not cloth is cast to WeaponElemBase, so any other kind of piece
                // would make this cast throw.
                Assert.NotNull(((WeaponElemBase)weapon).m_sprite);
            }
        }
    }

    [Fact]
    public void ChangeWeaponSwapsThePlayersLookInCopiesOfTheClips()
    {
        TestScene.Start();
        SpriteAnimation spriteAnimation = Player.m_pIns.GetComponent<SpriteAnimation>();
        SpriteAnimationClip[] originals = spriteAnimation.m_clips;
        WeaponManager weaponManager = Player.m_pIns.m_weaponManager;
        Sprite oldSpriteShoes = Player.m_pIns.m_oldSpriteShoes;
        Sprite oldSpriteSword = Player.m_pIns.m_oldSpriteSword;

        // Of two cloth changes in a row, the later one wins: the current cloth is WeaponClothLv3.
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1);
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv3);

        WeaponCloth cloth = weaponManager.m_curWeaponCloth;
        Assert.IsType<WeaponClothLv3>(cloth);
        // Order must match the clip order in m_clips: idle, attack, respawn, main menu, prepare;
        // more than five clips would run past this array.
        Sprite[][] expected = { cloth.m_spriteIdle, cloth.m_spriteAttack, cloth.m_spriteRespawn, cloth.m_spriteMainMenu, cloth.m_spritePrepare };
        SpriteAnimationClip[] clips = spriteAnimation.m_clips;
        // m_clips is replaced by a new array whose clips keep their names, take the cloth sprites
        // as root frames and keep the old shoes, while the original clips keep their own sprites.
        Assert.NotSame(originals, clips);
        for (int i = 0; i < clips.Length; i++)
        {
            Assert.Equal(originals[i].name, clips[i].name);
            Assert.Equal(expected[i], Array.ConvertAll(clips[i].root.keyFrames, frame => frame.sprite));
            Assert.Same(oldSpriteShoes, clips[i].subComponents[0].keyFrames[0].sprite);
            Assert.NotSame(expected[i][0], originals[i].root.keyFrames[0].sprite);
        }

        // A later change to the same slot overrides an earlier one: Shoes Lv5 and Sword Collect 4
        // remain, and the rocket changes neither slot.
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2);
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4);
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1);
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv5);
        weaponManager.ChangeWeapon(WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv1);

        foreach (SpriteAnimationClip clip in spriteAnimation.m_clips)
        {
            Assert.Equal("WEAPON_TYPE_SHOES_Lv5", clip.subComponents[0].keyFrames[0].sprite.name);
            Assert.Equal("WEAPON_TYPE_SWORD_COLLECT_4", clip.subComponents[1].keyFrames[0].sprite.name);
        }
        // The original clips still hold the old shoes and sword sprites after all these changes.
        foreach (SpriteAnimationClip clip in originals)
        {
            Assert.Same(oldSpriteShoes, clip.subComponents[0].keyFrames[0].sprite);
            Assert.Same(oldSpriteSword, clip.subComponents[1].keyFrames[0].sprite);
        }
    }
}
