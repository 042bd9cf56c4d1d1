/* 修改記錄
 * coins1, 2, 3, jade1, 2, 3, 4 是在goole 開發者後台註冊的產物ID
 * 目前靠ID判斷購買成功是哪一個, 道具數量暫時寫死, 修改道具數量需修改此
 */

using UnityEngine;

/// <summary>
/// Relays Android in-app billing callbacks from IABAndroidManager's static events to the main menu.
/// Only billing support and successful purchases change game state; the other handlers just log.
/// </summary>
public class IABAndroidEventListener : MonoBehaviour 
{
	/// <summary>
	/// Handlers are added here and removed in OnDisable in matching pairs, so a disabled or
	/// destroyed listener is no longer called by the static events, and re-enabling it does not add
	/// a handler twice.
	/// </summary>
	void OnEnable()
	{
	    // Listen to all impotant events
	    IABAndroidManager.billingSupportedEvent += billingSupportedEvent;
	    IABAndroidManager.purchaseSignatureVerifiedEvent += purchaseSignatureVerifiedEvent;
		IABAndroidManager.purchaseSucceededEvent += purchaseSucceededEvent;
		IABAndroidManager.purchaseCancelledEvent += purchaseCancelledEvent;
		IABAndroidManager.purchaseRefundedEvent += purchaseRefundedEvent;
		IABAndroidManager.purchaseFailedEvent += purchaseFailedEvent;
		IABAndroidManager.transactionsRestoredEvent += transactionsRestoredEvent;
		IABAndroidManager.transactionRestoreFailedEvent += transactionRestoreFailedEvent;
	}

	void OnDisable()
	{
	    // Remove all event handlers
	    IABAndroidManager.billingSupportedEvent -= billingSupportedEvent;
	    IABAndroidManager.purchaseSignatureVerifiedEvent -= purchaseSignatureVerifiedEvent;
		IABAndroidManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		IABAndroidManager.purchaseCancelledEvent -= purchaseCancelledEvent;
		IABAndroidManager.purchaseRefundedEvent -= purchaseRefundedEvent;
		IABAndroidManager.purchaseFailedEvent -= purchaseFailedEvent;
		IABAndroidManager.transactionsRestoredEvent -= transactionsRestoredEvent;
		IABAndroidManager.transactionRestoreFailedEvent -= transactionRestoreFailedEvent;
	}


	// Use this for initialization
	void Start () 
	{
		// IAB buttons start shielded and stay that way until billingSupportedEvent reports true.
		UIController_MainMenu.m_pIns.SetIABButtonShielded(true);
	}

	void billingSupportedEvent( bool isSupported )
	{
		Debug.Log( "billingSupportedEvent: " + isSupported );
		// Stores the result on the manager singleton so other code can read m_bBillingSupported,
		// and unshields the buttons only when billing is supported.
		IABAndroidManager.m_pIns.m_bBillingSupported = isSupported;
		UIController_MainMenu.m_pIns.SetIABButtonShielded(!isSupported);
	}

	void purchaseSignatureVerifiedEvent(string signedData, string signature)
	{
		Debug.Log("purchaseSignatureVerifiedEvent. signedData: " + signedData + ", signature: " + signature);
	}

	void purchaseSucceededEvent(string productId)
	{
		Debug.Log("purchaseSucceededEvent: " + productId);

		// Product IDs map to a menu index: coins1 to coins3 give 0 to 2, and jade1 to jade4 give 0
		// to 3. For example, "jade3" calls Invoke_BuyJadeSuccess(2). The match is exact and
		// case-sensitive, and an unknown ID grants nothing and is only logged.
		if(productId == "coins1")
			UIController_MainMenu.m_pIns.Invoke_BuyCoinSuccess(0);
		else if(productId == "coins2")
			UIController_MainMenu.m_pIns.Invoke_BuyCoinSuccess(1);
		else if(productId == "coins3")
			UIController_MainMenu.m_pIns.Invoke_BuyCoinSuccess(2);
		
		else if(productId == "jade1")
			UIController_MainMenu.m_pIns.Invoke_BuyJadeSuccess(0);
		else if(productId == "jade2")
			UIController_MainMenu.m_pIns.Invoke_BuyJadeSuccess(1);
		else if(productId == "jade3")
			UIController_MainMenu.m_pIns.Invoke_BuyJadeSuccess(2);
		else if(productId == "jade4")
			UIController_MainMenu.m_pIns.Invoke_BuyJadeSuccess(3);

		else
			Debug.Log("purchaseSucceededEvent Error no ProductID");
			
		
	}

	/// <summary>
	/// The cancel, refund, failure and restore handlers only log, so none of them takes back items
	/// that were already granted.
	/// </summary>
	void purchaseCancelledEvent(string productId)
	{
		Debug.Log("purchaseCancelledEvent: " + productId);
	}

	void purchaseRefundedEvent(string productId)
	{
		Debug.Log("purchaseRefundedEvent: " + productId);
	}

	void purchaseFailedEvent(string productId)
	{
		Debug.Log("purchaseFailedEvent: " + productId);
	}

	void transactionsRestoredEvent()
	{
		Debug.Log("transactionsRestoredEvent");
	}

	void transactionRestoreFailedEvent(string error)
	{
		Debug.Log("transactionRestoreFailedEvent: " + error);
	}


}
