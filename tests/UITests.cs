/*
 * Drives the built scene by stepping frames and pressing buttons, then reads object activity,
 * shown text and music to check the title prompt, high-score registration, the story hand-off and
 * panel movement. The tests share static singletons and the high-score server's data file and
 * reachability flag. Start gives the server a fresh temp file, while Restart keeps the current
 * one, so a device registered earlier in a test is known after a Restart.
 */
using UnityEngine;
using Xunit;

public class UITests
{
    /// <summary>
    /// Reads the SpriteText of the named object; if no object has that name, Find returns null and
    /// the GetComponent call throws.
    /// </summary>
    static string Text(string objName)
    {
        return TestScene.Find(objName).GetComponent<SpriteText>().Text;
    }

    /// <summary>
    /// The music player is read from the MusicController singleton; tests check its clip name, or
    /// null once the music is cleared.
    /// </summary>
    static AudioSource Music()
    {
        return MusicController.m_pIns.GetComponent<AudioSource>();
    }

    [Fact]
    public void TouchScreenPromptBlinksEveryHalfSecondWhileTheTitleIsUp()
    {
        TestScene.Start();
        GameObject flash = TestScene.Find("TouchScreenFlash");
        // Counts the frames where the prompt's active state before the step differs from the state
        // after it.
        int toggles = 0;
        for (int i = 0; i < 62; i++)
        {
            bool bActive = flash.activeSelf;
            GameScene.RunFrames(1);
            toggles += bActive != flash.activeSelf ? 1 : 0;
        }
        // Exactly four flips are expected across these 62 frames; a different blink period would
        // change the count.
        Assert.Equal(4, toggles);

        // Once the title is touched, both the prompt and its background stay off after 60 more
        // frames.
        GameScene.Press("Invoke_TouchScreen");
        GameScene.RunFrames(60);
        Assert.False(flash.activeSelf);
        Assert.False(TestScene.Find("TouchScreenBackground").activeSelf);
    }

    [Fact]
    public void RegistrationGivesANewNameThenWelcomesTheDeviceBack()
    {
        TestScene.Start();
        // The name is captured now so the Restart below can check the same name is shown again.
        string userName = PGHighScoreManager.m_pIns.m_userName;
        Assert.Equal(REGESTER_RESULT_TYPE.REGESTER_SUCCESS, PGHighScoreManager.m_pIns.m_regesterResult);
        Assert.True(PGHighScoreManager.m_pIns.m_bRegesterOver);
        Assert.True(UIController_Globle.m_pIns.m_highScoreRegesterPanel.activeSelf);
        Assert.True(UIController_Globle.m_pIns.m_regesterOKButtonObj.activeSelf);
        Assert.Equal(userName, Text("HighScoreNameText"));
        Assert.Equal("", Text("HighScoreRemindText"));
        Assert.Null(TestScene.Find("EffectScissors(Clone)"));

        // Touching while the registration panel is up queues the registration loading panel;
        // closing the panel clears it and main-menu music plays.
        GameScene.Press("Invoke_TouchScreen");
        Assert.Equal(LOADING_PANEL_TYPE.LOADING_REGESTER_PANEL, UIController_Globle.m_pIns.m_loadingPanelType);
        GameScene.Press("Invoke_CloseRegisterPanel");
        Assert.False(UIController_Globle.m_pIns.m_highScoreRegesterPanel.activeSelf);
        Assert.Equal(LOADING_PANEL_TYPE.LOADING_PANEL_NONE, UIController_Globle.m_pIns.m_loadingPanelType);
        Assert.Equal("MUSIC_MAINMENU", Music().clip.name);

        // Restart keeps the server's data file, so the device is already known and the result
        // becomes REGESTER_HAS_DONE with a welcome-back text.
        TestScene.Restart();
        Assert.Equal(REGESTER_RESULT_TYPE.REGESTER_HAS_DONE, PGHighScoreManager.m_pIns.m_regesterResult);
        Assert.Equal("Welcome back:", Text("HighScoreRemindText"));
        Assert.Equal(userName, Text("HighScoreNameText"));

        // With m_bFirstGame forced on, the touch routes to the tutorial loading panel instead and
        // the music clip is cleared.
        GameRunningData.m_pIns.m_bFirstGame = true;
        GameScene.Press("Invoke_TouchScreen");
        Assert.Equal(LOADING_PANEL_TYPE.LOADING_TUTORIAL_PANEL, UIController_Globle.m_pIns.m_loadingPanelType);
        Assert.Null(Music().clip);
    }

    [Fact]
    public void FailedRegistrationClosesThePanelAndLeavesTheTitle()
    {
        // Reachability is off only while Restart runs registration, and is restored at once so
        // later tests see a reachable server.
        HighScoreServer.m_bReachable = false;
        TestScene.Restart();
        HighScoreServer.m_bReachable = true;

        // On failure the panel and touch background close, nothing is queued, main-menu music
        // plays, and the prompt still is not blinking 30 frames later.
        Assert.Equal(REGESTER_RESULT_TYPE.REGESTER_FAILED, PGHighScoreManager.m_pIns.m_regesterResult);
        Assert.False(UIController_Globle.m_pIns.m_highScoreRegesterPanel.activeSelf);
        Assert.False(TestScene.Find("TouchScreenBackground").activeSelf);
        Assert.Equal(LOADING_PANEL_TYPE.LOADING_PANEL_NONE, UIController_Globle.m_pIns.m_loadingPanelType);
        Assert.Equal("MUSIC_MAINMENU", Music().clip.name);
        GameScene.RunFrames(30);
        Assert.False(TestScene.Find("TouchScreenFlash").activeSelf);
    }

