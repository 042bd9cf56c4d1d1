/*
 * Entry state for the magma. It zeroes the magma's spread timer on entry, then switches to the
 * spread state on its first logic tick.
 */
using UnityEngine;

public class MagmaStateAppear : MagmaStateBase
{
	public override void BeginState(Magma magma)
	{
		base.BeginState(magma);
		m_magma.m_spreadTiming = 0f;
	}

	public override void ProcessLogic()
	{
		m_magma.ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD);
	}
}
