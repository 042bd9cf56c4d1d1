/*
 * Runs the scene-wide UI: panel slides between menu and game, a blinking "touch screen" prompt,
 * the high score registration panel, and award pop-ups. Other scripts reach it through the static
 * m_pIns, and each frame Update drives whichever flow is active. While m_bPrepareUI is set in the
 * main menu, Update scrolls the panels into place and then switches the game to the prepare state.
 * MoveAllPanel only stores a target and raises m_bMovingAllPanel, and MoveAllPanelLogic then moves
 * the panels a step per frame until they pass that target. The registration result held by
 * PGHighScoreManager decides which loading panel type follows once registration is settled.
 */
using UnityEngine;
using EasyMotion2D;


public class UIController_Globle : MonoBehaviour
{

    public GameObject GamePanel;               //gmae panel  
    public GameObject MainMenuPanel;
    public bool m_bPrepareUI = false;              // Used to know when the game setup is taking place.
    /// <summary>
    /// Assigned in Awake, so if several instances exist the last one to wake is the one other
    /// scripts reach.
    /// </summary>
    public static UIController_Globle m_pIns;
    public Camera MainCamera;
    
    public GameObject m_storyAlphaCoverObj;     //黒カバー
    public UIButton m_storyAlphaCoverUIButton;

    public float m_storyAlphaCoverFlashTiming;   //黒カバー　フラッシュ
    public float m_storyAlphaCoverFlashTime;     //黒カバー　フラッシュ時間
    public bool  m_bAppear = false;        //出す
    public bool  m_bStoryAlphaCoverFlash = false;        //黒カバー　フラッシュ     

    public GameObject m_storyPanelObj;            //ストーリーパネル
    public GameObject m_storyPanelCoverObj;       //ストーリーパネルカバー

    public GameObject m_touchScreenFlashObj;      //タッチスクリーンFLASH
    public float m_touchScreenFlashTiming;
 
    /// <summary>
    /// Chooses the branch Update takes: only LOADING_TOUCH_SCREEN_PANEL runs the blink logic. Start
    /// resets it to that value.
    /// </summary>
    public LOADING_PANEL_TYPE m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_TOUCH_SCREEN_PANEL;

    public GameObject m_touchScreenLodingBacObj;   //タッチスクリーン

    public GameObject m_highScoreLoadingObj;      //ハイスコアローディング

    public GameObject m_highScoreRegesterPanel;   //ハイスコア登録パネル
    public GameObject m_highScoreNameTextObj;     //プレーヤー名前
    /// <summary>
    /// Looked up lazily from m_highScoreNameTextObj on the first NotifyUpdateRegesterPanel call,
    /// and the same for m_highScoreRemindText below.
    /// </summary>
    private SpriteText m_highScoreNameText;
    public GameObject m_highScoreRemindTextObj;   //リメンド
    private SpriteText m_highScoreRemindText;


    public GameObject m_regesterOKButtonObj;      //ハイスコアパネルのOKボタン

    /// <summary>
    /// Effect shown while registration is pending. It is created in NotifyResterPanelDisplay only
    /// when this is null, and destroyed in NotifyUpdateRegesterPanel once a result arrives.
    /// </summary>
    private GameObject m_regesterWaitingFlash;

    public GameObject UIPanelManagerObj;

    

   
    

    #region panel動く

    public bool m_bMovingUpGamePanel = false;

    public GameObject m_selectPanelButton;
    /// <summary>
    /// Raised by MoveAllPanel and cleared by MoveAllPanelLogic when the slide finishes;
    /// IsMovingPanel reports it.
    /// </summary>
    public bool  m_bMovingAllPanel = false;
    /// <summary>
    /// m_bAllPanelUp and m_bAllPanelDown are set as opposites when a slide ends. MoveAllPanel uses
    /// them to refuse a move toward the side already reached.
    /// </summary>
    public bool m_bAllPanelUp = false;
    public bool m_bAllPanelDown = true;
    private Vector3 m_startPos;
    private Vector3 m_endPos;
    private bool m_bUp;
    private float m_speed;
    public GameObject m_UIroot;
    #endregion



    public PopAwardController m_popAwardController;




    //---------------------------unity---------------------------


    void Awake()
    {
        m_pIns = this;
    }

	// Use this for initialization
	void Start () {

        m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_TOUCH_SCREEN_PANEL;

        m_storyPanelObj.SetActive(false);


        m_bMovingUpGamePanel = false;
        m_bMovingAllPanel = false;
        m_bAllPanelUp = false;
        m_bAllPanelDown = true;
        
	}
	
