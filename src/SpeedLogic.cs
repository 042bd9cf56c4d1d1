/*
 * Magma tuning values, reachable through m_pIns once Awake runs.
 */
using UnityEngine;

public class SpeedLogic : MonoBehaviour
{
	public static SpeedLogic m_pIns;

	// 岩浆蔓延到这个高度后进入淹没状态
	public float m_magmaSpreadValue = -2500f;
	// 岩浆每秒上升的距离
	public float m_magmaAppearSpeedValue = 500f;

	void Awake()
	{
		m_pIns = this;
	}
}
