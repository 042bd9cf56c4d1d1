/*
 * Holds one player's saved progress and equipment as public fields with no behaviour of its own,
 * so every read and write happens in other code. No field has an initializer, so each list and
 * dictionary stays null until something assigns it, and every number starts at zero.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameUserInfo
{
	public string m_name;
	
	public int m_achivedMaxLevel;

	public int m_score;
	public int m_globleMoney;
	public int m_globleJade;
	public int m_hadCostGlobleMoney;

	public bool m_bUnlockTemper;
	public bool m_bGetFirstPrincessGift;
	public bool m_bGetTemperGift;

	public bool m_bWinFirstBattleGame;
	
	public WEAPON_TYPE m_fixedWeaponClothType;
	public WEAPON_TYPE m_fixedWeaponShoesType;
	public WEAPON_TYPE m_fixedWeaponSwordType;
	public WEAPON_TYPE m_fixedWeaponRocketType;
	/// <summary>
	/// The list, the keyed map and the count below each describe owned weapons; nothing here keeps
	/// them in step, so changing one leaves the others as they were.
	/// </summary>
	public List<WEAPON_TYPE> m_hadWeaponsTypeList;
	public Dictionary<int,Weapon> m_hadWeaponsTypeMap;
	public int m_hadWeaponsNumber;

	public WEAPON_TYPE m_currentWeaponClothType;
	public WEAPON_TYPE m_currentWeaponShoesType;
	public WEAPON_TYPE m_currentWeaponSwordType;
	public WEAPON_TYPE m_currentWeaponRocketType;

	public int m_currentWeaponClothIdType;
	public int m_currentWeaponShoesIdType;
	public int m_currentWeaponSwordIdType;
	public int m_currentWeaponRocketIdType;

	public float m_maxHeight;

	public PROPERTY_TYPE m_currentPropertyAddHealthType;
	public PROPERTY_TYPE m_currentPropertyAddStrengthType;
	public PROPERTY_TYPE m_currentPropertyAddPlayerSpeedType;
	public PROPERTY_TYPE m_currentPropertyAddSpeedLimitType;
	public PROPERTY_TYPE m_currentPropertyGetMoreCoinType;
	public PROPERTY_TYPE m_currentPropertyExternGetSpeedType;
	public PROPERTY_TYPE m_currentPropertyReduceSpeedLoseType;
	public PROPERTY_TYPE m_currentPropertyMaxSpeedLevelType;

	public List<PRINCESS_TYPE> m_hasSavedPrincessList;

	/// <summary>
	/// Holds counts per item type; reading a type never added through the indexer throws
	/// KeyNotFoundException, so lookups need TryGetValue or ContainsKey.
	/// </summary>
	public Dictionary<ITEM_TYPE, int> m_itemMap;

	public int m_battleScore;
	public int m_bpScore;

	public List<DECORATE_TYPE> m_hadDecorateTypeList;
	public DECORATE_TYPE m_currentDecorate;

	/// <summary>
	/// Nothing in this class keeps the current value at or below the maximum.
	/// </summary>
	public int m_fatigueValue;
	public int m_maxFatigueValue;

	public Dictionary<BASE_MATERIAL_TYPE, int> m_baseMaterialMap;

	public Dictionary<ADVANCED_MATERIAL_TYPE,int> m_advancedMaterialMap;

	public List<int> m_hadBpGiftList;

	public List<int> m_hadBPRankGiftList;

	public List<int> m_hasAwardIdList;

	public bool m_bStudyRegist;
	public bool m_bStudyStartGame;
	public bool m_bStudyCollection;
	public bool m_bStudyTemper;
	public bool m_bStudyBattle;

	public string m_lastBoardModeId;
}
