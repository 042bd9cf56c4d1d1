/*
 * Entering this state calls the magma's Destroy at once. It has no per-frame logic.
 */
using UnityEngine;

public class MagmaStateDisAppear : MagmaStateBase
{
	public override void BeginState(Magma magma)
	{
		base.BeginState(magma);
		m_magma.Destroy();
	}
}
