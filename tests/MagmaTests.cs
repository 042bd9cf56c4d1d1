/*
 * Drives the magma through whole frames of a started test scene and checks its state, trigger,
 * height and needed speed. StartPlaying puts the game into play with a chosen fly speed. RunUntil
 * steps frames and logs each state change, so a test can assert the path the magma takes:
 * spreading when the player is too slow, then drowning and killing. When sent away, the magma goes
 * back to a local height of -3650. Battle triggers and boss time are set as plain fields and take
 * effect on the next frame.
 */
using System.Collections.Generic;
using Xunit;

public class MagmaTests
{
    /// <summary>
    /// A test calls this again to begin its next case.
    /// </summary>
    static void StartPlaying(float flySpeed)
    {
        TestScene.Start();
        GameRunningData.m_pIns.m_gameRunningType = GAME_RUNNING_TYPE.GAME_PLAYING;
        Player.m_pIns.m_speedManager.m_currentFlySpeed = flySpeed;
    }

    // Runs frames until the magma reaches the given state, and gives the states it went through.
    static List<MAGMA_STATE_TYPE> RunUntil(MAGMA_STATE_TYPE stateType)
    {
        List<MAGMA_STATE_TYPE> states = new List<MAGMA_STATE_TYPE>();
        // Gives up after 300 frames, so a wrong path ends with the last state seen instead of
        // hanging. If the magma is already in the wanted state, no frame runs and the list is
        // empty.
        for (int i = 0; i < 300 && Magma.m_pIns.m_stateType != stateType; i++)
        {
            GameScene.RunFrames(1);
            // Records the state after a frame only when it differs from the last one recorded, so
            // a run of equal states becomes one entry.
            if (states.Count == 0 || states[states.Count - 1] != Magma.m_pIns.m_stateType)
            {
                states.Add(Magma.m_pIns.m_stateType);
            }
        }
        return states;
    }

    [Fact]
    public void MagmaRisesUnderASlowPlayerAndDrownsHim()
    {
        StartPlaying(5f);

        // A player at 5 is below the needed speed, so the magma spreads, drowns him, kills and
        // ends the game, with the drown flag off again afterwards.
        List<MAGMA_STATE_TYPE> states = RunUntil(MAGMA_STATE_TYPE.MAGMA_STATE_KILL);

        Assert.Equal(new[] { MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD, MAGMA_STATE_TYPE.MAGMA_STATE_DROWN, MAGMA_STATE_TYPE.MAGMA_STATE_KILL }, states);
        Assert.Equal(MAGMA_APPEAR_TRIGGER_TYPE.PLAYER_SPEED, Magma.m_pIns.m_triggerType);
        Assert.Equal(GAME_RUNNING_TYPE.GAME_OVER, GameRunningData.m_pIns.m_gameRunningType);
        Assert.True(Magma.m_pIns.transform.position.y + 840f >= Player.m_pIns.transform.position.y);
        Assert.False(Magma.m_pIns.m_bDrown);
    }

    [Fact]
    public void FastPlayerKeepsTheMagmaDownAndOutrunsItWhileDrowning()
    {
        StartPlaying(200f);
        // At 200 the player stays ahead, so after 60 frames the magma is still away at -3650.
        GameScene.RunFrames(60);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
        Assert.Equal(-3650f, Magma.m_pIns.transform.localPosition.y);

        // Slowed to 5 until drowning starts, then raised to 50. While drowning the needed speed is
        // 100, so 50 is not enough and drowning goes on.
        Player.m_pIns.m_speedManager.m_currentFlySpeed = 5f;
        RunUntil(MAGMA_STATE_TYPE.MAGMA_STATE_DROWN);
        Player.m_pIns.m_speedManager.m_currentFlySpeed = 50f;
        GameScene.RunFrames(1);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DROWN, Magma.m_pIns.m_stateType);
        Assert.Equal(100f, Magma.m_pIns.m_needSpeed);

