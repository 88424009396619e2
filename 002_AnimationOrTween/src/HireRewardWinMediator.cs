/*
 * Shows the weekly hire-reward list and lets the player claim rewards that the week's spending
 * covers. OnShow asks ArenaModel for the list. The list notification calls InitPage, which fills
 * the looper, indexes each reward by id and counts the claimable ones in numWelfare. A claim reply
 * removes that reward from the looper and the index. Team-change notifications can send the player
 * to the group list. Going back clears the welfare push entry once the count reaches zero.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class HireRewardWinMediator : GWindow, INoticeResponder {
	//prop
	private PlayerModel mPlayerModel;
	private ArenaModel mArenaModel;
	//公有控件
	public UILabel m_txt_consume;
	public GameObject m_btn_back;
	public UIDraggableLooper m_looper;
	/// <summary>
	/// Reward VOs keyed by id, so a claim reply that carries only the id can find the VO to remove
	/// from the looper.
	/// </summary>
	private Dictionary<int,HireRewardVO> mHireRewardItemDic;
	
	//消息通知列表
	private IList<string> _noticeList = new string[]{"mv_get_hire_reward_list_succ",
		"mv_get_hire_reward_succ",
		"mv_pvp_team_change_back"
	};
	private PushMsgModel mPushMsgModel;
	/// <summary>
	/// Number of rewards counted as claimable at load, lowered by one on each successful claim;
	/// onBackClick treats zero as nothing left to claim.
	/// </summary>
	private int numWelfare;
	
	void Awake() {
		this.mPlayerModel = (PlayerModel)Common.facade.RetrieveModel("PlayerModel");
		this.mArenaModel = (ArenaModel)Common.facade.RetrieveModel("ArenaModel");
		this.mPushMsgModel = (PushMsgModel)Common.facade.RetrieveModel("PushMsgModel");
		this.mHireRewardItemDic = new Dictionary<int,HireRewardVO>();
		UIEventListener.Get(this.m_btn_back).onClick = onBackClick;
	}
	
	//注册消息通知
	public  IList<string> NotificationList(){
		return this._noticeList;
	}
	
	//处理消息通知
	public  void NotifyHandler(INotification note){
		switch(note.Type){
		case "mv_get_hire_reward_list_succ":
			this.InitPage();
			break;
		case "mv_get_hire_reward_succ":
			this.getHireRewardSucc((int)note.Body);
			break;
		case "mv_pvp_team_change_back":
			this.teamChangeBack(note.Body as List<int>);
			break;
		}
	}
	
	/// <summary>
	/// list[0] is a player id and list[1] a change type. Type 1 reacts only when the id is this
	/// player, type 3 always reacts, and other types do nothing.
	/// </summary>
	private void teamChangeBack(List<int> list){
		int id = list[0];
		int type = list[1];
		switch(type){
		case 1://踢出
			if(id == this.mPlayerModel.baseProps.playerId){
				ShowTip.CallShowTip(this.giveUpMatchBack,"你已经被踢出了队伍！");
			}
			break;
		case 3://解散
			ShowTip.CallShowTip(this.giveUpMatchBack,"队伍已经解散了！");
			break;
		}
	}
	
	private void giveUpMatchBack(){
		Common.ui.SwitchWin("UI/Arena/RankGroupList");
	}
	
	private void getHireRewardSucc(int id){
		// A reply for an id that is not in the index, such as a repeated reply, is ignored.
		if(this.mHireRewardItemDic.ContainsKey(id)){
			this.m_looper.RemoveElementVO(this.mHireRewardItemDic[id]);
			this.mHireRewardItemDic.Remove(id);
			for(int i = 0; i < this.m_looper.elementsList.Count; i++){
				UIEventListener.Get(this.m_looper.elementsList[i].GetComponent<HireRewardItem>().m_s_state.gameObject).onClick = onGetClick;
			}
			//检查福利大厅是否有可领取的
			this.numWelfare--;
			ShowTip.CallShowTip(null,"领取成功");
		}
	}
	
	private void InitPage(){
		m_txt_consume.text = this.mArenaModel.hireCardsVO.weekcost.ToString();
		this.getHireRewardList();
	}
	
	private void getHireRewardList(){
		this.mHireRewardItemDic.Clear();
		this.m_looper.Clear();
		this.m_looper.elementPrefabName = "UI/Arena/HireRewardItem";
		this.m_looper.isJumpBack = false;
		this.numWelfare = 0;
		for(int i = 0; i < this.mArenaModel.hireRewardList.Count; i++){
			this.m_looper.AddElementVO(this.mArenaModel.hireRewardList[i]);
			// Dictionary.Add throws on a repeated key, so ids in hireRewardList must be unique.
			this.mHireRewardItemDic.Add(this.mArenaModel.hireRewardList[i].id,this.mArenaModel.hireRewardList[i]);
			// Example: weekcost 500 with needjinbi 300 counts as claimable; needjinbi 600 does
			// not.
			if(this.mArenaModel.hireCardsVO.weekcost >= this.mArenaModel.hireRewardList[i].needjinbi){
				this.numWelfare++;
			}
		}
		this.m_looper.StartLoop();
		for(int i = 0; i < this.m_looper.elementsList.Count; i++){
			UIEventListener.Get(this.m_looper.elementsList[i].GetComponent<HireRewardItem>().m_s_state.gameObject).onClick = onGetClick;
		}
	}
	
	private void onGetClick(GameObject go){
		// The clicked object is the state sprite, and its parent carries the HireRewardItem that
		// holds the VO.
		HireRewardVO vo = go.transform.parent.GetComponent<HireRewardItem>().vo as HireRewardVO;
		if(this.mArenaModel.hireCardsVO.weekcost >= vo.needjinbi){
			mArenaModel.DoGetHireRewardAsk(vo.id);
		}
	}
	
	private void onBackClick(GameObject go) {
		if(this.numWelfare == 0 && this.mPushMsgModel.pushMsgDic.ContainsKey((int)WPushMsgType.GROUPWELFARE)){
			this.mPushMsgModel.pushMsgDic.Remove((int)WPushMsgType.GROUPWELFARE);
		}
		
		Common.ui.WinBackToPre(this.gameObject);
	}
	
	//打开窗口
	public override void OnShow(object data){
		this.mArenaModel.DoHireRewardListAsk();
	}
	
	//关闭窗口
	public override void OnHide(){
		this.m_looper.Clear();
		this.mHireRewardItemDic.Clear();
		this.numWelfare = 0;
	}
}
