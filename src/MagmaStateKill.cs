/*
 * Entering this state ends the game by setting the run type to GAME_OVER.
 */
using UnityEngine;

public class MagmaStateKill : MagmaStateBase
{
	public override void BeginState(Magma magma)
	{
		base.BeginState(magma);
		GameRunningData.m_pIns.m_gameRunningType = GAME_RUNNING_TYPE.GAME_OVER;
	}
}
