/*
 * Drives rising lava through a small state machine. Each active frame, Update recomputes the
 * player speed the lava compares against, lets CompareSpeedLogic switch states on low speed or on
 * battle trigger flags, then runs the current state's ProcessLogic. ChangeState ends the old state
 * object, builds a new one for the requested type and begins it with this Magma. MagmaSpreadLogic
 * is the public rise step, and it can itself switch the lava to drowning or disappearing. Start
 * publishes the instance as the static m_pIns before calling Init.
 */
using UnityEngine;

public class Magma : MonoBehaviour
{
	// 猛幗上升速度， 跟玩家目前的飛行高度有關, 是個估算參考值, 不是玩家實際的飛行高度, 所以打的過程可能會出現比較高的錯覺

	public float m_needSpeed; // 猛幗不進入激活狀態需要的玩家速度
	public float m_calPosition;
	public float m_dieNode;
	/// <summary>
	/// Recomputed in Update each active frame as the lava's world y plus 840.
	/// </summary>
	public float m_diePositionToPlayer;
	public MagmaStateBase m_state;
	public MAGMA_STATE_TYPE m_stateType;
	/// <summary>
	/// MagmaSpreadLogic compares m_spreadTiming with m_spreadTime (3 after Init); nothing in this
	/// class advances m_spreadTiming.
	/// </summary>
	public float m_spreadTime;
	public float m_spreadTiming;
	/// <summary>
	/// Stays null until Start has run.
	/// </summary>
	public static Magma m_pIns;

	public MAGMA_APPEAR_TRIGGER_TYPE m_triggerType;

	/// <summary>
	/// These flags are one-shot requests. CompareSpeedLogic clears a flag when it switches state
	/// for it, and leaves the flag set while the lava is already in the target state.
	/// </summary>
	public bool m_bBattleTriggerAppear;
	public bool m_bBattleTriggerDrowning;
	public bool m_bBattleTriggerDisappear;

	/// <summary>
	/// While this is true, MagmaSpeedCalculate pins m_needSpeed at 100.
	/// </summary>
	public bool m_bDrown;
	public bool m_bTestNotMagma_EnemyLogic;

	// Use this for initialization
	void Start () 
	{
		m_pIns = this;
		Init();
	}