        // At 200, above the 100 needed, one frame sends the magma away to -3650 with the drown
        // flag cleared.
        Player.m_pIns.m_speedManager.m_currentFlySpeed = 200f;
        GameScene.RunFrames(1);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
        Assert.Equal(-3650f, Magma.m_pIns.transform.localPosition.y);
        Assert.False(Magma.m_pIns.m_bDrown);
    }

    [Fact]
    public void NeededSpeedFollowsTheFlyHeight()
    {
        StartPlaying(25f);
        // The needed speed follows the player's fly height. 1000 gives 30, so a player at 25 makes
        // the magma spread.
        Player.m_pIns.m_speedManager.m_currentFlyHeight = 1000f;
        GameScene.RunFrames(1);
        Assert.Equal(30f, Magma.m_pIns.m_needSpeed);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD, Magma.m_pIns.m_stateType);

        StartPlaying(25f);
        Player.m_pIns.m_speedManager.m_currentFlyHeight = 9000f;
        GameScene.RunFrames(1);
        // A height of 9000 gives about 83.333, checked to three decimal places.
        Assert.Equal(83.33333f, Magma.m_pIns.m_needSpeed, 3);

        StartPlaying(25f);
        // Unlike at 1000, the same speed of 25 at a height of 300 does not bring the magma up.
        Player.m_pIns.m_speedManager.m_currentFlyHeight = 300f;
        GameScene.RunFrames(1);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
    }

    [Fact]
    public void NothingMovesInTestModeWhilePausedOrWhenNotPlaying()
    {
        StartPlaying(5f);
        // Each case blocks the magma in another way: test mode, pause, main menu, or a battle
        // where the player cannot die. Each then runs 30 frames with a slow player, who would
        // otherwise make it spread as in the first test.
        Player.m_pIns.m_bTest = true;
        GameScene.RunFrames(30);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);

        StartPlaying(5f);
        GameRunningData.m_pIns.m_bPause = true;
        GameScene.RunFrames(30);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);

        StartPlaying(5f);
        GameRunningData.m_pIns.m_gameRunningType = GAME_RUNNING_TYPE.GAME_MAINMENU;
        GameScene.RunFrames(30);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);

        StartPlaying(5f);
        GameRunningData.m_pIns.m_bBattleModeCanDie = false;
        GameScene.RunFrames(30);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
        Assert.Equal(-3650f, Magma.m_pIns.transform.localPosition.y);
    }

    [Fact]
    public void BossTimeSendsTheMagmaAwayOutsideAiAndMatchBattles()
    {
        StartPlaying(5f);
        // In an AI battle the slow player first brings the magma up, and boss time does not send
        // it away there.
        GameRunningData.m_pIns.m_battleType = BATTLE_TYPE.BATTLE_AI;
        GameScene.RunFrames(10);
        LevelManager.m_pIns.m_bBossTime = true;
        GameScene.RunFrames(1);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD, Magma.m_pIns.m_stateType);

        // Switching to a self battle during boss time sends the magma away to -3650 in one frame.
        GameRunningData.m_pIns.m_battleType = BATTLE_TYPE.BATTLE_SELF;
        GameScene.RunFrames(1);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
        Assert.Equal(-3650f, Magma.m_pIns.transform.localPosition.y);

        // In a match battle it stays away through 30 more frames, although the player is still
        // slow.
        GameRunningData.m_pIns.m_battleType = BATTLE_TYPE.BATTLE_MATCH;
        GameScene.RunFrames(30);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
    }

    [Fact]
    public void EachBattleTriggerMovesTheMagmaOnceAndClearsItself()
    {
        StartPlaying(200f);
        // The player is fast enough to keep the magma away, so any movement comes from the
        // trigger. Each trigger flag is cleared after the frame that reads it.
        Magma.m_pIns.m_bBattleTriggerAppear = true;
        GameScene.RunFrames(1);
        Assert.False(Magma.m_pIns.m_bBattleTriggerAppear);
        Assert.Equal(MAGMA_APPEAR_TRIGGER_TYPE.BATTLE_HEIGHT_DIFFERENT_APPEAR, Magma.m_pIns.m_triggerType);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD, Magma.m_pIns.m_stateType);
        GameScene.RunFrames(120);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD, Magma.m_pIns.m_stateType);
        // It keeps spreading for 120 frames despite the fast player, rising 500 per 30 frames:
        // -3650 + 2000 = -1650, checked to whole units.
        Assert.Equal(-3650f + 500f * 120f / 30f, Magma.m_pIns.transform.localPosition.y, 0);

        // The drowning trigger switches straight to drowning and records its own trigger type.
        Magma.m_pIns.m_bBattleTriggerDrowning = true;
        GameScene.RunFrames(1);
        Assert.False(Magma.m_pIns.m_bBattleTriggerDrowning);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DROWN, Magma.m_pIns.m_stateType);
        Assert.Equal(MAGMA_APPEAR_TRIGGER_TYPE.BATTLE_HEIGHT_DIFFERENT_DROWNING, Magma.m_pIns.m_triggerType);

        // The disappear trigger sends the magma back to -3650 in one frame.
        Magma.m_pIns.m_bBattleTriggerDisappear = true;
        GameScene.RunFrames(1);
        Assert.False(Magma.m_pIns.m_bBattleTriggerDisappear);
        Assert.Equal(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR, Magma.m_pIns.m_stateType);
        Assert.Equal(-3650f, Magma.m_pIns.transform.localPosition.y);
    }
}
