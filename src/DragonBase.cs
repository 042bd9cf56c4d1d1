/*
 * Exposes the dragon through m_pIns once Awake runs. NotifyDragonPrepare sets m_bPrepare and logs
 * the call.
 */
using UnityEngine;

public class DragonBase : MonoBehaviour
{
    public static DragonBase m_pIns;

    public bool m_bPrepare = false;

    void Awake()
    {
        m_pIns = this;
    }

    public void NotifyDragonPrepare()
    {
        m_bPrepare = true;
        Debug.Log("NotifyDragonPrepare");
    }
}
