/*
 * Builds one fixed scene through EngineHost: a GameObject for each script with its component
 * attached, and the public fields those scripts read filled in, such as audio clips, effect and
 * bomb prefabs, UI panels and buttons, and the player's sprites and animation clips. The scripts
 * then find each other through their static m_pIns fields. Program calls Build before
 * EngineHost.StartScene. RunFrames then advances time in fixed steps, and Press broadcasts a
 * method name to every object, as a UI button would.
 */
using System;
using System.Collections.Generic;
using EasyMotion2D;
using UnityEngine;
using Sprite = EasyMotion2D.Sprite;

/// <summary>
/// The engine's part for the one scene that the scripts expect: its objects and components with
/// their fields set as the editor would, the frames, and the button presses.
/// </summary>
public static class GameScene
{
    /// <summary>
    /// One step is 1/30 s, so 60 frames cover two seconds of game time.
    /// </summary>
    public const float FRAME_TIME = 1f / 30f;

    public static void Build()
    {
        // Starts an empty scene. The objects below are created in a set order, and later ones such
        // as PGHighScoreManager depend on earlier ones being present.
        EngineHost.NewScene();

        Add<GameRunningData>("GameRunningData");
        Add<LevelManager>("LevelManager");
        Add<SpeedLogic>("SpeedLogic");

        SoundController soundController = Add<SoundController>("SoundController");
        soundController.gameObject.AddComponent<AudioSource>();
        // SoundController.PlaySoundByName matches these clip names exactly. A name with no clip
        // here plays nothing.
        soundController.m_soundClips = new AudioClip[] { NewClip("Sound_Fire ball"), NewClip("Sound_Monster prick") };
        MusicController musicController = Add<MusicController>("MusicController");
        musicController.gameObject.AddComponent<AudioSource>();
        List<AudioClip> musicClips = new List<AudioClip>();
        // Enum.GetValues yields the values in ascending order, so clip i is the music for value i.
        // MusicController indexes m_musicClips by (int)musicType, which matches only while the
        // enum runs 0, 1, 2 and so on without gaps.
        foreach (MUSIC_TYPE musicType in Enum.GetValues(typeof(MUSIC_TYPE)))
        {
            musicClips.Add(NewClip(musicType.ToString()));
        }
        musicController.m_musicClips = musicClips.ToArray();

        EffectFactory effectFactory = Add<EffectFactory>("EffectFactory");
        // Only this effect prefab gets a behaviour. Its instances switch themselves off and go
        // back to RecycleManager's pool. The other effect prefabs carry no component.
        effectFactory.m_effectBomb = Prefab("EffectBomb");
        effectFactory.m_effectBomb.AddComponent<EffectBomb>();
        effectFactory.m_effectBombBat = Prefab("EffectBombBat");
        effectFactory.m_effectEnemyApprear = Prefab("EffectEnemyAppear");
        effectFactory.m_effectEnemyDisapprear = Prefab("EffectEnemyDisappear");
        effectFactory.m_effectScissors = Prefab("EffectScissors");
        effectFactory.m_effectIce = Prefab("EffectIce");
        effectFactory.m_effectInvincible = Prefab("EffectInvincible");
        Add<RecycleManager>("RecycleManager");
        // Each bomb prefab gets its own BombBase subclass with m_attackTime 1. The blue and yellow
        // bone prefabs share BombBone and differ only by name.
        BombManager bombManager = Add<BombManager>("BombManager");
        bombManager.m_bombDragon = BombPrefab<BombDragon>("BombDragon");
        bombManager.m_bombSingleEye = BombPrefab<BombSingleEye>("BombSingleEye");
        bombManager.m_bombThorn = BombPrefab<BombThorn>("BombThorn");
        bombManager.m_bombFlyThorn = BombPrefab<BombFlyThorn>("BombFlyThorn");
        bombManager.m_bombBat = BombPrefab<BombBat>("BombBat");
        bombManager.m_bombBoneBlue = BombPrefab<BombBone>("BombBoneBlue");
        bombManager.m_bombBoneYellow = BombPrefab<BombBone>("BombBoneYellow");
        bombManager.m_bombFire = BombPrefab<BombFire>("BombFire");
        Add<WeaponFactory>("WeaponFactory");

        // UIRoot has no parent, and the panels and controls are placed by local offsets under it.
        // Hiding a parent hides all its children, which Program.IsActive checks level by level.
        GameObject uiRoot = NewObject("UIRoot", null, 0f, 0f);
        GameObject gamePanel = NewObject("GamePanel", uiRoot, 0f, 965f);
        GameObject mainMenuPanel = NewObject("MainMenuPanel", uiRoot, 0f, 40.92712f);

        UIController uiController = Add<UIController>("UIController");
        // Starts hidden; UIController.NotifyShotGrooveAppear is what turns it on. Under GamePanel
        // at y 965 it sits at world y 965 - 400 = 565.
        uiController.m_shotGrooveObj = NewObject("ShotGroove", gamePanel, 0f, -400f);
        uiController.m_shotGrooveObj.SetActive(false);

        UIController_MainMenu mainMenu = Add<UIController_MainMenu>("UIController_MainMenu");
        mainMenu.m_globleMoneyText = NewObject("GlobleMoneyText", mainMenuPanel, -200f, 400f).AddComponent<SpriteText>();
        mainMenu.m_globleJadeText = NewObject("GlobleJadeText", mainMenuPanel, 200f, 400f).AddComponent<SpriteText>();
        // The order matches the coin and jade amount tables in UIController_MainMenu. The buttons
        // are stacked 100 units apart going down, from y 0 for coins1 to y -600 for jade4.
        string[] productIds = { "coins1", "coins2", "coins3", "jade1", "jade2", "jade3", "jade4" };
        mainMenu.m_IABButtons = new UIButton[productIds.Length];
        for (int i = 0; i < productIds.Length; i++)
        {
            mainMenu.m_IABButtons[i] = NewObject("Buy_" + productIds[i], mainMenuPanel, 0f, -100f * i).AddComponent<UIButton>();
        }

        PopAwardController popAwardController = Add<PopAwardController>("PopAwardController");
        // The three award popups start hidden. PopAwardController only ever activates them.
        popAwardController.m_saveFirstPrincessAwardObj = Hidden("SaveFirstPrincessAward", uiRoot);
        popAwardController.m_costMoneyAwardObj = Hidden("CostMoneyAward", uiRoot);
        popAwardController.m_battleAwardObj = Hidden("BattleAward", uiRoot);

        UIController_Globle globle = Add<UIController_Globle>("UIController_Globle");
        globle.GamePanel = gamePanel;
        globle.MainMenuPanel = mainMenuPanel;
        globle.m_UIroot = uiRoot;
        // With no parent, local and world positions are the same. The camera sits at x 1 and is
        // pulled back to z -641.3178.
        globle.MainCamera = NewObject("MainCamera", null, 1f, 0f).AddComponent<Camera>();
        globle.MainCamera.transform.position = new Vector3(1f, 0f, -641.3178f);
        globle.m_popAwardController = popAwardController;
        globle.m_storyAlphaCoverObj = NewObject("StoryAlphaCover", uiRoot, 0f, 0f);
        globle.m_storyAlphaCoverUIButton = globle.m_storyAlphaCoverObj.AddComponent<UIButton>();
        globle.m_storyPanelObj = NewObject("StoryPanel", uiRoot, 0f, 0f);
        globle.m_touchScreenLodingBacObj = NewObject("TouchScreenBackground", uiRoot, 0f, 0f);
        globle.m_touchScreenFlashObj = NewObject("TouchScreenFlash", uiRoot, 0f, -300f);
        // The panel and all three of its children are created inactive. Activating the panel alone
        // still leaves each child hidden until that child is activated too.
        globle.m_highScoreRegesterPanel = Hidden("HighScoreRegesterPanel", null);
        globle.m_highScoreNameTextObj = Hidden("HighScoreNameText", globle.m_highScoreRegesterPanel);
        globle.m_highScoreNameTextObj.AddComponent<SpriteText>();
        globle.m_highScoreRemindTextObj = Hidden("HighScoreRemindText", globle.m_highScoreRegesterPanel);
        globle.m_highScoreRemindTextObj.AddComponent<SpriteText>();
        globle.m_regesterOKButtonObj = Hidden("RegesterOKButton", globle.m_highScoreRegesterPanel);
        globle.m_regesterOKButtonObj.AddComponent<UIButton>();
        globle.m_selectPanelButton = NewObject("SelectPanelButton", uiRoot, 0f, 0f);
        globle.UIPanelManagerObj = NewObject("UIPanelManager", uiRoot, 0f, 0f);
        // The dialog box panel goes into the manager's list as soon as the manager exists, and it
        // starts hidden under UIRoot.
        globle.UIPanelManagerObj.AddComponent<UIPanelManager>().m_panels.Add(Hidden("DialogBoxPanel", uiRoot));

        // The dragon sits at y -700, below the player at y -590.
        Add<DragonBase>("Dragon").transform.localPosition = new Vector3(0f, -700f, 0f);
        BuildPlayer();
        Add<Magma>("Magma");

        Add<IABAndroidManager>("IABAndroidManager");
        Add<IABAndroidEventListener>("IABAndroidEventListener");
        // After UIController_Globle, whose Start sets the title up before the register panel.
        Add<PGHighScoreManager>("PGHighScoreManager");
    }

