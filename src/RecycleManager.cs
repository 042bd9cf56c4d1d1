/*
 * Pools instances per prefab. CreateBomb and CreateEffect pick a prefab from BombManager or
 * EffectFactory, and GetInstance returns a free inactive instance, reactivated, or makes a new
 * copy when none is free. An instance returns to the pool just by being deactivated, as EffectBomb
 * does. Destroyed instances drop out of the pool.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 回收管理: 不活动的实例再次使用, 没有时才新建
/// </summary>
public class RecycleManager : MonoBehaviour
{
    public static RecycleManager m_pIns;

    /// <summary>
    /// Keyed by the prefab object. Each list holds every instance made from that prefab that still
    /// exists, active or not.
    /// </summary>
    Dictionary<GameObject, List<GameObject>> m_instanceMap = new Dictionary<GameObject, List<GameObject>>();

    void Awake()
    {
        m_pIns = this;
    }

    public BombBase CreateBomb(ATTACK_TYPE attackType)
    {
        GameObject prefab = null;
        switch (attackType)
        {
            case ATTACK_TYPE.ATTACK_TYPE_DRAGON: prefab = BombManager.m_pIns.m_bombDragon; break;
            case ATTACK_TYPE.ATTACK_TYPE_SINGLEEYE: prefab = BombManager.m_pIns.m_bombSingleEye; break;
            case ATTACK_TYPE.ATTACK_TYPE_THORN: prefab = BombManager.m_pIns.m_bombThorn; break;
            case ATTACK_TYPE.ATTACK_TYPE_FLYTHORN: prefab = BombManager.m_pIns.m_bombFlyThorn; break;
            case ATTACK_TYPE.ATTACK_TYPE_BAT: prefab = BombManager.m_pIns.m_bombBat; break;
            case ATTACK_TYPE.ATTACK_TYPE_BONE_BLUE: prefab = BombManager.m_pIns.m_bombBoneBlue; break;
            case ATTACK_TYPE.ATTACK_TYPE_BONE_YELLOW: prefab = BombManager.m_pIns.m_bombBoneYellow; break;
            case ATTACK_TYPE.ATTACK_TYPE_FIRE: prefab = BombManager.m_pIns.m_bombFire; break;
            // Attack types without a case give null.
            default: return null;
        }
        // Unlike CreateEffect, no position is set here. A reused instance keeps the field values
        // it had.
        return GetInstance(prefab).GetComponent<BombBase>();
    }

    public GameObject CreateEffect(string effectName, Vector3 position)
    {
        GameObject prefab = null;
        switch (effectName)
        {
            case "EffectBomb": prefab = EffectFactory.m_pIns.m_effectBomb; break;
            case "EffectBombBat": prefab = EffectFactory.m_pIns.m_effectBombBat; break;
            case "EffectEnemyAppear": prefab = EffectFactory.m_pIns.m_effectEnemyApprear; break;
            case "EffectEnemyDisappear": prefab = EffectFactory.m_pIns.m_effectEnemyDisapprear; break;
            case "EffectIce": prefab = EffectFactory.m_pIns.m_effectIce; break;
            case "EffectInvincible": prefab = EffectFactory.m_pIns.m_effectInvincible; break;
            // Any other name gives null, and no instance is made.
            default: return null;
        }
        GameObject effect = GetInstance(prefab);
        effect.transform.position = position;
        return effect;
    }

    GameObject GetInstance(GameObject prefab)
    {
        // The first request for a prefab creates its empty list.
        if (!m_instanceMap.ContainsKey(prefab))
        {
            m_instanceMap.Add(prefab, new List<GameObject>());
        }
        List<GameObject> instanceList = m_instanceMap[prefab];
        // Unity's == treats destroyed objects as null, so instances removed by BombBase.Die are
        // pruned before the search.
        instanceList.RemoveAll(instance => instance == null);
        foreach (GameObject instance in instanceList)
        {
            // The first inactive instance in creation order is reused; only the object's own
            // active flag is checked.
            if (!instance.activeSelf)
            {
                instance.SetActive(true);
                return instance;
            }
        }
        // No free instance exists, so the pool grows by one copy, which starts out active.
        GameObject newInstance = (GameObject)Instantiate(prefab);
        instanceList.Add(newInstance);
        return newInstance;
    }
}
