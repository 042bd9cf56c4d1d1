/*
 * Turns on the shot groove object when NotifyShotGrooveAppear is called. The instance is reachable
 * through m_pIns.
 */
using UnityEngine;

public class UIController : MonoBehaviour
{
    public static UIController m_pIns;

    public GameObject m_shotGrooveObj;

    void Awake()
    {
        m_pIns = this;
    }

    public void NotifyShotGrooveAppear()
    {
        m_shotGrooveObj.SetActive(true);
    }
}
