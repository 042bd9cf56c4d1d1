/*
 * Plain data holder for one weapon: its id, category, appearance type, grade, temper number, skill
 * score, and two float maps keyed by SKILL_TYPE.
 */
using UnityEngine;
using System.Collections.Generic;

public class Weapon
{		
	public 	int 								            m_id;
	public  WEAPON_NORMAL_TYPE 				m_weaponNormalType;
	public 	WEAPON_TYPE 				        m_weaponApprearanceType;
	public 	Dictionary<SKILL_TYPE,float> 		m_skillMap;
	public 	Dictionary<SKILL_TYPE,float> 		m_skillGrowthMap;
	public 	WEAPON_GRADE_TYPE		           	weaponGradeType;
	public 	int 					            	m_temperNumber;
	public  float								m_skillScore;
}
