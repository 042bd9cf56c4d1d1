/*
 * Builds a fixed catalogue of equipment stats and prices in memory and hands out its entries and
 * display texts by enum key. The constructor creates an empty map and then runs Init, which fills
 * it with one WeaponPropertyInfo per WEAPON_TYPE, each holding a level, a price, a display name, a
 * description and one to three stat bonuses keyed by WEAPON_PROPERTY_TYPE. GetSingleton creates
 * one shared instance on first use, and GetWeaponPropertyInfo reads from that map. The
 * GetCollectAppearance overloads do not touch the map: each one maps an enum value to a fixed
 * English label and returns an empty string for values it does not list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 装备静态信息
/// </summary>
public class WeaponStaticData
{
	/// <summary>
	/// Shared instance for GetSingleton. It stays null until the first GetSingleton call and is
	/// never reset afterwards, so the table is built at most once through that path.
	/// </summary>
	static WeaponStaticData m_pIns;
	
	/// <summary>
	/// This holds one entry per WEAPON_TYPE added in Init, and WEAPON_TYPE_NONE_NONE is never a key. The
	/// field is public and mutable, so an entry added or removed here changes what every
	/// GetSingleton caller sees.
	/// </summary>
	public Dictionary<WEAPON_TYPE, WeaponPropertyInfo> m_weaponMap;
	
	/// <summary>
	/// The constructor is public, so code that calls new WeaponStaticData() directly gets a second,
	/// separate table. Changes made to that table's map or entries are not seen through
	/// GetSingleton, and the reverse also holds.
	/// </summary>
	public WeaponStaticData ()
	{
		// The map must exist before Init runs, because Init adds every entry to it with Add. If
		// Init ran first, it would throw a NullReferenceException on its first m_weaponMap.Add.
		m_weaponMap = new Dictionary<WEAPON_TYPE, WeaponPropertyInfo> ();
		Init ();
	}
	/// <summary>
	/// Creates the instance lazily. The first call pays for the whole Init run, which builds every
	/// catalogue entry, and every later call returns that same object. Callers therefore share both
	/// the map and the WeaponPropertyInfo objects stored in it.
	/// </summary>
	public static WeaponStaticData GetSingleton() {
		if (m_pIns == null) {
			m_pIns = new WeaponStaticData();	
		}
		return m_pIns;
	}
	
	/// <summary>
	/// WEAPON_TYPE_NONE_NONE is checked first so that it returns null instead of reaching the dictionary
	/// indexer.
	/// </summary>
	public WeaponPropertyInfo GetWeaponPropertyInfo (WEAPON_TYPE weapon_type)
	{
		if (weapon_type == WEAPON_TYPE.WEAPON_TYPE_NONE_NONE) {
			return null;	
		}
		// The indexer throws KeyNotFoundException for any type that Init did not add. Only
		// WEAPON_TYPE_NONE_NONE gets null. The caller receives the stored object itself, so any change
		// it makes is seen by every later lookup.
		return m_weaponMap [weapon_type];
	}

	/// <summary>
	/// Fills m_weaponMap with a fixed block of entries for each equipment line: CLOSE Lv1-7, SHOES
	/// Lv1-7, SWORD Lv1-7, ROCKET Lv1-7, then the CLOTH, SWORD, SHOES and ROCKET collect series.
	/// Each block calls new WeaponPropertyInfo before it sets fields, so no two keys share an
	/// object or a stat map. Init must run only once per instance. A second call makes the first
	/// m_weaponMap.Add throw ArgumentException, because Dictionary.Add rejects a key that is
	/// already present.
	/// </summary>
	public void Init ()
	{
		// Cloth line: its only stat is ADD_HEALTH = 2 + level. Lv1 gives 3, Lv5 gives 7 and Lv7
		// gives 9.
		WeaponPropertyInfo property = new WeaponPropertyInfo ();
		property.m_level = 1;
		// Price is 500 × 2^(level−1). Mathf.Pow returns a float, and the cast to int truncates it.
		// The results are exact powers of two, so nothing is lost: level 1 gives 500 × 1 = 500,
		// level 3 gives 500 × 4 = 2000 and level 5 gives 500 × 16 = 8000.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv1";
		property.m_descriptText = "Add your health!";
		// The key is added only after every field is set, so a throw while the entry is being
		// built leaves this key out of the map.
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv2";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv3";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv4";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv4, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv5";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv5, property);

		// Levels 6 and 7 of the four Lv lines use the exponent level−2 instead of level−1. The
		// price of level 6 is 500 × 2^4 = 8000, which equals the level 5 price, and level 7 costs
		// 500 × 2^5 = 16000.
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		// The name says Lv.Max even though a level-7 entry follows under WEAPON_TYPE_CLOSE_Lv7.
		// Any code that shows m_name for level 6 will display Lv.Max.
		property.m_name = "Cloth Lv.Max";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv6, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 7;
		// With level 7 and exponent level−2, the price is 500 × 2^5 = 16000. Health is 2 + 7 = 9.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Lv7";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOSE_Lv7, property);
		
		// Shoes line: each entry holds two stats, ADD_SPEED = 0.2 × level and REDUCE_CD = 0.1 ×
		// level. Lv1 gives 0.2 and 0.1, and Lv4 gives 0.8 and 0.4. Each property type may appear
		// only once per entry, because the stat map's Add would throw on a repeat.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv1";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv2";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv3";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv4";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv4, property);

		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv5";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		// Same exponent rule as the other level-6 entries: 500 × 2^4 = 8000. Speed is 1.2 and the
		// CD reduction is 0.6, computed as floats.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv.Max";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv6, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 7;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		// Level 7 gives ADD_SPEED 1.4, REDUCE_CD 0.7 and a price of 16000. These are the largest
		// shoes values in the Lv line.
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_name = "Shoes Lv7";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_Lv7, property);
		
		// Sword line: its only stat is ADD_STRENGTH = 10 × level. Lv1 gives 10 and Lv7 gives 70.
		// Prices follow the same 500-doubling rule as the other lines.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv1";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv2";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv3";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv4";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv4, property);

		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv5";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		// Sword Lv6 has strength 60 and costs 8000, the same as Lv5, because of the level−2
		// exponent.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv.Max";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv6, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 7;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Lv7";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_Lv7, property);
		
		// Rocket line, named Dragon: its only stat is DEPARTURE_TOP_SPEED = 30 + 20 × level. Lv1
		// gives 50, Lv3 gives 90 and Lv5 gives 130.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv1";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv2";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv3";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv4";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv4, property);

		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv5";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv.Max";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv6, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 7;
		// Level 7 gives 30 + 140 = 170 top speed and a price of 500 × 2^5 = 16000.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv7";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_Lv7, property);
		
		
		
		// Cloth collect series uses the same health formula as the cloth Lv line, but every one of
		// its six entries uses the exponent level−1. Collect 6 therefore costs 500 × 2^5 = 16000,
		// while CLOSE_Lv6 costs 8000. Both give 8 health.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 1";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 2";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 3";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 4";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_4, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 5";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_HEALTH, 2 + property.m_level);
		property.m_name = "Cloth Collect 6";
		property.m_descriptText = "Add your health!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_6, property);
		
		
		
		// Sword collect series has thirteen levels, all priced with the exponent level−1. The
		// price grows to 500 × 2^12 = 2,048,000 at level 13, with strength 130. That price is an
		// exact power-of-two multiple, so the float result converts to int without rounding and
		// stays well inside the int range.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 1";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 2";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 3";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 4";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 5";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 6";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_6, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 7;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 7";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_7, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 8;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 8";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_8, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 9;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 9";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_9, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 10;
		// Level 10 costs 500 × 2^9 = 256000 and gives strength 100.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 10";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_10, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 11;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 11";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_11, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 12;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 12";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_12, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 13;
		// Level 13 gives the largest price in the whole table, 2,048,000.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_STRENGTH, 10 * property.m_level);
		property.m_name = "Sword Collect 13";
		property.m_descriptText = "Add your Attack Strength!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13, property);



		// Shoes collect entries add a third stat next to speed and CD. REDUCE_SPEED_ATTENUATION =
		// 1.0 − 0.1 × (level − 1) falls as the level rises: level 1 gives 1.0, level 3 gives 0.8
		// and level 6 gives 0.5.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		// For level 1 the subtraction term is 0.1 × 0 = 0, so the value is exactly 1.0. Every
		// higher level is computed in float, so values such as 0.8 are the nearest float, not
		// exact decimals.
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 1";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 2";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 3";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 4";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_4, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 5";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_ADD_SPEED, 0.2f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_CD, 0.1f*property.m_level);
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_REDUCE_SPEED_ATTENUATION, 1.0f-0.1f*(property.m_level-1));
		property.m_name = "Shoes Collect 6";
		property.m_descriptText = "Add your speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_6, property);		
		

		// Rocket collect entries reuse the names Dragon Lv1 to Dragon Lv.Max from the ROCKET_Lv
		// line, so m_name alone does not tell the two series apart. GetCollectAppearanceNameType
		// has no branch for these keys, so it returns an empty string for them.
		property = new WeaponPropertyInfo ();
		property.m_level = 1;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv1";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_1, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 2;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv2";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_2, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 3;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv3";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_3, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 4;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv4";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_4, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 5;
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-1));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv5";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_5, property);
		
		property = new WeaponPropertyInfo ();
		property.m_level = 6;
		// Level 6 here uses the exponent level−2 like the Lv lines, giving 8000, unlike the cloth,
		// sword and shoes collect series. Top speed is 30 + 120 = 150.
		property.m_needMoney = (int)(500f * Mathf.Pow(2f, property.m_level-2));
		property.m_weaponDataMap.Add (WEAPON_PROPERTY_TYPE.WEAPON_PROPERTY_TYPE_DEPARTURE_TOP_SPEED, 30 + 20 * property.m_level);
		property.m_name = "Dragon Lv.Max";
		property.m_descriptText = "Add your Fly Speed!";
		m_weaponMap.Add (WEAPON_TYPE.WEAPON_TYPE_ROCKET_COLLECT_6, property);
	}
	
	/// <summary>
	/// Returns a fixed display label for the cloth, sword and shoes collect types. The label is
	/// tested through an if/else chain of equality checks, so only the first match applies. Any
	/// other WEAPON_TYPE, including every Lv type, the ROCKET_COLLECT types and
	/// WEAPON_TYPE_NONE_NONE, falls through to an empty string instead of throwing. This label is
	/// separate from the m_name stored by Init and may differ from it.
	/// </summary>
	public string GetCollectAppearanceNameType(WEAPON_TYPE weaponType)
	{
		// Empty is the fallback for every value that matches no branch below. A caller can test
		// for string.Empty to tell that no label exists.
		string typeName = string.Empty;
		
		if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_1)
		{
			typeName = "Bamboo ranger's shirt";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_2)
		{
			typeName = "City Detective's coat";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_3)
		{
			typeName = "Coach's coat";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_4)
		{
			typeName = "Warriors armor";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_5)
		{
			typeName = "Royal guard's armor";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_CLOTH_COLLECT_6)
		{
			typeName = "Generals' full plate";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_1)
		{
			typeName = "Bamboo assassin";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_2)
		{
			typeName = "Blue wide blade";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_3)
		{
			typeName = "Scarlet worshiping";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_4)
		{
			typeName = "Hunter's pattern";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_5)
		{
			typeName = "Fire curve";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_6)
		{
			typeName = "Ward off evil spirits";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_7)
		{
			typeName = "King Goujian's sword";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_8)
		{
			typeName = "Seven star ryongyon";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_9)
		{
			typeName = "Soul Reaper";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_10)
		{
			typeName = "Dynasty dragon cutter";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_11)
		{
			typeName = "Ancient lethal weapon";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_12)
		{
			typeName = "Supreme Emperor";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SWORD_COLLECT_13)
		{
			// Unlike the other collect labels, this one is the same text as the m_name that Init
			// stored for SWORD_COLLECT_13.
			typeName = "Sword Collect 13";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_1)
		{
			typeName = "Bamboo ranger's shoes";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_2)
		{
			typeName = "City Detective's boots";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_3)
		{
			typeName = "Coach's boots";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_4)
		{
			typeName = "Warriors boots";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_5)
		{
			typeName = "Royal guard's boots";
		}
		else if(weaponType == WEAPON_TYPE.WEAPON_TYPE_SHOES_COLLECT_6)
		{
			typeName = "Generals' full boots";
		}
		
		// This returns either one of the listed labels or the empty default, never null.
		return typeName;
	}
	
	/// <summary>
	/// Maps each DECORATE_TYPE to a single string in the form name:subtitle, joined by a colon. Any
	/// split into the two parts has to happen in the caller. A value not in this chain returns
	/// string.Empty.
	/// </summary>
	public string GetCollectAppearanceNameType(DECORATE_TYPE decorateType) {
		string typeName = string.Empty;
		if (decorateType == DECORATE_TYPE.CLOTH_TIGER) {
			typeName = "Cloth tiger:Bless peace and health";
		} else if(decorateType == DECORATE_TYPE.OIL_LAMPS) {
			typeName = "Oil lamp:Light up the darkness";
		}else if(decorateType == DECORATE_TYPE.CENSER) {
			typeName = "Censer:Fortunately around you";
		}else if(decorateType == DECORATE_TYPE.ORANGES) {
			typeName = "Orange:Sweet fruit";
		}else if(decorateType == DECORATE_TYPE.MOCKING_DOLL) {
			typeName = "Clay figurine:Civil Caisu";
		}else if(decorateType == DECORATE_TYPE.JADE_CABBAGE) {
			typeName = "Jade cabbage:Priceless treasure";
		}else if(decorateType == DECORATE_TYPE.VASE) {
			typeName = "Vase:Plum blossom";
		}
		
		return typeName;
	}
	/// <summary>
	/// Only ROUGH_CLOTH and ORDINARY_ORE have labels. Any other BASE_MATERIAL_TYPE value gives
	/// string.Empty.
	/// </summary>
	public string GetCollectAppearanceNameType(BASE_MATERIAL_TYPE baseMaterialType) {
		string typeName = string.Empty;
		
		if (baseMaterialType == BASE_MATERIAL_TYPE.ROUGH_CLOTH) {
			typeName = "Cloth";
		}else if(baseMaterialType == BASE_MATERIAL_TYPE.ORDINARY_ORE) {
			typeName = "Metal ore";
		}
		
		return typeName;
	}
	/// <summary>
	/// Labels the three advanced materials, HANTAN_WATER, BRIGHT_STONE and PHOENIX_TAIL. Any other
	/// value returns string.Empty.
	/// </summary>
	public string GetCollectAppearanceNameType(ADVANCED_MATERIAL_TYPE advancedMaterialType)
	{
		string typeName = string.Empty;
		
		if(advancedMaterialType == ADVANCED_MATERIAL_TYPE.HANTAN_WATER)
		{
			typeName = "Millenary ice water";
		}
		else if(advancedMaterialType == ADVANCED_MATERIAL_TYPE.BRIGHT_STONE)
		{
			typeName = "Fairy stone";
		}
		else if(advancedMaterialType == ADVANCED_MATERIAL_TYPE.PHOENIX_TAIL)
		{
			typeName = "Phoenix feather";
		}
		
		return typeName;
	}
	/// <summary>
	/// Describes which upgrade each base material feeds: ROUGH_CLOTH gives armor/shoes and
	/// ORDINARY_ORE gives weapon. This split differs from the advanced materials, where each
	/// material has its own item line.
	/// </summary>
	public string GetCollectAppearanceDescriptType(BASE_MATERIAL_TYPE baseMaterialType) {
		string descriptName = string.Empty;
		
		if (baseMaterialType == BASE_MATERIAL_TYPE.ROUGH_CLOTH) {
			descriptName = "Base armor/shoes upgrade stuff";
		}else if(baseMaterialType == BASE_MATERIAL_TYPE.ORDINARY_ORE) {
			descriptName = "Base weapon upgrade stuff";
		}
		
		return descriptName;
	}
	
	/// <summary>
	/// Each advanced material maps to one item line: HANTAN_WATER to weapon, BRIGHT_STONE to armor
	/// and PHOENIX_TAIL to shoes. Unlisted values return string.Empty, the same as the other lookup
	/// overloads.
	/// </summary>
	public string GetCollectAppearanceDescriptType(ADVANCED_MATERIAL_TYPE advancedMaterialType) {
		string descriptName = string.Empty;
		
		if (advancedMaterialType == ADVANCED_MATERIAL_TYPE.HANTAN_WATER) {
			descriptName = "Advanced weapon upgrade stuff";
		}else if(advancedMaterialType == ADVANCED_MATERIAL_TYPE.BRIGHT_STONE) {
			descriptName = "Advanced armor upgrade stuff";
		}else if(advancedMaterialType == ADVANCED_MATERIAL_TYPE.PHOENIX_TAIL) {
			descriptName = "Advanced shoes upgrade stuff";
		}
		
		return descriptName;
	}
}
