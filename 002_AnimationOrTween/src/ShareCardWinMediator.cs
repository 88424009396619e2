/*
 * Shows a share screen for a queue of card ids that comes in through OnShow. Each SetUI call shows
 * the first id's quality, name and head image, then removes that id from the list. Cancel shows
 * the next card while ids remain and closes the window when the list is empty. An empty list shows
 * a general message with the player's own head. Both share buttons only show a "not open" tip, and
 * the window listens to no notices.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PMacro;
using Game.FrameWork.Interfaces;

public class ShareCardWinMediator :GWindow,INoticeResponder {
	
	private PlayerModel mPlayerModel;
	private StaticDataModel mStaticDataModel;
	
	// 控件
	public GameObject m_btn_cancel;   //取消
	public GameObject m_btn_xinlang_share;   //新浪
	public GameObject m_btn_tengxun_share;   //腾讯
	public UITexture m_t_face;   //人物
	public UILabel m_txt_info;  //祝福信息
	public UILabel m_txt_url;   //下载页面地址
	
	/// <summary>
	/// The same List object the caller passed in. RemoveAt changes the caller's list too.
	/// </summary>
	private List<int> list;
	
	private IList<string> _noticeList = new string[] {};
	
	private void Awake()
	{
		mPlayerModel = Common.facade.RetrieveModel("PlayerModel") as PlayerModel;
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		list = new List<int>();
		// 界面按钮事件
		UIEventListener.Get(m_btn_cancel).onClick += onCancelClick;
		UIEventListener.Get(m_btn_xinlang_share).onClick += onXinlangShareClick;
		UIEventListener.Get(m_btn_tengxun_share).onClick += onTengxunShareClick;
	}
	
	// 腾讯分享(暂未开启)
	private void onTengxunShareClick(GameObject go)
	{
		Debug.Log("腾讯分享");
		ShowTip.CallShowTip(null,Lang.Get(Lang.not_open_tip));
	}
	
	// 新浪分享(暂未开启)
	private void onXinlangShareClick(GameObject go)
	{
		Debug.Log("新浪分享");
		ShowTip.CallShowTip(null,Lang.Get(Lang.not_open_tip));
	}
	
	//返回
	void onCancelClick(GameObject go)
	{
		// Example: with ids {5,9}, OnShow shows 5 and leaves {9}. The first cancel shows 9 and
		// leaves {}. The second cancel closes the window.
		if(this.list.Count>0)
		{
			SetUI();
		}
		else
		{
			Common.ui.WinBack(this.gameObject);
		}
	}
	
	#region 系统方法
	
	/// 关注通知列表
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	/// 系统通知处理
	public void NotifyHandler( Game.FrameWork.Interfaces.INotification note )
	{
		
	}
	
	/// 1、界面显示时
	public override void OnShow(object showData)
	{
		// Cast with "as", so data that is not a List<int> gives null.
		this.list = showData as List<int>;
		SetUI();
	}
	
	private void SetUI()
	{
		//获取列表里面强卡的id
		if(this.list.Count==0)
		{
			this.m_txt_info.text = "主人，你太腻害了！快点把伦家……那个……一起带进后宫里玩耍吧！";
			// The head texture loads asynchronously and is drawn in the callback. The text is set
			// at once.
			Common.res.GetHeadL(mPlayerModel.playerVO.headlId, (asset)=>{
				Texture tex = asset as Texture;
				this.m_t_face.FastDrawTexture(tex);
			});
		}
		else
		{
			CardVO cvo = mStaticDataModel.InitCardVoById(list[0]);
			// The [ffe931]…[-] part is NGUI colour markup around the card name.
			this.m_txt_info.text = "主人，你太腻害了！居然获得了"+cvo.localVO.quality+"星[ffe931]"+cvo.localVO.name+"[-]，快点把伦家……那个……一起带进后宫里玩耍吧！";
			Common.res.GetHeadL(cvo.localVO.headlId, (asset)=>{
				Texture tex = asset as Texture;
				this.m_t_face.FastDrawTexture(tex);
			});
			list.RemoveAt(0);
		}
	}
	
	#endregion
}
