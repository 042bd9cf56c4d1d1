/*
 * Registers this device with the high score server during Start, in one synchronous call. It shows
 * the register panel first, then records failure, a new account, or an existing one, along with
 * the returned user name. Finally it sets m_bRegesterOver and asks UIController_Globle to refresh
 * the panel.
 */
using UnityEngine;

/// <summary>
/// 高分服务器: 玩家登录
/// </summary>
public class PGHighScoreManager : MonoBehaviour
{
    public static PGHighScoreManager m_pIns;

    public bool m_bRegesterOver = false;
    public REGESTER_RESULT_TYPE m_regesterResult = REGESTER_RESULT_TYPE.REGESTER_NONE;
    public string m_userName = string.Empty;

    void Awake()
    {
        m_pIns = this;
    }

    void Start()
    {
        // UIController_Globle.m_pIns must already be set here, or this call throws.
        UIController_Globle.m_pIns.NotifyResterPanelDisplay();

        bool bNewUser;
        if (!HighScoreServer.Regester(SystemInfo.deviceUniqueIdentifier, out m_userName, out bNewUser))
        {
            m_regesterResult = REGESTER_RESULT_TYPE.REGESTER_FAILED;
        }
        else if (bNewUser)
        {
            m_regesterResult = REGESTER_RESULT_TYPE.REGESTER_SUCCESS;
        }
        else
        {
            m_regesterResult = REGESTER_RESULT_TYPE.REGESTER_HAS_DONE;
        }
        m_bRegesterOver = true;

        UIController_Globle.m_pIns.NotifyUpdateRegesterPanel();
    }
}
