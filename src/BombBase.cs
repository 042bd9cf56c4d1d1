/*
 * Base behaviour for enemy projectiles. It holds public fields set by the scene setup and other
 * scripts, a direction setter, and Die, which destroys the whole object.
 */
using UnityEngine;

/// <summary>
/// 怪物弹药基类
/// </summary>
public class BombBase : MonoBehaviour
{
    public float m_attackTime;
    public Vector3 m_instantPosition;
    public Vector3 m_enemyPosition;
    public bool m_bInstantCanAttack;
    public GameObject m_bombParent;
    public DIRECTION_TYPE m_directionType;

    public void SetDirection(DIRECTION_TYPE directionType)
    {
        m_directionType = directionType;
    }

    public void Die()
    {
        // The object is destroyed, not deactivated, so RecycleManager prunes it as a null entry on
        // its next request.
        Destroy(gameObject);
    }
}
