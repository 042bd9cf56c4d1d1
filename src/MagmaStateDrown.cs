/*
 * Rising state. It sets the magma's drown flag on entry and clears it on exit. Each tick it either
 * retreats, kills the player, or climbs.
 */
using UnityEngine;

public class MagmaStateDrown : MagmaStateBase
{
	public override void BeginState(Magma magma)
	{
		base.BeginState(magma);
		m_magma.SetDrown(true);
	}

	public override void ProcessLogic()
	{
		// 玩家速度超过岩浆, 岩浆退下; 对战触发的岩浆无条件上升
		if (m_magma.m_triggerType == MAGMA_APPEAR_TRIGGER_TYPE.PLAYER_SPEED && Player.m_pIns.m_speedManager.m_currentFlySpeed > m_magma.m_needSpeed)
		{
			m_magma.ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR);
		}
		else if (m_magma.m_diePositionToPlayer >= Player.m_pIns.transform.position.y)
		{
			m_magma.ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_KILL);
		}
		else
		{
			// The rise per frame is rate times frame time: 500 × 1/30 ≈ 16.7 units with the
			// scene's defaults.
			m_magma.transform.Translate(Vector3.up * SpeedLogic.m_pIns.m_magmaAppearSpeedValue * Time.deltaTime);
		}
	}

	public override void EndState()
	{
		m_magma.SetDrown(false);
	}
}
