/*
 * Maps an EFFECT_TYPE and a world position to a spawned effect GameObject. Awake publishes the
 * instance in the static m_pIns, which callers go through. Most types are created by name through
 * RecycleManager.m_pIns.CreateEffect; scissors is instantiated from its prefab field, and null
 * comes back for NONE, health display and any unmatched type.
 */
using UnityEngine;

public class EffectFactory : MonoBehaviour {
	public GameObject m_effectBomb;
	public GameObject m_effectBombBat;
	public GameObject m_effectEnemyApprear;
	public GameObject m_effectEnemyDisapprear;
	public GameObject m_effectScissors;
	public GameObject m_effectIce;
	public GameObject m_effectInvincible;
	public GameObject m_effectIceElement;
	public GameObject m_effectGlobalScreen_Ice;
	public GameObject m_effectGlobalScreen_Dragon;
	public GameObject m_effectGlobalScreen_FireWorks;
	public GameObject m_effectFireWorksElement;
	public GameObject m_effectGlobalScreen_ColorFireWorks;
	public GameObject m_effectColorFireWorks;
	public GameObject m_effectGoldFlash;
	public GameObject m_effectReduceFatigue;
	public static EffectFactory m_pIns;
	
	public void Awake() {
		// If several EffectFactory objects awake, the last one to run overwrites m_pIns.
		m_pIns = this;
	}
	
	public GameObject GetEffect(EFFECT_TYPE effectType, Vector3 vec) {
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_NONE) {
			Debug.LogError("Return EffectBase" );
			return null;
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_ICE){
			return RecycleManager.m_pIns.CreateEffect("EffectIce",vec);
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_INVINCIBLE) {
			return RecycleManager.m_pIns.CreateEffect("EffectInvincible",vec);
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_BOMB) {
			GameObject goTmp = RecycleManager.m_pIns.CreateEffect("EffectBomb",vec);
			EffectBomb ctlBomb = goTmp.GetComponent<EffectBomb>();
			// Start is invoked by hand, so the bomb's setup runs on every bomb request; a bomb
			// object without an EffectBomb component throws here.
			ctlBomb.Start();
			return goTmp;
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_BOMBBAT) {
			return RecycleManager.m_pIns.CreateEffect("EffectBombBat",vec);
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_ENEMY_APPEAR) {
			return RecycleManager.m_pIns.CreateEffect("EffectEnemyAppear",vec);
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_ENEMY_DISAPPEAR) {
			Debug.Log("Create______________");
			return RecycleManager.m_pIns.CreateEffect("EffectEnemyDisappear",vec);
		}
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_SCISSORS) {
			return (GameObject)Instantiate(m_effectScissors, vec, Quaternion.identity);
		}
		// Health display yields null with no error log, unlike types that reach the end.
		if (effectType == EFFECT_TYPE.EFFECT_TYPE_HEALTH_DISPLAY) {
			return null;
		}
		Debug.LogError("Return Effect is null");
		return null;
	}
}