	// Update is called once per frame
	void Update () {

        if (GameRunningData.m_pIns.m_gameRunningType == GAME_RUNNING_TYPE.GAME_MAINMENU)
        {
            if (m_bPrepareUI)
            {
                // The panel moves in steps, so it can overshoot. Once its local y is at or below
                // 60 it is snapped to exactly 60 before the state changes.
                if (GamePanel.transform.localPosition.y <= 60f)
                {
                    GamePanel.transform.localPosition = new Vector3(GamePanel.transform.localPosition.x, 60f,GamePanel.transform.localPosition.z);
                    // From here on Update no longer enters this block, because it requires
                    // GAME_MAINMENU.
                    GameRunningData.m_pIns.m_gameRunningType = GAME_RUNNING_TYPE.GAME_PREPARE;

                    UIController.m_pIns.NotifyShotGrooveAppear();

                    m_bMovingUpGamePanel = false;

                    m_bPrepareUI = false;
                }
                else
                {
                    //　メインゲームパネル　移動
                    GamePanel.transform.Translate(Vector3.down * 50 * 40 * Time.deltaTime);
                    MainMenuPanel.transform.Translate(Vector3.down * 50 * 40 * Time.deltaTime);

                    Player.m_pIns.transform.Translate(Vector3.up * 20 * 40 * Time.deltaTime);

                    m_bMovingUpGamePanel = true;
                }
            }
        }

        if (m_loadingPanelType == LOADING_PANEL_TYPE.LOADING_TUTORIAL_PANEL && GameRunningData.m_pIns.m_bFirstGame)
        {

        }

        if (m_loadingPanelType == LOADING_PANEL_TYPE.LOADING_TOUCH_SCREEN_PANEL)
        {
            TouchScreenFlashLogic();
        }
        else if (m_loadingPanelType == LOADING_PANEL_TYPE.LOADING_REGESTER_PANEL)
        {
        }

        // Registration is polled every frame until PGHighScoreManager reports it is over.
        if (!PGHighScoreManager.m_pIns.m_bRegesterOver)
        {
            RegesterUserLogic();
        }

        if (m_bMovingAllPanel)
        {
            MoveAllPanelLogic();
        }



    }
    //----------------------関数------------------------
    #region １番最初のタッチスクリーン
    public void TouchScreenFlashLogic()
    { 
        // Time builds up until it reaches half a second, then the prompt's visibility flips and
        // the timer restarts, so one on-off cycle takes about one second.
        m_touchScreenFlashTiming += Time.deltaTime;

        if (m_touchScreenFlashTiming >= 0.5f)
        {
            m_touchScreenFlashObj.SetActive(!m_touchScreenFlashObj.activeSelf);
            m_touchScreenFlashTiming = 0;
        }
    }

    #endregion


    #region ハイスコア　登録
    public void RegesterUserLogic()
    {
    }

    /// <summary>
    /// Applies the registration result to the panel. Failure closes the panel and runs the same
    /// step as tapping the touch screen. Success clears the reminder text and shows the user name.
    /// An earlier registration shows a welcome-back line with the name.
    /// </summary>
    public void NotifyUpdateRegesterPanel()
    {
        if (m_highScoreNameText == null && m_highScoreNameTextObj != null)
        {
            m_highScoreNameText = m_highScoreNameTextObj.GetComponent<SpriteText>();
        }
        if (m_highScoreRemindText == null && m_highScoreRemindTextObj != null)
        {
            m_highScoreRemindText = m_highScoreRemindTextObj.GetComponent<SpriteText>();
        }

        if (PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_FAILED)
        {
            CloseRegisterPanel();
            Invoke_TouchScreen();
        }
        else if (PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_SUCCESS)
        {
            m_highScoreRemindText.Text = string.Empty;

            m_highScoreNameText.Text = PGHighScoreManager.m_pIns.m_userName;
        }
        else if (PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_HAS_DONE)
        {
            // 登録済み
            m_highScoreRemindText.Text = "Welcome back:";

            m_highScoreNameText.Text = PGHighScoreManager.m_pIns.m_userName;
            

        }

        // Whatever the result, the waiting effect is removed and the name, reminder and OK button
        // are shown, even after a failure has already hidden the panel.
        if (m_regesterWaitingFlash != null)
        {
            Destroy(m_regesterWaitingFlash.gameObject);
        }

        m_highScoreNameTextObj.SetActive(true);
        m_highScoreRemindTextObj.SetActive(true);
        m_regesterOKButtonObj.SetActive(true);
        
        
    }


