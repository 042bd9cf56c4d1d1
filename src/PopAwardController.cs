/*
 * Each notify method turns on one award popup object set by the scene setup. Nothing in this class
 * hides them again.
 */
using UnityEngine;

public class PopAwardController : MonoBehaviour
{
    public GameObject m_saveFirstPrincessAwardObj;
    public GameObject m_costMoneyAwardObj;
    public GameObject m_battleAwardObj;

    public void NotifySaveFirstPrincessAward()
    {
        m_saveFirstPrincessAwardObj.SetActive(true);
    }

    public void NotifyCostMoneyAward()
    {
        m_costMoneyAwardObj.SetActive(true);
    }

    public void NotifyBattleAward()
    {
        m_battleAwardObj.SetActive(true);
    }
}
