/*
 * Main menu logic. It shows the user's money and jade, forwards the start-game request, shields or
 * unshields every purchase button, and credits finished purchases.
 */
using UnityEngine;

public class UIController_MainMenu : MonoBehaviour
{
    public static UIController_MainMenu m_pIns;

    // 道具数量暂时写死: coins1-3, jade1-4
    static readonly int[] BUY_COIN_NUMBERS = { 10000, 30000, 100000 };
    /// <summary>
    /// The index chooses the amount: Invoke_BuyJadeSuccess(2) adds 100 jade. An index outside 0 to
    /// 3 throws.
    /// </summary>
    static readonly int[] BUY_JADE_NUMBERS = { 10, 30, 100, 300 };

    public MAIN_MENU_PAGE_TYPE m_lastPageType = MAIN_MENU_PAGE_TYPE.ALL_PROPERTY_PAGE_TYPE;

    public SpriteText m_globleMoneyText;
    public SpriteText m_globleJadeText;

    public UIButton[] m_IABButtons;

    void Awake()
    {
        m_pIns = this;
    }

    public void SetGlobleDataDisplay(MAIN_MENU_PAGE_TYPE pageType)
    {
        // Remembers the page so that the purchase callbacks can redraw with the same one.
        m_lastPageType = pageType;
        m_globleMoneyText.Text = GameRunningData.m_pIns.m_gameUserInfo.m_globleMoney.ToString();
        m_globleJadeText.Text = GameRunningData.m_pIns.m_gameUserInfo.m_globleJade.ToString();
    }

    public void SingleEnterPrepareGame()
    {
        UIController_Globle.m_pIns.PrepareGame();
    }

    public void SetIABButtonShielded(bool bShielded)
    {
        foreach (UIButton button in m_IABButtons)
        {
            button.m_bShielded = bShielded;
        }
    }

    public void Invoke_BuyCoinSuccess(int index)
    {
        // For example, index 1 adds 30000 money. Both texts are then rewritten from GameUserInfo.
        GameRunningData.m_pIns.m_gameUserInfo.m_globleMoney += BUY_COIN_NUMBERS[index];
        SetGlobleDataDisplay(m_lastPageType);
    }

    public void Invoke_BuyJadeSuccess(int index)
    {
        GameRunningData.m_pIns.m_gameUserInfo.m_globleJade += BUY_JADE_NUMBERS[index];
        SetGlobleDataDisplay(m_lastPageType);
    }
}