    /// <summary>
    /// Hides the touch prompt and moves on to the register panel type. On failure or an existing
    /// registration it skips straight to the tutorial on a first game, or to no panel otherwise.
    /// Success keeps the register type so the panel's OK button can finish the flow.
    /// </summary>
    public void Invoke_TouchScreen()
    {
        m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_REGESTER_PANEL;
        m_touchScreenLodingBacObj.SetActive(false);
        m_touchScreenFlashObj.SetActive(false);

        // 失敗＆登録済みの時、遊び方パネルを出すため
        if (PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_FAILED || PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_HAS_DONE)
        {
            if (GameRunningData.m_pIns.m_bFirstGame)
            {
                m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_TUTORIAL_PANEL;
            }
            else
            {
                m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_PANEL_NONE;

 
                // Main menu music starts here only after a failed registration.
                if (PGHighScoreManager.m_pIns.m_regesterResult == REGESTER_RESULT_TYPE.REGESTER_FAILED)
                {
                    MusicController.m_pIns.PlayMusic(MUSIC_TYPE.MUSIC_MAINMENU);
                }
            }
        }
    }

    #endregion

    //-----------------------------ゲームプレイ--------------------------------

    #region ゲームに始める 前の効果

    //  ゲームに始める 前の挙動
    public void PrepareGame()
    {
        // Update acts on this flag only while the running type is GAME_MAINMENU.
        m_bPrepareUI = true;
        DragonBase.m_pIns.NotifyDragonPrepare();

    }


    public void NotifyDeletMainMenuPanel()
    {
        
    }

    #endregion



    #region ストーリー基準　関数
    //　黒カバー

    // ストーリ黒カバー　出る or　消える　
    private void BlackAlphaCover(bool bAppear)
    {
        // Records the direction of the cover and asks for a flash; nothing else is changed here.
        m_bAppear = bAppear;
        
        m_bStoryAlphaCoverFlash = true;
    }

    #endregion



    #region ゲーム　モード


    public void MainMenuUI()
    {
        MainMenuPanel.gameObject.SetActive(true);
        // These are world positions. The GamePanel height 965 and MainMenuPanel 40.92712 match the
        // values MoveAllPanelLogic snaps to when a downward slide ends, though that method sets
        // local positions.
        GamePanel.transform.position = new Vector3(0, 965f, 0);
        MainMenuPanel.transform.position = new Vector3(0, 40.92712f, 0);
        MainCamera.transform.position = new Vector3(1.0f, 0f, -641.3178f);

        Player.m_pIns.transform.localPosition = new Vector3(-32f, -590f, 0f);
    }


    #region restart 関数

    // リトライ　セットアップ
    public void RestartPlayingUI()
    {
        // Puts the game panel and player straight at their in-game positions, with no scrolling.
        GamePanel.transform.position = new Vector3(0, 65f, 0);

        Player.m_pIns.transform.localPosition = new Vector3(-32f, -230f, 0f);
    }

    #endregion



    #endregion



    /// <summary>
    /// Used by the register panel's OK button. It makes the same tutorial-or-none choice as
    /// Invoke_TouchScreen, but outside a first game it always starts the main menu music.
    /// </summary>
    public void Invoke_CloseRegisterPanel()
    {
        CloseRegisterPanel();

        if (GameRunningData.m_pIns.m_bFirstGame)
        {
            m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_TUTORIAL_PANEL;
            
        }
        else
        {
            m_loadingPanelType = LOADING_PANEL_TYPE.LOADING_PANEL_NONE;

            MusicController.m_pIns.PlayMusic(MUSIC_TYPE.MUSIC_MAINMENU);
        }
    }

    public void CloseRegisterPanel()
    {
        m_highScoreRegesterPanel.SetActive(false);
    }

    public void Invoke_None()
    {

    }

    public void NotifyResterPanelDisplay()
    {
        // The panel is placed off to the side at x -1680. The waiting effect below shares that x,
        // sits 160 higher and at z -50 instead of -35, and is scaled to 0.7.
        m_highScoreRegesterPanel.gameObject.transform.position = new Vector3(-1680, 0, -35);
        m_highScoreRegesterPanel.gameObject.SetActive(true);
       
        if (m_regesterWaitingFlash == null)
        {
            m_regesterWaitingFlash = EffectFactory.m_pIns.GetEffect(EFFECT_TYPE.EFFECT_TYPE_SCISSORS, new Vector3(-1680, 160, -50));

            m_regesterWaitingFlash.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
        }

    }
    

   
   

    // 開く　ダイアログボックスパネル
    public void OpenDialogBoxPanel()
    {
        // The UIPanelManager component is looked up on every call, not cached.
        UIPanelManager uiPanelManager = UIPanelManagerObj.GetComponent<UIPanelManager>();
        uiPanelManager.BringIn("DialogBoxPanel");
    }




    #region panel動く

