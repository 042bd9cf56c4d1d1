/*
 * Swaps the player's equipment appearance by editing copies of its sprite animation clips. The
 * constructor copies every clip from the SpriteAnimation component once. ChangeWeapon maps a
 * specific WEAPON_TYPE to a slot, builds the new item through WeaponFactory, and passes the slot
 * to ChangeAppearance. ChangeAppearance calls a ChangeSprite overload, which replaces the old
 * keyframe sprites with the new ones in the copied clips, reloads the clips into the component and
 * sends "resetClip". The old sprites are kept on the Player script, so each swap must record the
 * sprite that is now showing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;
using Sprite = EasyMotion2D.Sprite;
/// <summary>
/// 武器管理类
/// </summary>
public class WeaponManager
{
    Dictionary<string, WeaponBase> m_weaponMap;

    public GameObject m_player;
    /// <summary>
    /// Component whose clips are copied at construction and reloaded after every sprite swap.
    /// </summary>
    SpriteAnimation m_spriteAnimation;

    /// <summary>
    /// Holds the old sprite references that are passed by ref, so after a swap they name the
    /// sprites now in the keyframes.
    /// </summary>
    Player m_playerScript;

    //拷贝根动作
    public SpriteAnimationClip[] m_copyClips;

    //当前衣服 
    public WeaponCloth m_curWeaponCloth;
    //当前头饰
    public WeaponElemBase m_curWeaponHead;
    //剑
    public WeaponElemBase m_curWeaponSword;

    /// <summary>
    /// The player object must carry both a Player and a SpriteAnimation component. All three slots
    /// get default items here, but no appearance change is applied.
    /// </summary>
    public WeaponManager(GameObject player)
    {
        m_player = player;
        m_playerScript = m_player.GetComponent<Player>();
        m_curWeaponCloth = new WeaponClothCollect1();
        m_curWeaponHead = new WeaponShoesCollect1();
        m_curWeaponSword = new WeaponSwordCollect1();
        //动作管理类 
        m_spriteAnimation = m_player.GetComponent<SpriteAnimation>();

        // Must follow the GetComponent call above, because GetClips reads m_spriteAnimation. Later
        // swaps edit only these copies.
        m_copyClips = GetClips();
    }
    //添加武器
    public void AddWeapon(WEAPON_TYPE weaponType)
    {
    }
    /// <summary>
    /// 改变武器
    /// </summary>
    public void ChangeWeapon(WEAPON_TYPE weaponType)
    {
        // Any type that isn't listed there maps to WEAPON_TYPE_NONE, so no slot changes and
        // ChangeAppearance does nothing. The animation is still stopped.
        WEAPON_NORMAL_TYPE weaponNormalType = GetWeaponNormalType(weaponType);
        //停止原本动作
        m_spriteAnimation.StopAll();
        if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE)
        {
            // The cast throws InvalidCastException if the factory returns an object of another
            // type for this weaponType.
            m_curWeaponCloth = (WeaponCloth)WeaponFactory.m_pIns.CreateWeapon(weaponType);
        }
        else if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES)
        {
            m_curWeaponHead = (WeaponElemBase)WeaponFactory.m_pIns.CreateWeapon(weaponType);
        }
        else if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD)
        {
            m_curWeaponSword = (WeaponElemBase)WeaponFactory.m_pIns.CreateWeapon(weaponType);
        }


        //改变外观显示
        ChangeAppearance(weaponNormalType);
    }
    //根据类型改变外观
    public void ChangeAppearance(WEAPON_NORMAL_TYPE weaponNormalType)
    {
        if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE)
        {
            if (m_curWeaponCloth != null)
            {
                // Cloth replaces five sprite arrays. Each one is limited to the clips whose name
                // matches the given clip name.
                ChangeSprite(m_curWeaponCloth.m_spriteIdle, ref m_playerScript.m_oldSpritesClothIdle, "Idle");
                ChangeSprite(m_curWeaponCloth.m_spriteAttack, ref m_playerScript.m_oldSpritesClothAttack, "Attack");
                ChangeSprite(m_curWeaponCloth.m_spriteRespawn, ref m_playerScript.m_oldSpritesClothRespawn, "Respawn");
                ChangeSprite(m_curWeaponCloth.m_spriteMainMenu, ref m_playerScript.m_oldSpritesClothMainMenu, "MainMenu");
                ChangeSprite(m_curWeaponCloth.m_spritePrepare, ref m_playerScript.m_oldSpritesClothPrepare, "WaitShot");
            }
        }
        else if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES)
        {
            if (m_curWeaponHead != null)
            {
                // Shoes and sword swap one sprite across every copied clip.
                ChangeSprite(m_curWeaponHead.m_sprite, ref m_playerScript.m_oldSpriteShoes);
            }
        }
        else if (weaponNormalType == WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD)
        {
            if (m_curWeaponSword != null)
            {
                ChangeSprite(m_curWeaponSword.m_sprite, ref m_playerScript.m_oldSpriteSword);
            }
        }
    }
    /// <summary>
    /// Wraps both sprites in one-element arrays and replaces the sprite in all copied clips. It
    /// then stores the new sprite in the caller's reference so the next swap can find it in the
    /// keyframes. A null new sprite leaves everything unchanged.
    /// </summary>
    void ChangeSprite(Sprite newChangeprite, ref Sprite oldSprite)
    {
        if (newChangeprite == null)
        {
            return;
        }
        m_spriteAnimation.StopAll();

        Sprite[] src = new Sprite[1] { oldSprite };
        Sprite[] dest = new Sprite[1] { newChangeprite };

        for (int i = 0; i < m_copyClips.Length; i++)
        {
            ReplaceSpritesInClip(m_copyClips[i], src, dest);
        }
        oldSprite = newChangeprite;
        //启动动作管理器
        SpriteAnimationUtility.SetAnimationClips(m_spriteAnimation, m_copyClips);
        //重置动作
        m_spriteAnimation.SendMessage("resetClip", SendMessageOptions.DontRequireReceiver);
    }
    /// <summary>
    /// UnityEngine.Object.Instantiate makes independent copies, so keyframe edits don't touch the
    /// original clip assets. The name is copied back because Instantiate appends "(Clone)", and the
    /// clip-name filter reads these names.
    /// </summary>
    SpriteAnimationClip[] GetClips()
    {
        m_spriteAnimation.StopAll();
        SpriteAnimationClip[] tmpClip = SpriteAnimationUtility.GetAnimationClips(m_spriteAnimation);

        SpriteAnimationClip[] copyClips = new SpriteAnimationClip[tmpClip.Length];
        for (int i = 0; i < tmpClip.Length; i++)
        {
            copyClips[i] = (SpriteAnimationClip)UnityEngine.Object.Instantiate(tmpClip[i]);
            copyClips[i].name = tmpClip[i].name;
        }

        return copyClips;
    }
    /// <summary>
    /// Like the other overloads, but it doesn't record the new sprites, so the caller must track
    /// what is now in the clips.
    /// </summary>
    void ChangeSprite(Sprite[] newChangeprite, Sprite[] oldSprite)
    {
        if (newChangeprite == null)
        {
            return;
        }

        m_spriteAnimation.StopAll();

        for (int i = 0; i < m_copyClips.Length; i++)
        {
            ReplaceSpritesInClip(m_copyClips[i], oldSprite, newChangeprite);
        }
        //启动动作管理器
        SpriteAnimationUtility.SetAnimationClips(m_spriteAnimation, m_copyClips);
        //重置动作
        m_spriteAnimation.SendMessage("resetClip", SendMessageOptions.DontRequireReceiver);
    }
    /// <summary>
    /// Replaces sprites only in the clips picked by clipName, then stores the new array through
    /// oldSprite.
    /// </summary>
    void ChangeSprite(Sprite[] newChangeprite, ref Sprite[] oldSprite, string clipName)
    {
        if (newChangeprite == null)
        {
            return;
        }

        m_spriteAnimation.StopAll();

        for (int i = 0; i < m_copyClips.Length; i++)
        {
            // A name matches when it is exactly clipName.Length + 7 characters long and clipName
            // starts at index 6. For "Idle" (4), an 11-character name must hold "Idle" at
            // positions 6 to 9. The length test runs first, so Substring never reaches past the
            // end.
            if (m_copyClips[i].name.Length - 7 == clipName.Length && m_copyClips[i].name.Substring(6, clipName.Length) == clipName)
            {
                ReplaceSpritesInClip(m_copyClips[i], oldSprite, newChangeprite);
            }
            else
            {
                continue;
            }
        }
        oldSprite = newChangeprite;
        //启动动作管理器
        SpriteAnimationUtility.SetAnimationClips(m_spriteAnimation, m_copyClips);
        //重置动作
        m_spriteAnimation.SendMessage("resetClip", SendMessageOptions.DontRequireReceiver);
    }
    public void CreateSpriteAnim()
    {
    }
    /// <summary>
    /// 移除武器
    /// </summary>
    public void RemoveWeapon()
    {
    }

    //替换动作中的 Sprite
    public void ReplaceSpritesInClip(SpriteAnimationClip clip, Sprite[] src, Sprite[] dest)
    {
        // The root component and every subcomponent are edited, so a sprite used anywhere in the
        // clip is replaced.
        ReplaceSpriteInComponent(clip.root, src, dest);
        foreach (SpriteAnimationComponent component in clip.subComponents)
        {
            ReplaceSpriteInComponent(component, src, dest);
        }
    }
    //替换动作中的 Sprite
    public void ReplaceSpriteInComponentByName(SpriteAnimationComponent component, string[] src, Sprite[] dest)
    {
        // Matches on the component's name, not on the frame's sprite. So every keyframe of a
        // matching component gets the same dest sprite, or none does.
        foreach (SpriteAnimationKeyFrame frame in component.keyFrames)
        {
            int index = -1;
            for (int i = 0; i < src.Length; i++)
            {
                if (component.name == src[i])
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                frame.sprite = dest[index];
            }
        }
    }

    //替换动作中的 Sprite
    public void ReplaceSpriteInComponent(SpriteAnimationComponent component, Sprite[] src, Sprite[] dest)
    {
        // Linear search of src for each keyframe's sprite. The first match wins, and dest must
        // have an entry at that index. With src {A,B} and dest {C,D}, a frame showing B becomes D,
        // and frames showing other sprites are left alone.
        foreach (SpriteAnimationKeyFrame frame in component.keyFrames)
        {
            int index = -1;
            for (int i = 0; i < src.Length; i++)
            {
                if (frame.sprite == src[i])
                {
                    index = i;
                    break;
                }
            }
            if (index >= 0)
            {
                frame.sprite = dest[index];
            }
        }
    }
    /// <summary>
    /// 获取武器类型 衣服 头饰 武器 没有格子
    /// </summary>
    public WEAPON_NORMAL_TYPE GetWeaponNormalType(WEAPON_TYPE weaponType)
    {
        // Thirteen types map to cloth and thirteen to shoes. Sword has twenty: seven levels and
        // thirteen collect values. Everything else stays WEAPON_TYPE_NONE.
        WEAPON_NORMAL_TYPE type = WEAPON_NORMAL_TYPE.WEAPON_TYPE_NONE;

        if (weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv1 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv2 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv3 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv4 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv5 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv6 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv7 ||

            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_3 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_4 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_5 ||
            weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_6)
        {
            type = WEAPON_NORMAL_TYPE.WEAPON_TYPE_CLOSE;
        }
        else if (weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv2 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv3 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv4 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv5 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv6 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv7 ||

                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_1 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_2 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_3 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_4 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_5 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_6)
        {
            type = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SHOES;
        }
        else if (weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv1 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv3 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv4 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv5 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv6 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv7 ||

                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_1 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_2 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_3 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_5 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_6 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_7 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_8 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_9 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_10 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_11 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_12 ||
                    weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13)

        {
            type = WEAPON_NORMAL_TYPE.WEAPON_TYPE_SWORD;
        }

        return type;
    }
}
