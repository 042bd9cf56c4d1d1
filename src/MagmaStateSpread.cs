/*
 * Each tick adds the frame time to the magma's spread timer, then runs its spread logic for the
 * trigger type.
 */
using UnityEngine;

public class MagmaStateSpread : MagmaStateBase
{
	public override void ProcessLogic()
	{
		m_magma.m_spreadTiming += Time.deltaTime;
		m_magma.MagmaSpreadLogic(m_magma.m_triggerType);
	}
}
