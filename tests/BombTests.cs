/*
 * Checks the bomb manager and effect factory in a started test scene. It covers which bomb class
 * each attack type gives, how CreateBomb's arguments land in the bomb's fields, and the sound each
 * kind plays. It also covers how the alive-bomb list shrinks as bombs die and how finished effects
 * are handed out again. Bombs come from the manager's two CreateBomb overloads. The ten-argument
 * one takes an extra value, which the fire bomb test reads back as its y scale.
 */
using UnityEngine;
using Xunit;

public class BombTests
{
    /// <summary>
    /// Uses neutral arguments (origin, downward, no parent, zero and false elsewhere), so each
    /// check below sees only what the bomb type itself sets.
    /// </summary>
    static BombBase CreateBomb(ATTACK_TYPE attackType)
    {
        return BombManager.m_pIns.CreateBomb(attackType, new Vector3(0f, 0f, 0f), DIRECTION_TYPE.DIRECTION_TYPE_DOWN, 0, false, 0f, new Vector3(0f, 0f, 0f), false, null);
    }

    static string PlayedSound()
    {
        // Reads the clip last set on the sound controller's AudioSource, which the tests treat as
        // the last sound played.
        return SoundController.m_pIns.GetComponent<AudioSource>().clip.name;
    }

    [Fact]
    public void CreateBombSetsUpEachKindListsItAndPlaysItsSound()
    {
        TestScene.Start();
        GameObject parent = TestScene.Find("GamePanel");

        // Most arguments differ from the neutral ones, so each field checked below can be matched
        // to the value it came from.
        BombBase dragon = BombManager.m_pIns.CreateBomb(ATTACK_TYPE.ATTACK_TYPE_DRAGON, new Vector3(10f, 20f, 0f), DIRECTION_TYPE.DIRECTION_TYPE_UP, 0, true, 2f, new Vector3(1f, 1f, 0f), true, parent);

        Assert.IsType<BombDragon>(dragon);
        Assert.Equal(2f, dragon.m_attackTime);
        Assert.Equal(20f, dragon.m_instantPosition.y);
        Assert.Equal(DIRECTION_TYPE.DIRECTION_TYPE_UP, dragon.m_directionType);
        Assert.Equal(1f, dragon.m_enemyPosition.x);
        Assert.True(dragon.m_bInstantCanAttack);
        Assert.Same(parent, dragon.m_bombParent);
        Assert.Contains(dragon, BombManager.m_pIns.m_aliveBombsList);
        Assert.Equal("Sound_Fire ball", PlayedSound());

        Assert.IsType<BombThorn>(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_THORN));
        Assert.Equal("Sound_Monster prick", PlayedSound());
        // Clearing the clip first shows that the fly thorn bomb sets its sound itself instead of
        // leaving the thorn's clip in place.
        SoundController.m_pIns.GetComponent<AudioSource>().clip = null;
        Assert.IsType<BombFlyThorn>(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_FLYTHORN));
        Assert.Equal("Sound_Monster prick", PlayedSound());
        Assert.IsType<BombSingleEye>(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_SINGLEEYE));
        Assert.IsType<BombBat>(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_BAT));
        Assert.IsType<BombBone>(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_BONE_BLUE));
        // The yellow bone gets its own name and an attack time of 1, even though CreateBomb passes
        // 0.
        BombBase yellowBone = CreateBomb(ATTACK_TYPE.ATTACK_TYPE_BONE_YELLOW);
        Assert.StartsWith("BombBoneYellow", yellowBone.gameObject.name);
        Assert.Equal(1f, yellowBone.m_attackTime);
        // Fire needs the other overload. Through this one it gives null and is not listed, so
        // seven bombs are listed: dragon, thorn, fly thorn, single eye, bat and both bones.
        Assert.Null(CreateBomb(ATTACK_TYPE.ATTACK_TYPE_FIRE));
        Assert.Equal(7, BombManager.m_pIns.m_aliveBombsList.Count);

        // The extra 1.5 becomes the fire bomb's y scale, and the bomb joins the list as the
        // eighth.
        BombBase fire = BombManager.m_pIns.CreateBomb(ATTACK_TYPE.ATTACK_TYPE_FIRE, new Vector3(0f, 0f, 0f), DIRECTION_TYPE.DIRECTION_TYPE_LEFT, 0, 1.5f, false, 0f, new Vector3(0f, 0f, 0f), false, null);
        Assert.IsType<BombFire>(fire);
        Assert.Equal(1.5f, fire.transform.localScale.y);
        Assert.Equal(8, BombManager.m_pIns.m_aliveBombsList.Count);
    }

    [Fact]
    public void DestroyedBombsLeaveTheListOnUnpausedUpdateAndDeleteAliveBombsKillsTheRest()
    {
        TestScene.Start();
        BombBase destroyed = CreateBomb(ATTACK_TYPE.ATTACK_TYPE_BAT);
        BombBase alive = CreateBomb(ATTACK_TYPE.ATTACK_TYPE_DRAGON);
        // Destroy marks the bomb's object and its components destroyed at once, but the manager's
        // list still holds the reference.
        Object.Destroy(destroyed.gameObject);

        // While the game is paused the manager keeps the destroyed bomb listed. One unpaused frame
        // drops it and leaves only the live dragon.
        GameRunningData.m_pIns.m_bPause = true;
        GameScene.RunFrames(1);
        Assert.Equal(2, BombManager.m_pIns.m_aliveBombsList.Count);

        GameRunningData.m_pIns.m_bPause = false;
        GameScene.RunFrames(1);
        Assert.Single(BombManager.m_pIns.m_aliveBombsList);

        // DeleteAliveBombs must also destroy the dragon. alive == null uses the engine's equality,
        // which is true for a destroyed object, and the C# reference still reaches its game
        // object, which must have left the scene.
        BombManager.m_pIns.DeleteAliveBombs();
        Assert.Empty(BombManager.m_pIns.m_aliveBombsList);
        Assert.True(alive == null);
        Assert.DoesNotContain(alive.gameObject, EngineHost.objects);
    }

    [Fact]
    public void GetEffectPlacesEachEffectAndHandsOutFinishedOnesAgain()
    {
        TestScene.Start();
        Vector3 position = new Vector3(5f, 6f, 0f);
        EFFECT_TYPE[] effectTypes = { EFFECT_TYPE.EFFECT_TYPE_ICE, EFFECT_TYPE.EFFECT_TYPE_INVINCIBLE, EFFECT_TYPE.EFFECT_TYPE_BOMBBAT, EFFECT_TYPE.EFFECT_TYPE_ENEMY_APPEAR, EFFECT_TYPE.EFFECT_TYPE_ENEMY_DISAPPEAR };
        string[] names = { "EffectIce", "EffectInvincible", "EffectBombBat", "EffectEnemyAppear", "EffectEnemyDisappear" };
        // Each type gives an object whose name starts with the effect's name, moved to the
        // requested position (y 6).
        for (int i = 0; i < effectTypes.Length; i++)
        {
            GameObject effect = EffectFactory.m_pIns.GetEffect(effectTypes[i], position);
            Assert.StartsWith(names[i], effect.name);
            Assert.Equal(6f, effect.transform.position.y);
        }
        GameObject scissors = EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_SCISSORS, position);
        // A scissors effect still in use is not handed out again, so the second request gets a new
        // object.
        Assert.NotSame(scissors, EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_SCISSORS, position));
        // Types with no effect of their own give null.
        Assert.Null(EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_NONE, position));
        Assert.Null(EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_HEALTH_DISPLAY, position));

        // After 10 frames the first bomb effect is still running, so a new one is made. After 20
        // frames it has finished and gone inactive.
        GameObject bomb = EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_BOMB, position);
        GameScene.RunFrames(10);
        Assert.NotSame(bomb, EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_BOMB, position));
        GameScene.RunFrames(10);
        Assert.False(bomb.activeSelf);

        // The finished effect is handed out again, reactivated and moved to the new position. It
        // then lasts at least 10 more frames, as a fresh one does.
        Assert.Same(bomb, EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_BOMB, new Vector3(7f, 8f, 0f)));
        Assert.True(bomb.activeSelf);
        Assert.Equal(8f, bomb.transform.position.y);
        GameScene.RunFrames(10);
        Assert.True(bomb.activeSelf);
    }
}