    /// <summary>
    /// Starting from the state set in Start (down), an upward request passes all guards and begins
    /// a slide. A second upward request after arrival returns early because m_bAllPanelUp is then
    /// true. A request made during a slide overwrites the target and speed, because the flags
    /// change only on arrival.
    /// </summary>
    public void MoveAllPanel(Vector3 startPos,Vector3 endPos,bool bUp,float speed)
    {
        if (bUp && m_bAllPanelUp)
        {
            return;
        }

        if (!bUp && m_bAllPanelDown)
        {
            return;
        }


        if (!m_bAllPanelUp && !m_bAllPanelDown)
        {
            return;
        }

        m_startPos = startPos;
        m_endPos = endPos;
        m_bUp = bUp;
        m_speed = speed;
        m_bMovingAllPanel = true;

        

    }





    public void Invoke_StoryOKButton()
    {
        BlackAlphaCover(true);

        UIController_MainMenu.m_pIns.SingleEnterPrepareGame();
    }




   
   

    /// <summary>
    /// Panels move in world space at m_speed units per second, but the end test compares the
    /// GamePanel's local y with m_endPos.y. After passing it, positions snap to fixed values, not
    /// to m_endPos. For example, with m_endPos.y of 1300 the slide stops once past 1300 and then
    /// jumps to 1368.
    /// </summary>
    public void MoveAllPanelLogic()
    {
        if (m_bUp)
        { 
            if (GamePanel.transform.localPosition.y > m_endPos.y)
            {
                m_bMovingAllPanel = false;
                // The select button returns under m_UIroot and gets its resting local position
                // only after the slide ends.
                SetSelectPanelButtonParentObject(m_UIroot);
                m_bAllPanelUp = true;
                m_bAllPanelDown = false;
                UIController_MainMenu.m_pIns.SetGlobleDataDisplay(UIController_MainMenu.m_pIns.m_lastPageType);
                m_selectPanelButton.transform.localPosition = new Vector3(0, -403, -20);
                GamePanel.transform.localPosition = new Vector3(GamePanel.transform.localPosition.x, 1368, 0);
                MainMenuPanel.transform.localPosition = new Vector3(MainMenuPanel.transform.localPosition.x, 444, 0);
            }
            else
            {
                // The button is detached from its parent on every frame of the slide, so it holds
                // its world position while the panels slide.
                SetSelectPanelButtonParentObject(null);
                GamePanel.transform.Translate(Vector3.up * m_speed * Time.deltaTime, Space.World);
                MainMenuPanel.transform.Translate(Vector3.up * m_speed * Time.deltaTime, Space.World);
            }
        }
        else
        { 
            if (GamePanel.transform.localPosition.y < m_endPos.y)
            {
                m_bMovingAllPanel = false;
                SetSelectPanelButtonParentObject(m_UIroot);
                m_bAllPanelUp = false;
                m_bAllPanelDown = true;
                UIController_MainMenu.m_pIns.SetGlobleDataDisplay(UIController_MainMenu.m_pIns.m_lastPageType);
                m_selectPanelButton.transform.localPosition = new Vector3(0, 0, -20);
                GamePanel.transform.localPosition = new Vector3(GamePanel.transform.localPosition.x, 965, 0);
                MainMenuPanel.transform.localPosition = new Vector3(MainMenuPanel.transform.localPosition.x, 40.92712f, 0);

            }
            else
            {
                SetSelectPanelButtonParentObject(null);
                GamePanel.transform.Translate(Vector3.down * m_speed * Time.deltaTime, Space.World);
                MainMenuPanel.transform.Translate(Vector3.down * m_speed * Time.deltaTime, Space.World);
               
            }
        }
    }

   
    


    /// <summary>
    /// Setting transform.parent keeps the object's world position, so reparenting does not move the
    /// button on screen. Passing null makes it a root object.
    /// </summary>
    public void SetSelectPanelButtonParentObject(GameObject parentObj)
    {
        if (parentObj == null)
        {
            m_selectPanelButton.transform.parent = null;
        }
        else
        {
            m_selectPanelButton.transform.parent = parentObj.transform;
        }
    }

    public bool IsMovingPanel()
    {
        return m_bMovingAllPanel;
    }


    #endregion




    #region エフェクト

    /// <summary>
    /// The award methods only forward to m_popAwardController, which must be assigned before any of
    /// them is called.
    /// </summary>
    public void NotifySaveFirstPrincessAward()
    {
        m_popAwardController.NotifySaveFirstPrincessAward();
    }

    public void NotifyCostMoneyAward()
    {
        m_popAwardController.NotifyCostMoneyAward();
    }

    public void NotifyBattleAward()
    {
        m_popAwardController.NotifyBattleAward();
    }
    
    #endregion
}
