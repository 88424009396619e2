/*
 * Shows a ghost ship's level, power, avatar and quality-coloured name, runs its cooldown
 * countdown, and lets the player pick entries of the GayModel list to receive the ship. OnShow
 * fills the ship panel and requests the list, which arrives as the mv_gay_list_update notification
 * and builds the head items whose clicks edit pushnickList. The shared time field drives the
 * countdown in Update and gates the reset and fight buttons. The back and fight buttons both send
 * pushnickList before leaving.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using System;
using Game.FrameWork.Interfaces;
using Game.FrameWork.Utilities;

public class MapGhostShipMediator : GWindow, INoticeResponder {
	
	public UITexture m_t_shipAvatar;//贴图
	public GameObject m_btn_fight;
	public GameObject m_btn_back;
	public GameObject m_btn_cd;
	public GameObject grid;
	public UISlider m_s_lvbar;
	public UILabel m_txt_lv;
	public UILabel m_txt_name;
	public UILabel m_txt_num;
	public UILabel m_txt_cd;
	public UILabel m_txt_cur;
	public UILabel m_txt_max;
	
	private AdventureModel mAdventureModel;
	private GayModel mGayModel;
	private GhostShipModel mGhostShipModel;
	private PlayerModel mPlayerModel;
	private BattleModel mBattleModel;
	/// <summary>
	/// While true, Update recomputes and shows the remaining cooldown each frame; set again
	/// whenever time is recalculated.
	/// </summary>
	private bool isUpdate = true;
	/// <summary>
	/// Remaining cooldown in whole seconds; above zero it blocks fighting and lets the reset button
	/// ask for a cost.
	/// </summary>
	private int time;
	private List<int> pushnickList = new List<int>();
	
	//下面是通知数据定义区--------------
	private IList<string> _noticeList = new []{"mv_gay_list_update",
		"mv_reset_cd_succ","mv_get_cd_cost_succ","mv_get_fight_ghostship_succ"};//定义界面内需要接收的通知
	//通知数据定义区------------
	
	private void Awake(){
		mAdventureModel = Common.facade.RetrieveModel(AdventureModel.NAME) as AdventureModel;
		mGayModel = Common.facade.RetrieveModel(GayModel.NAME) as GayModel;
		mGhostShipModel = Common.facade.RetrieveModel(GhostShipModel.NAME) as GhostShipModel;
		mPlayerModel = Common.facade.RetrieveModel(PlayerModel.NAME) as PlayerModel;
		mBattleModel = Common.facade.RetrieveModel(BattleModel.NAME) as BattleModel;
		
		UIEventListener.Get(m_btn_back).onClick += onBackClick;
		UIEventListener.Get(m_btn_cd).onClick += onResetCdClick;
		UIEventListener.Get(m_btn_fight).onClick += onFightClick;
	}
	/// <summary>
	/// 生命期函数Update.
	/// </summary>
	void Update() {				
		if(isUpdate){
			if(time > 0){
				// Remaining = CD minus real seconds elapsed since the model's curTime, truncated;
				// e.g. CD 300 with 120.7 s elapsed gives 179.
				time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
				// TimeSpan text is hh:mm:ss under a day, so dropping three characters leaves
				// mm:ss, e.g. 179 s shows 02:59.
				m_txt_cd.text = TimeSpan.FromSeconds(time).ToString().Substring(3);
			}else{
				m_txt_cd.text = TimeSpan.FromSeconds(0f).ToString().Substring(3);
				// Countdown stays at 00:00 until a notification or initPage recalculates time.
				isUpdate = false;
			}
		}
	}
	//切换
	private void onBackClick(GameObject go){
		onPushToFriend();
		Common.ui.WinBackToPre(gameObject);
	}
	//重置cd
	private void onResetCdClick(GameObject go){
		if(time > 0){
			// Answered by mv_get_cd_cost_succ, which opens the confirm dialog; its OK leads to
			// DoGetResetCdAsk.
			mGhostShipModel.DoGetCDCostAsk();
		}
	}
	//战斗
	private void onFightClick(GameObject go){
		if(time > 0){
			ShowTip.CallShowTip(null,Lang.Get(Lang.fight_tip),false);
			return;
		}
		mBattleModel.preWinName = "UI/Map/AdventureWin";
		onPushToFriend();
		Common.ui.WinBackToPre(gameObject);
		mGhostShipModel.DoGetFightGhostShipAsk(mPlayerModel.baseProps.playerId, mAdventureModel.ghostShip.id);
	}
	
	public IList<string> NotificationList() {
		return _noticeList;
	}
	
	/// <summary>
	/// 通知处理方法-mvc之间通讯的唯一方式.
	/// </summary>
	public void NotifyHandler(INotification note) {
		switch(note.Type){
		case "mv_gay_list_update":
			onUpdateGayList();
			break;
		case "mv_get_fight_ghostship_succ":
			onGetFightGhostShip();
			break;
		case "mv_reset_cd_succ":
			onResetBack();
			break;
		case "mv_get_cd_cost_succ":
			// The body is cast straight to int, so this notification must carry the cost as an
			// int.
			onCdCostBack((int)note.Body);
			break;
		}            
	}
	//重置cd成功
	private void onResetBack(){
		time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
		isUpdate = true;
	}
	//返回cd花费
	private void onCdCostBack(int beili){
		Confirm.ShowConfirm(callBack, "【冷却时间清零】","需要花费 " + beili.ToString());
	}
	private void callBack(int isOk){
		// Only 1 sends the reset request; its answer mv_reset_cd_succ restarts the countdown in
		// onResetBack.
		if(isOk == 1){
			mGhostShipModel.DoGetResetCdAsk();
		}
	}
	//获得幽灵船战斗记录成功
	private void onGetFightGhostShip(){
		time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
		isUpdate = true;
	}
	//获得水友列表
	private void onUpdateGayList(){
		List<GayVO> gaylist = new List<GayVO>();
		foreach(GayVO vo in mGayModel.gayDic.Values){
			gaylist.Add(vo);
		}
		int selectnum = 0;
		gaylist = randomList(gaylist);
		foreach(GayVO vo in gaylist){
			GameObject myy = Common.res.AddChildLocal(grid,"UI/Gay/GayHead1");
			GayHeadItem item = myy.GetComponent<GayHeadItem>();
			myy.AddComponent<UIDragPanelContents>();
			item.vo = vo;
			// Preselects the first two shuffled entries whose id is not 1, so the preselection can
			// change between openings.
			if(selectnum < 2 && vo.id != 1){
				item.IsSelect = true;
				selectnum++;
			}
			// Keeps pushnickList in step with each head's IsSelect, adding without duplicates and
			// removing deselected ids.
			if(item.IsSelect){
				if(!pushnickList.Contains(vo.id)){
					pushnickList.Add(vo.id);
				}
			}else{
				if(pushnickList.Contains(vo.id)){
					pushnickList.Remove(vo.id);
				}
			}
			UIEventListener.Get(myy).onClick += onGayHeadClick;
		}
		grid.GetComponent<UIGrid>().repositionNow = true;
		m_txt_cur.text = pushnickList.Count.ToString();
		m_txt_max.text = mPlayerModel.heroVO.pushShipMax.ToString();
	}
	//打乱list
	private List<GayVO> randomList(List<GayVO> gaylist){
		List<GayVO> newlist = gaylist;
		// Ten random swaps done in place on the caller's list, which newlist refers to; lists of 0
		// or 1 entries come back unchanged, and n equal to m swaps nothing.
		for(int i =0;i < 10 && newlist.Count > 1;i++){
			int n = UnityEngine.Random.Range(0,newlist.Count);
			int m = UnityEngine.Random.Range(0,newlist.Count);
			GayVO vo = newlist[n];
			newlist[n] = newlist[m];
			newlist[m] = vo;
		}
		return newlist;
	}
	//水友头像点击
	private void onGayHeadClick(GameObject go){
		GayHeadItem item = go.GetComponent<GayHeadItem>();
		if(item.IsSelect){
			item.IsSelect = false;
			if(pushnickList.Contains(item.vo.id)){
				pushnickList.Remove(item.vo.id);
			}
		}else{
			if(!pushnickList.Contains(item.vo.id)){
				// Selection is capped at pushShipMax; a head past the cap stays unselected and a
				// tip is shown.
				if(pushnickList.Count < mPlayerModel.heroVO.pushShipMax){
					pushnickList.Add(item.vo.id);
					item.IsSelect = true;
				}else{
					ShowTip.CallShowTip(null,Lang.Get(Lang.ghostpush_tip),false);
				}
			}
		}
		m_txt_cur.text = pushnickList.Count.ToString();
	}
	//推送幽灵船给水友
	private void onPushToFriend(){
		mGhostShipModel.DoGetPushGhostShipAsk(mAdventureModel.ghostShip.id,pushnickList);
	}
	
	public override void OnShow(object data){
		mGayModel.DoGetGayListAsk();
		initPage();
	}
	//初始化界面
	private void initPage(){
		GhostShipVO vo = mAdventureModel.ghostShip;
		m_s_lvbar.value = 1f;
		m_txt_num.text = vo.power + "/" + vo.power;
		m_txt_lv.text = "Lv" + vo.lv;
		Common.res.GetCard(vo.avatar,delegate (UnityEngine.Object asset) {
			m_t_shipAvatar.mainTexture = asset as Texture;
		});
		m_txt_name.text = vo.name;
		// Quality 1 to 5 picks the name colour; any other value keeps the label's previous colour.
		switch(vo.quality){
			case 1:
			m_txt_name.color = Common.color.ghost_white;
			break;
			case 2:
			m_txt_name.color = Common.color.ghost_green;
			break;
			case 3:
			m_txt_name.color = Common.color.ghost_blue;
			break;
			case 4:
			m_txt_name.color = Common.color.ghost_purple;
			break;
			case 5:
			m_txt_name.color = Common.color.ghost_gold;
			break;
		}
		time = (int)(mGhostShipModel.CD - (Time.realtimeSinceStartup - mGhostShipModel.curTime));
		isUpdate = true;
	}
	
	public override void OnHide(){
		// Emptying the selection and the grid lets the next list update rebuild both.
		pushnickList.Clear();
		m_t_shipAvatar.mainTexture = null;
		MyTools.DestroyChildren(grid);
	}
}
