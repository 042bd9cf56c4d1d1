/*
 * Adds frame time from Start on and deactivates the object once m_bombTime, 0.5 s by default, is
 * reached. RecycleManager can then hand it out again.
 */
using UnityEngine;

/// <summary>
/// 爆炸效果: 播放完毕后不活动, 等待回收再用
/// </summary>
public class EffectBomb : MonoBehaviour
{
    public float m_bombTime = 0.5f;
    float m_bombTiming;

    public void Start()
    {
        m_bombTiming = 0f;
    }

    void Update()
    {
        m_bombTiming += Time.deltaTime;
        if (m_bombTiming >= m_bombTime)
        {
            gameObject.SetActive(false);
        }
    }
}
