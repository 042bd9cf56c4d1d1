/*
 * The player, reachable through m_pIns. It holds speed data, a WeaponManager built in Start from
 * this object, and the sprites currently shown for each action, which the scene setup fills.
 */
using UnityEngine;
using Sprite = EasyMotion2D.Sprite;

public class Player : MonoBehaviour
{
	public static Player m_pIns;

	public bool m_bTest = false;
	public SpeedManager m_speedManager = new SpeedManager();
	public WeaponManager m_weaponManager;

	// 动作中当前的 Sprite, 换装时被替换为新的
	public Sprite[] m_oldSpritesClothIdle;
	public Sprite[] m_oldSpritesClothAttack;
	public Sprite[] m_oldSpritesClothRespawn;
	public Sprite[] m_oldSpritesClothMainMenu;
	public Sprite[] m_oldSpritesClothPrepare;
	public Sprite m_oldSpriteShoes;
	public Sprite m_oldSpriteSword;

	void Awake()
	{
		m_pIns = this;
	}

	void Start()
	{
		m_weaponManager = new WeaponManager(gameObject);
	}
}
