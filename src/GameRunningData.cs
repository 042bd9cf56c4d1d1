/*
 * Holds the shared game state: run type, battle settings, first-game and pause flags, and the user
 * info with money and jade. It is reachable through m_pIns once Awake runs.
 */
using UnityEngine;

public class GameRunningData : MonoBehaviour
{
	public static GameRunningData m_pIns;

	public GAME_RUNNING_TYPE m_gameRunningType = GAME_RUNNING_TYPE.GAME_MAINMENU;
	public bool m_bBattleModeCanDie = true;
	public BATTLE_TYPE m_battleType = BATTLE_TYPE.BATTLE_NONE;
	public bool m_bFirstGame = false;
	public bool m_bPause = false;
	public GameUserInfo m_gameUserInfo = new GameUserInfo();

	void Awake()
	{
		m_pIns = this;
	}

	public bool IsPause()
	{
		return m_bPause;
	}
}
