/*
 * Runs the 1v1 sign-up window. It shows the entrant count, a countdown and the player's large
 * head, and swaps between the apply buttons and the give-up/config buttons by sign-up state.
 * OnShow asks for the 1v1 team list, and its reply calls InitPage. Join and give-up replies change
 * the count by one and toggle the buttons. While timeupdate is set, Update recomputes the
 * countdown each frame and switches to the rank list when it runs out. While ArenaModel.operate is
 * set, each action only shows a registration-closed tip that leads to the rank list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class Rank1v1WinMediator : GWindow, INoticeResponder {
	//===================== prop ==========================
	private StaticDataModel mStaticDataModel;
	private PlayerModel mPlayerModel;
	private ArenaModel mArenaModel;
	private bool timeupdate;
	/// <summary>
	/// Seconds left: pvpcd minus the real time elapsed since ArenaModel.curTime.
	/// </summary>
	private int cd;
	//=================== pop show的控件 ========================
	//公有控件
	public GameObject m_btn_back;
	public GameObject m_btn_apply;
	public GameObject m_btn_apply_icon;
	public GameObject m_btn_config;
	public GameObject m_btn_giveup;
	/// <summary>
	/// Displayed entrant count. InitPage sets it from pvpnum, and each join or give-up reply moves
	/// it by one.
	/// </summary>
	private int num;
	public UILabel m_txt_num;
	public UILabel m_txt_cd;
	public UITexture m_t_face;
	
	//消息通知列表
	private IList<string> _noticeList = new string[]{"mv_get_pvp_1v1_succ",
		"mv_get_pvp_join_succ",
		"mv_get_giveup_succ",
	};
	
	void Awake() {
		this.mPlayerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
		this.mStaticDataModel = (StaticDataModel)Common.facade.RetrieveModel("StaticDataModel");
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		UIEventListener.Get(this.m_btn_back).onClick = this.onBackClick;
		UIEventListener.Get(this.m_btn_apply).onClick = this.onApplyClick;
		UIEventListener.Get(this.m_btn_apply_icon).onClick = this.onApplyClick;
		UIEventListener.Get(this.m_btn_config).onClick = this.onConfigClick;
		UIEventListener.Get(this.m_btn_giveup).onClick = this.onGiveupClick;
	}
	
	private void onConfigClick(GameObject go){
		if(this.mArenaModel.operate){
			ShowTip.CallShowTip(this.signUpOver,"比赛报名已经截止！");
			return;
		}
		Common.ui.SwitchWin("UI/Arena/ConfigCardWin");
	}
	
	private void onApplyClick(GameObject go){
		if(this.mArenaModel.operate){
			ShowTip.CallShowTip(this.signUpOver,"比赛报名已经截止！");
			return;
		}
		mArenaModel.DoGetJoinGameAsk(this.mArenaModel.pathId);
	}
	
	private void onGiveupClick(GameObject go){
		if(this.mArenaModel.operate){
			ShowTip.CallShowTip(this.signUpOver,"比赛报名已经截止！");
			return;
		}
		mArenaModel.DoGiveUpMatchAsk();
	}
	
	private void signUpOver(){
		Common.ui.SwitchWin("UI/Arena/RankListWin");
	}
	
	//注册消息通知
	public  IList<string> NotificationList(){
		return this._noticeList;
	}
	
	//处理消息通知
	public  void NotifyHandler(INotification note){
		switch(note.Type){
		case "mv_get_pvp_1v1_succ":
			this.InitPage();
			break;
		case "mv_get_pvp_join_succ":
			this.JoinGame();
			break;
		case "mv_get_giveup_succ":
			this.GiveupGame();
			break;
		}
	}
	
	
	private void GiveupGame(){
		this.num = this.num -1;
		this.m_txt_num.text = this.num + " 人";
		this.m_btn_apply.gameObject.SetActive(true);
		this.m_btn_apply_icon.gameObject.SetActive(true);
		this.m_btn_giveup.gameObject.SetActive(false);
		this.m_btn_config.gameObject.SetActive(false);
	}
	
	private void JoinGame(){
		this.num = this.num +1;
		this.m_txt_num.text = this.num + " 人";
		this.m_btn_apply.gameObject.SetActive(false);
		this.m_btn_apply_icon.gameObject.SetActive(false);
		this.m_btn_giveup.gameObject.SetActive(true);
		this.m_btn_config.gameObject.SetActive(true);
	}
	
	private void InitPage(){
		// pvpId equal to pathId means the player is already signed up for this match, so the
		// joined button set is shown.
		if(this.mArenaModel.pvpId == this.mArenaModel.pathId){
			this.JoinGame();
		}else{
			this.GiveupGame();
		}
		// Example: pvpcd 120, curTime 1000 and realtimeSinceStartup 1030 give cd 90.
		this.cd = (int)(this.mArenaModel.pvpcd - (Time.realtimeSinceStartup - this.mArenaModel.curTime));
		this.timeupdate = true;
		// This runs after JoinGame or GiveupGame, so their change of one is overwritten and the
		// label shows pvpnum.
		this.num = this.mArenaModel.pvpnum;
		this.m_txt_num.text = this.num + " 人";
		// The current texture is unloaded before it is cleared.
		Common.res.UnloadAsset(this.m_t_face.mainTexture);
		this.m_t_face.mainTexture = null;
		Common.res.GetHeadL(this.mPlayerModel.playerVO.headlId,(UnityEngine.Object asset)=>{
			this.m_t_face.mainTexture = asset as Texture;
		});
	}
	
	//打开窗口
	public override void OnShow(object data) {
		this.mArenaModel.DoGetTeamList1V1Ask(this.mArenaModel.pathId);
	}
	
	//关闭窗口
	public override void OnHide(){
		// Clearing the flag stops the countdown, so Update does nothing while the window is
		// hidden.
		this.timeupdate = false;
		this.num = 0;
		this.cd = 0;
	}
	
	//关闭弹窗
	private void onBackClick(GameObject go) {
		Common.ui.SwitchWin("UI/Arena/RankApplyWin");
	}
	
	private void Update(){
		if(this.timeupdate){
			// If InitPage leaves cd at zero or below, the first frame goes straight to the else
			// branch and leaves the window.
			if(this.cd > 0){
				this.cd = (int)(this.mArenaModel.pvpcd - (Time.realtimeSinceStartup - this.mArenaModel.curTime));
				// TimeSpan formatting shows 90 seconds as 00:01:30.
				this.m_txt_cd.text = TimeSpan.FromSeconds(this.cd).ToString();
			}else{
				m_txt_cd.text = TimeSpan.FromSeconds(0).ToString();
				this.timeupdate = false;
				Common.ui.SwitchWin("UI/Arena/RankListWin");
			}
		}
	}
}