    [Fact]
    public void StoryOkSlidesThePanelsAndPreparesTheGame()
    {
        TestScene.Start();
        // After five frames the game panel is sliding up and the dragon is preparing; after 30
        // more the slide has ended and the game is in GAME_PREPARE.
        GameScene.Press("Invoke_StoryOKButton");
        GameScene.RunFrames(5);
        Assert.True(UIController_Globle.m_pIns.m_bMovingUpGamePanel);
        Assert.True(DragonBase.m_pIns.m_bPrepare);

        GameScene.RunFrames(30);
        Assert.Equal(60f, UIController_Globle.m_pIns.GamePanel.transform.localPosition.y);
        Assert.True(UIController_Globle.m_pIns.MainMenuPanel.transform.localPosition.y < -800f);
        Assert.True(Player.m_pIns.transform.localPosition.y > -590f);
        Assert.Equal(GAME_RUNNING_TYPE.GAME_PREPARE, GameRunningData.m_pIns.m_gameRunningType);
        Assert.True(TestScene.Find("ShotGroove").activeSelf);
        Assert.False(UIController_Globle.m_pIns.m_bPrepareUI);
    }

    [Fact]
    public void PanelsMoveUpAndDownAndScreensSetTheirPositions()
    {
        TestScene.Start();
        UIController_Globle globle = UIController_Globle.m_pIns;
        GameRunningData.m_pIns.m_gameUserInfo.m_globleMoney = 1234;
        GameRunningData.m_pIns.m_gameUserInfo.m_globleJade = 56;

        // Moves up at speed 1000; after one frame the move is running and the select button is
        // detached from any parent.
        globle.MoveAllPanel(new Vector3(0f, 965f, 0f), new Vector3(0f, 1300f, 0f), true, 1000f);
        GameScene.RunFrames(1);
        Assert.True(globle.IsMovingPanel());
        Assert.Null(globle.m_selectPanelButton.transform.parent);
        GameScene.RunFrames(20);
        Assert.False(globle.IsMovingPanel());
        // The game panel stops at 1368, not the 1300 passed in, and the main menu at 444.
        Assert.Equal(1368f, globle.GamePanel.transform.localPosition.y);
        Assert.Equal(444f, globle.MainMenuPanel.transform.localPosition.y);
        Assert.Same(globle.m_UIroot.transform, globle.m_selectPanelButton.transform.parent);
        // The button is back under the UI root at -403, the negative of the game panel's rise from
        // 965 to 1368.
        Assert.Equal(-403f, globle.m_selectPanelButton.transform.localPosition.y);
        Assert.Equal("1234", Text("GlobleMoneyText"));
        Assert.Equal("56", Text("GlobleJadeText"));

        // IsMovingPanel is expected false straight after this call, with no frame run in between.
        globle.MoveAllPanel(new Vector3(0f, 1368f, 0f), new Vector3(0f, 1500f, 0f), true, 1000f);
        Assert.False(globle.IsMovingPanel());
        // With the flag false the panels move down: the game panel returns to 965, the main menu
        // reaches 40.92712 and the button returns to 0.
        globle.MoveAllPanel(new Vector3(0f, 1368f, 0f), new Vector3(0f, 1000f, 0f), false, 1000f);
        GameScene.RunFrames(20);
        Assert.Equal(965f, globle.GamePanel.transform.localPosition.y);
        Assert.Equal(40.92712f, globle.MainMenuPanel.transform.localPosition.y);
        Assert.Equal(0f, globle.m_selectPanelButton.transform.localPosition.y);

        // These calls place things at once without frames: world y 65 for playing and 965 for the
        // menu, and player local y -230 or -590.
        globle.RestartPlayingUI();
        Assert.Equal(65f, globle.GamePanel.transform.position.y);
        Assert.Equal(-230f, Player.m_pIns.transform.localPosition.y);
        globle.MainMenuPanel.SetActive(false);
        // MainMenuUI also reactivates the main menu panel that was just hidden.
        globle.MainMenuUI();
        Assert.True(globle.MainMenuPanel.activeSelf);
        Assert.Equal(965f, globle.GamePanel.transform.position.y);
        Assert.Equal(-590f, Player.m_pIns.transform.localPosition.y);

        globle.OpenDialogBoxPanel();
        Assert.True(TestScene.Find("DialogBoxPanel").activeSelf);
    }

    [Fact]
    public void EachAwardCallPopsUpItsAward()
    {
        TestScene.Start();
        // Each award object is expected to be active after its notify call.
        string[] awards = { "SaveFirstPrincessAward", "CostMoneyAward", "BattleAward" };
        UIController_Globle.m_pIns.NotifySaveFirstPrincessAward();
        UIController_Globle.m_pIns.NotifyCostMoneyAward();
        UIController_Globle.m_pIns.NotifyBattleAward();
        foreach (string award in awards)
        {
            Assert.True(TestScene.Find(award).activeSelf);
        }
    }
}
