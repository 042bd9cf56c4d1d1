/*
 * Creates, tracks and clears the projectiles that attacks fire. Each CreateBomb overload asks
 * RecycleManager for an instance of the requested attack type and casts it to its concrete class.
 * It then copies the launch position, direction, target position, attack flag and parent object
 * onto it, adds it to m_aliveBombsList and, for some types, plays a sound. Every unpaused frame
 * Update drops list entries that now compare equal to null, and DeleteAliveBombs kills and empties
 * everything still listed. The static m_pIns is set in Awake and the list is created in Start, so
 * bombs can only be created after this component's Start has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class BombManager : MonoBehaviour
{

    public GameObject m_bombDragon;
    public GameObject m_bombSingleEye;
    public GameObject m_bombThorn;
    public GameObject m_bombFlyThorn;
    public GameObject m_bombBat;
    public GameObject m_bombBoneBlue;
    public GameObject m_bombFire;
    public GameObject m_bombBoneYellow;
    /// <summary>
    /// Single shared instance that other scripts use to reach this manager; it is assigned in
    /// Awake, and a later Awake on a second copy would overwrite it.
    /// </summary>
    public static BombManager m_pIns;
    /// <summary>
    /// Every bomb handed out by CreateBomb is added here; entries leave only through
    /// UpdateAliveBombsList (null entries) or DeleteAliveBombs (all entries).
    /// </summary>
    public List<BombBase> m_aliveBombsList;

	void Awake ()
	{
		// Assigned in Awake, which runs before any Start, so other components can already reach
		// the manager from their own Start.
		m_pIns = this;
	}
	
	void Start ()
	{
        // Until this runs the list is null, so a CreateBomb call made earlier would throw when it
        // adds the new bomb.
        m_aliveBombsList = new List<BombBase>();
	}
	
	void Update ()
	{
        //游戏暂停
        if (GameRunningData.m_pIns.IsPause())
        {
            // While paused, null entries are not pruned, so the list may temporarily hold
            // references to bombs that are already gone.
            return;
        }
        // Pruning happens once per unpaused frame, so for the rest of the frame in which a bomb is
        // removed the list can still hold its stale entry.
        UpdateAliveBombsList();
	}

    //创建弹药
    public BombBase CreateBomb(ATTACK_TYPE attackType, Vector3 instantPosition, DIRECTION_TYPE directionType, int angle, bool bControlAttackTime, float attackTime, Vector3 enemyPosition, bool bInstantCanAttack, GameObject parentObj)
    {
        if (attackType == ATTACK_TYPE.ATTACK_TYPE_DRAGON)
        {
            // The cast assumes RecycleManager returns the matching concrete class for this attack
            // type; a different type throws InvalidCastException before anything is recorded.
            BombDragon tempBomb = (BombDragon)RecycleManager.m_pIns.CreateBomb(attackType);
            // When bControlAttackTime is false the bomb keeps whatever m_attackTime it already
            // holds, so the attackTime argument is ignored.
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            // Registering the bomb is what lets DeleteAliveBombs later kill it with the rest.
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Fire ball", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_SINGLEEYE)
        {
            BombSingleEye tempBomb = (BombSingleEye)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_THORN)
        {
            BombThorn tempBomb = (BombThorn)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Monster prick", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_FLYTHORN)
        {
            BombFlyThorn tempBomb = (BombFlyThorn)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Monster prick", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BAT)
        {
            BombBat tempBomb = (BombBat)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BONE_BLUE)
        {
            // Blue and yellow bones share the BombBone class; only the attack type passed to
            // RecycleManager distinguishes them.
            BombBone tempBomb = (BombBone)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BONE_YELLOW)
        {
            BombBone tempBomb = (BombBone)RecycleManager.m_pIns.CreateBomb(attackType);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        // Reached for any attack type not listed above; callers receive null and must check before
        // using the result.
        return null;
    }

    /// <summary>
    /// Same flow as the other overload, but it also resizes each bomb and adds the ATTACK_TYPE_FIRE
    /// case.
    /// </summary>
    public BombBase CreateBomb(ATTACK_TYPE attackType, Vector3 instantPosition, DIRECTION_TYPE directionType, int angle, float scale, bool bControlAttackTime, float attackTime, Vector3 enemyPosition, bool bInstantCanAttack, GameObject parentObj)
    {
        if (attackType == ATTACK_TYPE.ATTACK_TYPE_DRAGON)
        {
            BombDragon tempBomb = (BombDragon)RecycleManager.m_pIns.CreateBomb(attackType);
            // Multiplies the instance's current local scale on every axis, so the result depends
            // on the scale it already has: with localScale (1, 2, 1) and scale 1.5 it becomes
            // (1.5, 3, 1.5).
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Fire ball", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_SINGLEEYE)
        {
            BombSingleEye tempBomb = (BombSingleEye)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_THORN)
        {
            BombThorn tempBomb = (BombThorn)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Monster prick", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_FLYTHORN)
        {
            BombFlyThorn tempBomb = (BombFlyThorn)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);

            //play sound
            SoundController.m_pIns.PlaySoundByName("Sound_Monster prick", true, false);

            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BAT)
        {
            BombBat tempBomb = (BombBat)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BONE_BLUE)
        {
            BombBone tempBomb = (BombBone)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_BONE_YELLOW)
        {
            BombBone tempBomb = (BombBone)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        else if (attackType == ATTACK_TYPE.ATTACK_TYPE_FIRE)
        {
            // Fire bombs only exist through this overload and are created without a sound.
            BombFire tempBomb = (BombFire)RecycleManager.m_pIns.CreateBomb(attackType);
            tempBomb.transform.localScale = new Vector3(scale * tempBomb.transform.localScale.x, scale * tempBomb.transform.localScale.y, scale * tempBomb.transform.localScale.z);
            if (bControlAttackTime)
            {
                tempBomb.m_attackTime = attackTime;
            }
            tempBomb.m_instantPosition = instantPosition;
            tempBomb.SetDirection(directionType);
            tempBomb.m_enemyPosition = enemyPosition;
            tempBomb.m_bInstantCanAttack = bInstantCanAttack;
            tempBomb.m_bombParent = parentObj;
            m_aliveBombsList.Add(tempBomb);
            return tempBomb;
        }
        // Any other attack type yields null, with no bomb requested from RecycleManager.
        return null;
    }

    //delete all the alive bombs instance
    public void DeleteAliveBombs()
    {
        // i is never incremented and stays 0, so each pass handles the current head of the list;
        // the loop ends once every entry has been removed.
        for (int i = 0; i < m_aliveBombsList.Count; )
        {
            if (m_aliveBombsList.Count == 0)
            {
                break;
            }

            // Because i is 0, this tests the same element that RemoveAt(0) removes. Null entries
            // are just dropped, so Die is called only on live bombs.
            if (m_aliveBombsList[i] == null)
            {
                m_aliveBombsList.RemoveAt(0);
            }
            else
            {
                // Die runs before the entry is removed. For the list [A, null, B] the passes are
                // Die A and remove, remove null, Die B and remove, leaving it empty.
                m_aliveBombsList[0].Die();
                m_aliveBombsList.RemoveAt(0);
            }
        }
    }

    //object检查，如果已经回收，则移除列表
    private void UpdateAliveBombsList()
    {
        // The list is edited while it is scanned, so the index is managed by hand instead of using
        // foreach, which would throw on modification.
        for (int i = 0; i < m_aliveBombsList.Count; i++)
        {
            // In Unity, == null is also true for a component whose object has been destroyed, so
            // bombs removed elsewhere are caught here.
            if (m_aliveBombsList[i] == null)
            {
                // Removes by value rather than by index, taking the first element equal to this
                // null-comparing entry.
                m_aliveBombsList.Remove(m_aliveBombsList[i]);
                // Stepping back keeps the scan on the element that has shifted into this slot. For
                // [A, null, B], the null at index 1 is removed, i drops to 0 and then advances to
                // 1, which now holds B, so B is still checked.
                i--;
            }
        }
    }
}
