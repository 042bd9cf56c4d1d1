/*
 * Raises the billing plug-in's static events by hand in a started test scene. Each test then
 * checks the player's money and jade, the texts that show them, and whether the purchase buttons
 * are shielded. Shielded requires every purchase button to agree before it reports their shared
 * state.
 */
using Xunit;

public class BillingTests
{
    static string Text(string objName)
    {
        return TestScene.Find(objName).GetComponent<SpriteText>().Text;
    }

    static bool Shielded()
    {
        // The first button is the reference, and the loop fails the test if any button differs
        // from it.
        bool bShielded = UIController_MainMenu.m_pIns.m_IABButtons[0].m_bShielded;
        foreach (UIButton button in UIController_MainMenu.m_pIns.m_IABButtons)
        {
            Assert.Equal(bShielded, button.m_bShielded);
        }
        return bShielded;
    }

    [Fact]
    public void SucceededPurchaseAddsItsPackToThePlayer()
    {
        TestScene.Start();
        GameUserInfo userInfo = GameRunningData.m_pIns.m_gameUserInfo;
        Assert.Equal(0, userInfo.m_globleMoney);

        IABAndroidManager.purchaseSucceededEvent("coins2");
        IABAndroidManager.purchaseSucceededEvent("jade4");
        Assert.Equal(30000, userInfo.m_globleMoney);
        Assert.Equal(300, userInfo.m_globleJade);
        Assert.Equal("30000", Text("GlobleMoneyText"));
        Assert.Equal("300", Text("GlobleJadeText"));

        // An unknown product and every event other than success must leave both totals as they
        // were.
        IABAndroidManager.purchaseSucceededEvent("gems9");
        IABAndroidManager.purchaseCancelledEvent("coins1");
        IABAndroidManager.purchaseRefundedEvent("coins1");
        IABAndroidManager.purchaseFailedEvent("coins1");
        IABAndroidManager.transactionsRestoredEvent();
        Assert.Equal(30000, userInfo.m_globleMoney);
        Assert.Equal(300, userInfo.m_globleJade);
    }

    [Fact]
    public void BillingSupportFreesTheButtonsAndADisabledListenerHearsNothing()
    {
        TestScene.Start();
        Assert.True(Shielded());
        Assert.False(IABAndroidManager.m_pIns.m_bBillingSupported);

        IABAndroidManager.billingSupportedEvent(true);
        Assert.False(Shielded());
        Assert.True(IABAndroidManager.m_pIns.m_bBillingSupported);

        // With the listener's object inactive, its handlers must ignore both events, so shielding
        // stays off and money stays at zero. ?.Invoke is used because an event with no handler
        // left is null, and calling it directly would throw.
        TestScene.Find("IABAndroidEventListener").SetActive(false);
        IABAndroidManager.billingSupportedEvent?.Invoke(false);
        IABAndroidManager.purchaseSucceededEvent?.Invoke("coins3");
        Assert.False(Shielded());
        Assert.Equal(0, GameRunningData.m_pIns.m_gameUserInfo.m_globleMoney);
    }
}
