using UnityEngine;

/// <summary>
/// 玩家飞行速度与高度
/// </summary>
public class SpeedManager
{
	public float m_currentFlyHeight;
	public float m_currentFlySpeed;
}
