/*
 * Each state keeps the magma passed to BeginState. The base logic and end hooks do nothing.
 */
using UnityEngine;

/// <summary>
/// 岩浆状态基类
/// </summary>
public class MagmaStateBase
{
	protected Magma m_magma;

	public virtual void BeginState(Magma magma)
	{
		m_magma = magma;
	}

	public virtual void ProcessLogic()
	{
	}

	public virtual void EndState()
	{
	}
}
