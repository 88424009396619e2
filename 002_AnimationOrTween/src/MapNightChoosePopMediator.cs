/*
 * Popup choosing the map mode before opening the map window: mode 1 starts at map 1, mode 2 at map
 * 101. Mode 2 is allowed only after the mv_night_push_succ answer sets isNightOpen, and OnShow
 * asks for that answer only when the player has a guild.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using System;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Utilities;

public class MapNightChoosePopMediator : GWindow, INoticeResponder {
	
	public GameObject m_btn_Cancel;//取消按钮
	public UILabel m_txt_status;//标题
	public UILabel m_txt_tip;//提示文字
	public GameObject m_btn_night;
	public GameObject m_btn_normal;
	//下面是界面自定义变量定义区
	private bool isNightOpen;
	private ChairmanModel mChairmanModel;
	private PlayerModel mPlayerModel;
	private MapModel mMapModel;
	//上面是界面自定义变量定义区
	public GameObject m_s_night;
	public GameObject m_s_normal;
	public GameObject m_tip_left;
	
	//下面是通知数据定义区--------------
	private IList<string> _noticeList = new []{"mv_night_push_succ"};//定义界面内需要接收的通知
	//通知数据定义区------------
	
	private void Awake(){
		mChairmanModel = Common.facade.RetrieveModel(ChairmanModel.NAME) as ChairmanModel;
		mPlayerModel = Common.facade.RetrieveModel(PlayerModel.NAME) as PlayerModel;
		mMapModel = Common.facade.RetrieveModel(MapModel.NAME) as MapModel;
		
		UIEventListener.Get(m_btn_Cancel).onClick += onCancelClick;
		UIEventListener.Get(m_btn_night).onClick += onNightClick;
		// The sprites are second click targets for the same handlers as the buttons.
		UIEventListener.Get(m_s_night).onClick += onNightClick;
		UIEventListener.Get(m_btn_normal).onClick += onNormalClick;
		UIEventListener.Get(m_s_normal).onClick += onNormalClick;
		UIEventListener.Get(m_tip_left).onClick += onTipClick;
	}
	//切换
	private void onTipClick(GameObject go){
		// Closes this popup before switching to the guild night window.
		Common.ui.ClosePopUpWin(winName);
		Common.ui.SwitchWin("UI/Guild/NightWin");
	}
	//切换到普通模式
	private void onNormalClick(GameObject go){
		mMapModel.mapMode = 1;
		mMapModel.mCurMapId = 1;
		Common.ui.SwitchWin("UI/Map/MapWin");
		Common.ui.ClosePopUpWin(winName);
	}
	//关闭窗口
	private void onCancelClick(GameObject go){
		Common.ui.ClosePopUpWin(winName);
	}
	//切换到极限模式
	private void onNightClick(GameObject go){
		if(isNightOpen){
			mMapModel.mapMode = 2;
			mMapModel.mCurMapId = 101;
			Common.ui.SwitchWin("UI/Map/MapWin");
			Common.ui.ClosePopUpWin(winName);
		}else{
			ShowTip.CallShowTip(null,Lang.Get(Lang.map_night_showalert_tip),false);
		}
	}
	
	public IList<string> NotificationList() {
		return _noticeList;
	}
	
	/// <summary>
	/// 通知处理方法-mvc之间通讯的唯一方式.
	/// </summary>
	public void NotifyHandler(INotification note) {
		switch(note.Type){
		case "mv_night_push_succ":
			onNightPushSucc();
			break;
		}            
	}
	//极限信息
	private void onNightPushSucc(){
		// A coolDownTime of 0 leaves night mode closed, with texts chosen by whether levelGuild
		// reaches 5; any other value opens it.
		if(mChairmanModel.coolDownTime == 0){
			if(mPlayerModel.playerVO.levelGuild >= 5){
				m_txt_status.text = Lang.Get(Lang.map_night_showalert_tip);
				m_txt_tip.text = Lang.Get(Lang.map_tip_3);
			}else{
				m_txt_status.text = Lang.Get(Lang.guild_night_map_tip_close);
				m_txt_tip.text = Lang.Get(Lang.map_tip_1);
			}
			isNightOpen = false;
		}else{
			isNightOpen = true;
			m_txt_status.text = string.Empty;
			m_txt_tip.text = Lang.Get(Lang.map_tip_2);
		}
	}
	
	public override void OnShow(object data){
		// Without a guild no request is sent, so isNightOpen is forced false and only the status
		// text is set.
		if(mPlayerModel.playerVO.hasGuild == 0){
			m_txt_status.text = Lang.Get(Lang.guild_map_tip_close);
			isNightOpen = false;
		}else{
			mChairmanModel.DoStartNightModePushAsk();
		}
	}
	
	public override void OnHide(){
		
	}
}
