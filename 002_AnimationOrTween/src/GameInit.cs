/*
 * Startup component that fills Common's shared references from components on its own object, hooks
 * payment callbacks, reads device IDs and starts managers and preloading. Payment callbacks only
 * store their lists and set a flag. Update forwards each list to the facade as a notification and
 * then clears both, so each result is sent once. Application focus and pause toggle
 * Common.IsAutoReconnect, and quitting closes the game server connection.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameInit : MonoBehaviour {	
	
	public bool isBattleTest;
	public GameObject num_font;

	private bool isListUpdate;
	private List<WPPayment.IAPProductListing> mlistings;
	private bool isReceiptsUpdate;
	private List<string> mReceipts;

	void Start () {
		
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// 3000 is the standard transparent render queue, which keeps this font below effects that
		// use 4000.
		num_font.GetComponent<UIFont> ().material.renderQueue = 3000;
		
		//get client info
		Common.clientInfo = GetComponent<ClientInfo>();	
		
		//get audio manager
		Common.audio = GetComponent<AudioManager>();	
		if (Common.audio == null) {
			Common.audio = gameObject.AddComponent<AudioManager>();
		}
		// Payment is created and initialized only once, but the three handlers are reassigned on
		// every Start.
		if (Common.pay == null) {
			Common.pay = new WPPayment.Payment();
			Common.pay.Init();
		}
		Common.pay.onListingInfo = new WPPayment.Payment.ListingInfoHandler(onListingInfoBack);
		Common.pay.onIAPError = new WPPayment.Payment.IAPErrorHandler(onIAPErrorBack);
		Common.pay.onUnFulfillReceipt = new WPPayment.Payment.UnFulfillReceiptHandler(onUnFulfillReceiptBack);
		
		//get ui manager
		Common.ui = GetComponent("UIManager") as UIManager;

		//get AssetsManager
		Common.res = GetComponent("AssetsManager") as AssetsManager;
		
		//get EColor component
		Common.color = GetComponent<EColor>();

		//get facade
		Common.facade = AppFacade.Instance();		
		// Models are registered before InitManagers runs. Common.ui and Common.res must be set
		// before the preload window and PreLoad calls at the end.
		Common.facade.RegisterModels();

		Common.IsAutoReconnect = false;
		Common.IsInBattleLastRecord = false;
		Common.isInBattle = false;
		Common.IsInPayment = false;
		
		// On non-Android platforms, or if the Java call fails, the exception is swallowed and
		// devId keeps its current value.
		try
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					Common.devId = jo.Call<string>("GetDeviceId");
					Debug.Log("CommondevId"+ Common.devId);
				}
			}
		}
		catch {

		}

		checkForDevId2();
		Application.targetFrameRate = 60;
		InitManagers();
		Common.gserver = GetComponent<GameServer>();
		Common.ui.ShowPreLoadWin();
		Common.res.PreLoad();
	}

	private void onListingInfoBack (List<WPPayment.IAPProductListing> listings)
	{
		mlistings = listings;
		isListUpdate = true;
	}
	
	private void onUnFulfillReceiptBack (List<string> receipts)
	{
		// An empty list is dropped, so no notification is sent for it.
		if (receipts.Count > 0) {
			mReceipts = receipts;
			isReceiptsUpdate = true;
		}
	}
	
	private void onIAPErrorBack (System.Exception e)
	{
		ShowTip.CallShowTip(null, e.ToString(), false);
	}
	
	private void InitManagers()
	{
		if (!isBattleTest) {
			GameManager.Instance();
		}else{
			TestManager.Instance();
		}
		Common.guide = GuideManager.Instance();
	}
	
	
	private void checkForDevId2()
	{
		string id2 = PlayerPrefs.GetString("devId2");
		// Only the first run stores a new ID; later runs reuse the saved one.
		if (string.IsNullOrEmpty(id2)) {
			PlayerPrefs.SetString("devId2", UmengWP.UmengWP.GetDeviceID());
		}
		Common.devId2 = PlayerPrefs.GetString("devId2");
	}
	
	//close the GameServer
	void OnApplicationQuit()
	{
		Common.gserver.Close();
	}
	void OnApplicationFocus(){
		Common.IsAutoReconnect = false;
		Debug.Log("OnApplicationFocus");
	}
	void OnApplicationPause(){
		Common.IsAutoReconnect = true;
		Debug.Log("applicationPause");
	}
	void Update()
	{
		if (isListUpdate) {
			isListUpdate = false;
			if (mlistings != null) {
				Common.facade.SendNotification ("list_update_succ", mlistings);
				mlistings = null;
			}
		}

		if (isReceiptsUpdate) {
			isReceiptsUpdate = false;
			if (mReceipts != null) {
				Common.facade.SendNotification ("unfull_fill_receipt_back", mReceipts);
				mReceipts = null;
			}
		}
	}
}
