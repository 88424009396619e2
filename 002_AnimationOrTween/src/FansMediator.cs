/*
 * Runs the fans window. Awake wires the five assigned buttons to click handlers. Each handler then
 * does one of three things: switches to another window through Common.ui, opens Common.url_bbs
 * through WPTool, or passes a share request to the current Android activity through Unity's Java
 * bridge.
 */
using UnityEngine;
using WandaoSDK;

public class FansMediator : GWindow {

	public GameObject m_btn_back;
	public GameObject m_btn_activity;
	public GameObject m_weibo_sina;
	public GameObject m_weibo_tencent;
	public GameObject m_weibo_tieba;
	private void Awake()
	{
		UIEventListener.Get(m_btn_back).onClick+=new UIEventListener.VoidDelegate(onBackClick);
		UIEventListener.Get(m_btn_activity).onClick+=new UIEventListener.VoidDelegate(onActivityClick);
		UIEventListener.Get(m_weibo_tieba).onClick+=new UIEventListener.VoidDelegate(onTiebaClick);
		UIEventListener.Get(m_weibo_tencent).onClick+=new UIEventListener.VoidDelegate(onTencentClick);
		UIEventListener.Get(m_weibo_sina).onClick+=new UIEventListener.VoidDelegate(onSinaClick);

		
	}

		
	//点击贴吧
	private void onTiebaClick(GameObject go)
	{
		//打开百度贴吧
		WPTool.JumpToIE(Common.url_bbs);
	}

	//腾讯微博
	private void onTencentClick(GameObject go)
	{
		try {
			// Gets UnityPlayer.currentActivity and calls a Java method on it by name, passing the
			// activity itself as the first argument. The using blocks dispose both Java
			// references. Any exception is caught and dropped, so a failed call leaves the window
			// as it was.
			using(AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
				using (AndroidJavaObject obj_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity")){
                    string shareText = "u18x腾讯分享";
					string shareImage = "http://t11.baidu.com/it/u=1243541161,3146045285&fm=59";
					obj_Activity.Call("TenLoginAndSend",obj_Activity, shareText,shareImage);
				}
			}
		} catch (System.Exception) {
		}
	}
	
	//新浪微博
	private void onSinaClick(GameObject go)
	{
		try {
			using(AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer")){
				using (AndroidJavaObject obj_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity")){
					// Same bridge path as the handler above, but no text or image is passed.
					obj_Activity.Call("LoginAndSend",obj_Activity);
				}
			}
		} catch (System.Exception) {
		}

	}
	
	//点击活动
	private void onActivityClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Activity/ActivityWin");
	}
	
	//返回
	private void onBackClick(GameObject go)
	{
		// Back goes to the same menu window path that SysSettingsMediator's back button uses.
		Common.ui.SwitchWin ("UI/Menu/MenusWin");
	}
}
