// Stand-in for the EZ GUI plug-in: a text, a button that can be shielded, and a panel manager
// that shows one panel at a time. Nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class SpriteText : MonoBehaviour
{
    public string Text = string.Empty;
}

public class UIButton : MonoBehaviour
{
    public bool m_bShielded = false;
}

public class UIPanelManager : MonoBehaviour
{
    public List<GameObject> m_panels = new List<GameObject>();
    GameObject m_currentPanel;

    public void BringIn(string panelName)
    {
        foreach (GameObject panel in m_panels)
        {
            if (panel.name == panelName)
            {
                if (m_currentPanel != null)
                {
                    m_currentPanel.SetActive(false);
                }
                panel.SetActive(true);
                m_currentPanel = panel;
            }
        }
    }
}
