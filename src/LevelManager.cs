/*
 * Exposes the boss-time flag through m_pIns, which Awake sets.
 */
using UnityEngine;

public class LevelManager : MonoBehaviour
{
	public static LevelManager m_pIns;

	public bool m_bBossTime = false;

	void Awake()
	{
		m_pIns = this;
	}
}