	/// <summary>
	/// Puts the lava at local y -3650, the same height Destroy uses, and starts in the disappear
	/// state.
	/// </summary>
	public void Init()
	{
		m_bDrown = false;
		transform.localPosition = new Vector3(0f, -3650f, 0f);
		m_needSpeed = 30f;
		m_dieNode = 650f;
		m_spreadTime = 3f;
		m_triggerType = MAGMA_APPEAR_TRIGGER_TYPE.NONE;

		ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR);
	}
	
	// Update is called once per frame
	void Update() 
	{
		// The early returns skip everything below, including the current state's ProcessLogic, so
		// the lava freezes.
		if(Player.m_pIns.m_bTest == true)
			return;

		if(GameRunningData.m_pIns.IsPause() == true)
			return;

		if(m_bTestNotMagma_EnemyLogic == true)
			return;			// 這是玩家跟敵人的測試用的, 這舉動跟岩漿一點關係也沒有, 不能送BATTLE_MATCH給外掛, 不然會被認定作弊導致要斷後續的網路連線

		if(GameRunningData.m_pIns.m_gameRunningType != GAME_RUNNING_TYPE.GAME_PLAYING || GameRunningData.m_pIns.m_bBattleModeCanDie == false)
			return;


		// 這邊規則根LevelManager.m_pIns.m_levelState 可能會有衝突, 因為這邊式用來判斷boss戰時岩漿不會呈現明顯上升, 不是用來做表現
		// 如果是還在boss戰過程中, 就在那邊保持一個固定高度, 手機版是會動到
		if(LevelManager.m_pIns.m_bBossTime == true)
		{
			// 如果boss戰時間進入且對戰模式不是BATTLE_HEIGHT_AI時, 代表是多人玩家跟玩家比較高度
			// 這時候岩漿呈現完全消失狀態	// 別人這時候也看不到你的岩漿
			if(GameRunningData.m_pIns.m_battleType != BATTLE_TYPE.BATTLE_AI && GameRunningData.m_pIns.m_battleType != BATTLE_TYPE.BATTLE_MATCH)
			{
				// Checking the type first avoids restarting the disappear state on every boss
				// frame. The speed and trigger logic below still runs afterwards.
				if(m_stateType != MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR)
					ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR);
			}
		}

		m_diePositionToPlayer = transform.position.y + 840f;
		MagmaSpeedCalculate();
		CompareSpeedLogic();
		
		m_state.ProcessLogic();
	}

	private void MagmaSpeedCalculate()
	{
		if(m_bDrown == true)
		{
			m_needSpeed = 100f;

			return;
		}

		// 5000以下小於300低速的, 以上進入高速模式
		if(Player.m_pIns.m_speedManager.m_currentFlyHeight < 5000f)
			m_needSpeed = Player.m_pIns.m_speedManager.m_currentFlyHeight / 100f + 20f;
		else
			m_needSpeed = Player.m_pIns.m_speedManager.m_currentFlyHeight / 300f + 53.33333f;
	}

	public void CompareSpeedLogic()
	{
		// 猛幗上升到一個高度會觸發上升
		if(m_stateType == MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR)	// 有些Boss戰之後後岩漿還會消失, 這時候消失狀態是因為Boss戰的關係, 如果是玩家速度太慢導致岩漿消失, 到boss戰之後不會再繼續上升
		{
			// Appearing requires a speed at or below the threshold, so equal speed also triggers
			// it.
			if(Player.m_pIns.m_speedManager.m_currentFlySpeed <= m_needSpeed)
			{
				if(LevelManager.m_pIns.m_bBossTime == false) // 目前Boss戰中岩漿只能出現不能上升
				{
					m_triggerType = MAGMA_APPEAR_TRIGGER_TYPE.PLAYER_SPEED;
					ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_APPEAR);
				}
			}
		}


		// 這邊是在對戰模式中, 如果和對手高度差大於一定高度, 會觸發岩漿上升
		if(m_bBattleTriggerAppear == true)
		{
			if(m_stateType != MAGMA_STATE_TYPE.MAGMA_STATE_APPEAR)
			{
				m_bBattleTriggerAppear = false;
				m_triggerType = MAGMA_APPEAR_TRIGGER_TYPE.BATTLE_HEIGHT_DIFFERENT_APPEAR;
				ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_APPEAR);
			}
				
		}

		if(m_bBattleTriggerDrowning == true)
		{
			if(m_stateType != MAGMA_STATE_TYPE.MAGMA_STATE_DROWN)
			{
				m_bBattleTriggerDrowning = false;
				m_triggerType = MAGMA_APPEAR_TRIGGER_TYPE.BATTLE_HEIGHT_DIFFERENT_DROWNING;
				ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DROWN);
			}
				
		}

		if(m_bBattleTriggerDisappear == true)
		{
			if(m_stateType != MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR)
			{
				m_bBattleTriggerDisappear = false;
				m_triggerType = MAGMA_APPEAR_TRIGGER_TYPE.BATTLE_HEIGHT_DIFFERENT_DISAPPEAR;
				ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR);
			}
				
		}
	}

	public void MagmaSpreadLogic(MAGMA_APPEAR_TRIGGER_TYPE triggerType)
	{
		// 玩家進入速度觸發, 兩個時間是否有一個先結束, 先結束的一邊就不會動, 大部分遇到的都會是速度達標先結束, 時間一直還沒到
		if(triggerType == MAGMA_APPEAR_TRIGGER_TYPE.PLAYER_SPEED)
		{
			// Before the timer runs out, the lava rises regardless of speed. After that it keeps
			// rising only while speed stays at or below the threshold, switches to drowning once
			// local y passes m_magmaSpreadValue, and switches to disappearing if speed recovers.
			// The rise is m_magmaAppearSpeedValue per second, scaled by deltaTime.
			if(m_spreadTiming >= m_spreadTime)
			{
				if(Player.m_pIns.m_speedManager.m_currentFlySpeed <= m_needSpeed)
				{
					if(transform.localPosition.y <= SpeedLogic.m_pIns.m_magmaSpreadValue)
						transform.Translate(Vector3.up * SpeedLogic.m_pIns.m_magmaAppearSpeedValue * Time.deltaTime);
					else
						ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DROWN);
				}
				else
				{
					ChangeState(MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR);
				}
				
			}
			else
				transform.Translate(Vector3.up * SpeedLogic.m_pIns.m_magmaAppearSpeedValue * Time.deltaTime);
		}
		else
		{
			// 其他兩種上升觸發情形直接無條件上升, 觸發時有撥放動畫, 觸發器關掉後就不會再有這機制往上走
			transform.Translate(Vector3.up * SpeedLogic.m_pIns.m_magmaAppearSpeedValue * Time.deltaTime);
		}
		

		
	}

	public void SetDrown(bool bDrown)
	{
		m_bDrown = bDrown;
	}

	// Boss戰時是一律顯示消退動畫, 因為之後要繼續上升, 消退狀態用拔到下面的方式, 避免混亂跟誤解
	public void Destroy()
	{
		// Only moves the lava down to local y -3650 and keeps x and z; the object and its state
		// are left as they are.
		transform.localPosition = new Vector3(transform.localPosition.x, -3650, transform.localPosition.z);
	}

	public void ChangeState(MAGMA_STATE_TYPE magmaStateType)
	{
		// The old state's EndState runs before the type is replaced. BeginState runs last, so the
		// new state already sees the updated m_stateType.
		if(m_state != null)
			m_state.EndState();

		m_stateType = magmaStateType;

		switch(magmaStateType)
		{
			case MAGMA_STATE_TYPE.MAGMA_STATE_NONE:
				m_state = new MagmaStateBase();
				break;

			case MAGMA_STATE_TYPE.MAGMA_STATE_APPEAR:
				m_state = new MagmaStateAppear();
				break;

			case MAGMA_STATE_TYPE.MAGMA_STATE_DISAPPEAR:
				m_state = new MagmaStateDisAppear();
				break;

			case MAGMA_STATE_TYPE.MAGMA_STATE_SPREAD:
				m_state = new MagmaStateSpread();
				break;

			case MAGMA_STATE_TYPE.MAGMA_STATE_DROWN:
				m_state = new MagmaStateDrown();
				break;

			case MAGMA_STATE_TYPE.MAGMA_STATE_KILL:
				m_state = new MagmaStateKill();
				break;
		}

		m_stateType = magmaStateType;
		m_state.BeginState(this);
	}

}