    // The player's clips are named as WeaponManager's name rule expects: "Player", the action, "0".
    static void BuildPlayer()
    {
        // The sprite fields are filled before SpriteAnimation is attached. The clips below reuse
        // these same Sprite objects rather than new ones.
        Player player = Add<Player>("Player");
        player.transform.localPosition = new Vector3(-32f, -590f, 0f);
        player.m_oldSpritesClothIdle = NewSprites("ClothIdle");
        player.m_oldSpritesClothAttack = NewSprites("ClothAttack");
        player.m_oldSpritesClothRespawn = NewSprites("ClothRespawn");
        player.m_oldSpritesClothMainMenu = NewSprites("ClothMainMenu");
        player.m_oldSpritesClothPrepare = NewSprites("ClothPrepare");
        // Shoes and sword keep only the first of the two sprites NewSprites makes, "Shoes0" and
        // "Sword0".
        player.m_oldSpriteShoes = NewSprites("Shoes")[0];
        player.m_oldSpriteSword = NewSprites("Sword")[0];

        SpriteAnimation spriteAnimation = player.gameObject.AddComponent<SpriteAnimation>();
        // Five clips. Each one has a Cloth root with two keyframes, plus Shoes and Sword
        // sub-components with one keyframe each.
        spriteAnimation.m_clips = new SpriteAnimationClip[]
        {
            NewClip("PlayerIdle0", player.m_oldSpritesClothIdle, player),
            NewClip("PlayerAttack0", player.m_oldSpritesClothAttack, player),
            NewClip("PlayerRespawn0", player.m_oldSpritesClothRespawn, player),
            NewClip("PlayerMainMenu0", player.m_oldSpritesClothMainMenu, player),
            NewClip("PlayerWaitShot0", player.m_oldSpritesClothPrepare, player),
        };
    }

    public static void RunFrames(int frameNumber)
    {
        // Zero or a negative count runs no frames.
        for (int i = 0; i < frameNumber; i++)
        {
            EngineHost.Frame(FRAME_TIME);
        }
    }

    // A button sends its method name to the objects of the scene.
    public static void Press(string methodName)
    {
        Debug.Log("Press " + methodName);
        foreach (GameObject obj in EngineHost.objects)
        {
            // DontRequireReceiver skips objects without that method instead of failing. Every
            // object that has it is called, so one press can reach several scripts.
            obj.SendMessage(methodName, SendMessageOptions.DontRequireReceiver);
        }
    }

    static T Add<T>(string name) where T : Component, new()
    {
        // Each component gets its own root object named after it, at the origin.
        return new GameObject(name).AddComponent<T>();
    }

    static GameObject NewObject(string name, GameObject parent, float x, float y)
    {
        GameObject obj = new GameObject(name);
        // A null parent leaves the object at the scene root.
        if (parent != null)
        {
            obj.transform.parent = parent.transform;
        }
        // Set after parenting, so x and y are relative to the parent. For example, GlobleMoneyText
        // at (-200, 400) under MainMenuPanel at y 40.92712 ends up near world y 440.9.
        obj.transform.localPosition = new Vector3(x, y, 0f);
        return obj;
    }

    static GameObject Hidden(string name, GameObject parent)
    {
        GameObject obj = NewObject(name, parent, 0f, 0f);
        obj.SetActive(false);
        return obj;
    }

    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        // Registers the object with EngineHost as a prefab. RecycleManager later copies such
        // prefabs with Instantiate.
        EngineHost.MakePrefab(prefab);
        return prefab;
    }

    static GameObject BombPrefab<T>(string name) where T : BombBase, new()
    {
        GameObject prefab = Prefab(name);
        // Every bomb type gets the same attack time, 1.
        prefab.AddComponent<T>().m_attackTime = 1f;
        return prefab;
    }

    // The art and the audio are missing: blank placeholders named after what they stand for.
    static AudioClip NewClip(string name)
    {
        AudioClip clip = new AudioClip();
        clip.name = name;
        return clip;
    }

    static Sprite[] NewSprites(string name)
    {
        // Always two sprites, named name+0 and name+1, such as "ClothIdle0" and "ClothIdle1". That
        // count equals WeaponFactory's CLOTH_FRAME_NUMBER.
        Sprite[] sprites = new Sprite[2];
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i] = new Sprite();
            sprites[i].name = name + i;
        }
        return sprites;
    }

    static SpriteAnimationClip NewClip(string name, Sprite[] clothSprites, Player player)
    {
        SpriteAnimationClip clip = new SpriteAnimationClip();
        clip.name = name;
        // The root gets one keyframe per cloth sprite, two here. The sub-components reuse the
        // player's single shoes and sword sprites.
        clip.root = NewComponent("Cloth", clothSprites);
        clip.subComponents = new SpriteAnimationComponent[]
        {
            NewComponent("Shoes", new Sprite[] { player.m_oldSpriteShoes }),
            NewComponent("Sword", new Sprite[] { player.m_oldSpriteSword }),
        };
        return clip;
    }

    static SpriteAnimationComponent NewComponent(string name, Sprite[] sprites)
    {
        SpriteAnimationComponent component = new SpriteAnimationComponent();
        component.name = name;
        // One keyframe per sprite, in array order; an empty array gives a component with no
        // keyframes.
        component.keyFrames = new SpriteAnimationKeyFrame[sprites.Length];
        for (int i = 0; i < sprites.Length; i++)
        {
            component.keyFrames[i] = new SpriteAnimationKeyFrame();
            component.keyFrames[i].sprite = sprites[i];
        }
        return component;
    }
}
