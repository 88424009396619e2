/*
 * Shows one boss: head card, level, attack progress, name colour, fight cooldown, escape countdown
 * and a pageable ranking of friends by damage. OnShow sends an info request for a boss id, and the
 * window is filled when the matching notification arrives. Both timers are recomputed every frame
 * from the TreasureModel's bossCD, bossVO.runtime and curtimeCd timestamp rather than decremented,
 * and the isUpdate flags stop the ticking once a timer reaches zero. The fight, cooldown-reset and
 * result notifications drive the remaining transitions.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Game.FrameWork.Interfaces;
public class OpBossInfoWinMediator : GWindow,INoticeResponder {
	private TreasureModel mTreasureModel;	
	private StaticDataModel mStaticDataModel;
	private CardModel mCardModel;
	
	public GameObject m_btn_cd;
	public UILabel m_txt_cd;
	public GameObject m_btn_fight;
	public GameObject m_btn_add;
	public GameObject m_btn_back;
	public CardHeadBase m_btn_head;
	public UISlider m_s_lvbar;
	public UILabel m_txt_lv;
	public UILabel m_txt_energy;
	public UILabel m_txt_name;
	public UILabel m_txt_time;
	public UILabel m_txt_mvp_name;
	public UILabel m_txt_mvp_att;
	public UILabel m_txt_mvp_times;
	public UILabel m_txt_mvp_head;
	public UISprite m_s_left;
	public UISprite m_s_right;
	/// <summary>
	/// Seconds of fight cooldown left; a positive value blocks onFightClick and is the only state
	/// in which onCdClick offers a reset.
	/// </summary>
	private int time_cd = 0;
	private int time_remain = 0;
	/// <summary>
	/// These flags gate the two countdown branches in Update; each branch clears its own flag when
	/// its timer runs out.
	/// </summary>
	private bool isUpdate_cd = true;
	private bool isUpdate_remain = true;
	/// <summary>
	/// Index into friendList of the entry shown in the ranking panel; 0 is the top entry.
	/// </summary>
	private int mvpIndex;
	private List<OpFriendVO> friendList;
	
	/// <summary>
	/// Notification types this mediator receives through NotificationList and dispatches in
	/// NotifyHandler.
	/// </summary>
	private IList<string> _noticeList = new string[]{
		"mv_get_op_boss_list_succ",
		"mv_get_op_boss_cd_succ",
		"mv_get_op_rest_cd_succ",
		"mv_get_op_boss_fight_succ",
		"mv_push_op_point_list_succ"
	};
	
	private void Awake(){
		mTreasureModel = Common.facade.RetrieveModel("TreasureModel") as TreasureModel; 
		mStaticDataModel = Common.facade.RetrieveModel("StaticDataModel") as StaticDataModel;
		mCardModel = Common.facade.RetrieveModel("CardModel") as CardModel;
		
		UIEventListener.Get(m_btn_head.gameObject).onClick += onHeadClick;
		UIEventListener.Get(m_btn_cd).onClick +=onCdClick;
		UIEventListener.Get(m_btn_fight).onClick +=onFightClick;
		UIEventListener.Get(m_btn_add).onClick +=onAddClick;
		UIEventListener.Get(m_btn_back).onClick +=onBackClick;
		UIEventListener.Get(m_s_left.gameObject).onClick +=onLeftClick;
		UIEventListener.Get(m_s_right.gameObject).onClick +=onRightClick;
	}
	
	private void onRightClick(GameObject go){
		// The upper bound is the last index of friendList, which is only assigned when boss info
		// arrives.
		if(mvpIndex < friendList.Count-1){
			mvpIndex ++;
			setMvpPlayer();
		}
	}
	private void onLeftClick(GameObject go){
		if(mvpIndex > 0){
			mvpIndex --;
			setMvpPlayer();
		}
	}
	
	private void onBackClick(GameObject go){
		Common.ui.SwitchWin("UI/Treasure/TreasureWin");
	}
	private void onAddClick(GameObject go){
		print(111111111);
		Common.ui.SwitchWin("UI/Gay/GayAddListWin");
	}
	private void onFightClick(GameObject go){
		// Only a boss of type 1 can be fought; other types show the message from checkBossType
		// instead.
		if(mTreasureModel.bossVO.type != 1){
			ShowTip.CallShowTip(null,checkBossType(mTreasureModel.bossVO.type),false);
			return;
		}
		// A running cooldown also blocks the fight request, so no request is sent until time_cd
		// reaches zero.
		if(time_cd >0){
			ShowTip.CallShowTip(null,Lang.Get(Lang.fight_tip),false);
			return;
		}
		
		mTreasureModel.DoGetOpBossFightAsk(mTreasureModel.bossVO.id);
	}
	private string checkBossType(int type){
		switch (type)
		{
		case 2:
			return "BOSS已经逃走！";
		case 3:
			return "BOSS已被击败！";
		case 4:
			return "BOSS已被击败！";
		case 5:
			return "BOSS已被击败！";
		}
		// Types without a case, including 1, give an empty message.
		return string.Empty;
	}
	
	
	private string setState(){
		string str = string.Empty;
		switch(mTreasureModel.bossVO.type){
		case 1:
			// TimeSpan.ToString gives "hh:mm:ss" for spans under a day, and Substring(3) removes
			// the hours, so 90 seconds show as "01:30".
			str = TimeSpan.FromSeconds(mTreasureModel.bossVO.runtime).ToString().Substring(3)+"后逃跑";
			break;
		case 2:
			str = "已逃跑";
			break;
		case 3:
			str = "[00FF00]已击破[-]";
			break;
		case 4:
			str = "[00FF00]已击破[-]";
			break;
		case 5:
			str = "[00FF00]已击破[-]";
			break;
		}
		return str;
	}

	private void onHeadClick(GameObject go)
	{
		if(go.GetComponent<CardHeadBase>().vo != null){
			Common.ui.OpenPopUpWin("UI/Card/BigCardWin",go.GetComponent<CardHeadBase>().vo,false);
		}
	}
	
	public IList<string> NotificationList ()
	{
		return	_noticeList;
	}
	
	public void NotifyHandler (INotification note)
	{
		switch(note.Type){
		case "mv_get_op_boss_list_succ":
			onGetOpBossInfoBack(note.Body as List<OpFriendVO>);
			break;
		case "mv_get_op_boss_cd_succ":
			onGetOpBossCDBack((int)note.Body);
			break;
		case "mv_get_op_rest_cd_succ":
			onGetOpResetCDBack((int)note.Body);
			break;
		case "mv_get_op_boss_fight_succ":
			onGetOpBossFightBack();
			break;
		case "mv_push_op_point_list_succ":
			onBattleResultBack();
			break;
		}
	}
	private void onBattleResultBack(){
		Common.ui.OpenPopUpWin("UI/Treasure/OpBattleResultWin",null,false);
	}
	private void onGetOpBossFightBack(){
		// The cooldown is bossCD minus the seconds elapsed since curtimeCd; for example, bossCD 60
		// with 15 seconds elapsed gives 45. Setting the flag restarts ticking in Update.
		time_cd = (int)(mTreasureModel.bossCD - (Time.realtimeSinceStartup - mTreasureModel.curtimeCd));	
		isUpdate_cd = true;		
		m_txt_cd.text = TimeSpan.FromSeconds(time_cd).ToString().Substring(3);
	}
	
	/// <summary>
	/// A completed reset zeroes the cooldown, shows "00:00" and stops the cooldown ticker.
	/// </summary>
	private void onGetOpResetCDBack(int p){
		time_cd = 0;
		m_txt_cd.text = TimeSpan.FromSeconds(0).ToString().Substring(3);
		isUpdate_cd = false;
	}
	
	private void onGetOpBossCDBack(int cost){
		// The reset cost is only shown here. The actual reset request is sent from callBack, and
		// only if the dialog returns 1.
		Confirm.ShowConfirm(callBack,"【冷却时间清零】","需要花费 "+ cost.ToString());
	}
	
	private void callBack(int isOk){
		if(isOk == 1){
			mTreasureModel.DoGetOpRestCDAsk(mTreasureModel.bossVO.id);				
		}
	}
	private void onCdClick(GameObject go){
		// A reset is only offered while a cooldown is running.
		if(time_cd >0){
			mTreasureModel.DoGetOpBossCDAsk(mTreasureModel.bossVO.id);
		}
	}
	private void onGetOpBossInfoBack(List<OpFriendVO> list){
		CardVO c = mStaticDataModel.InitCardVoById(mTreasureModel.bossVO.head);
		m_btn_head.GetComponent<CardHeadBase>().vo = c;
		m_btn_head.IsGray = false;
		m_txt_lv.text = mTreasureModel.bossVO.level.ToString();
		m_txt_energy.text = mTreasureModel.bossVO.curAtk.ToString()+"/"+mTreasureModel.bossVO.allAtk.ToString();
		m_txt_name.text = mTreasureModel.bossVO.name;
		switch(mTreasureModel.bossVO.quality){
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
		// Multiplying by 1.0 forces floating-point division, so 30 of 120 gives 0.25 instead of an
		// integer 0.
		m_s_lvbar.value = (float)(mTreasureModel.bossVO.curAtk*1.0/mTreasureModel.bossVO.allAtk);
		
		// Clamping to 0 keeps a finished cooldown from showing a negative time. With 0 the flag
		// below is false, so Update does not tick it.
		time_cd =Math.Max(0,(int)( mTreasureModel.bossCD - (Time.realtimeSinceStartup - mTreasureModel.curtimeCd)));	
		isUpdate_cd = time_cd>0?true:false;		
		m_txt_cd.text = TimeSpan.FromSeconds(time_cd).ToString().Substring(3);
		
		// The escape time uses the same curtimeCd base and only ticks for a type 1 boss that still
		// has time left.
		time_remain =(int)( mTreasureModel.bossVO.runtime - (Time.realtimeSinceStartup - mTreasureModel.curtimeCd));	
		isUpdate_remain = time_remain>0 && mTreasureModel.bossVO.type ==1 ?true:false;
		
		m_txt_time.text = setState();
		friendList = list;
		setMvpPlayer();
		// A type 4 boss also triggers a request for the player's points for that boss.
		if(mTreasureModel.bossVO.type == 4){
			mTreasureModel.DoGetOpMyPointsAsk(mTreasureModel.bossVO.id);
		}
	}
	
	private void Update(){
		if(isUpdate_cd){
			if(time_cd > 0){
				// The value is recomputed from the clock each frame, so frame rate does not affect
				// accuracy.
				time_cd =(int)(mTreasureModel.bossCD - (Time.realtimeSinceStartup - mTreasureModel.curtimeCd));
				m_txt_cd.text = TimeSpan.FromSeconds(time_cd).ToString().Substring(3);		
			}
			else{
				m_txt_cd.text = TimeSpan.FromSeconds(0).ToString().Substring(3);
				isUpdate_cd = false;				
			}
		}
		// When the escape timer runs out, the label switches to the escaped text and ticking stops
		// for good until new info arrives.
		if(isUpdate_remain){
			if(time_remain > 0){
				time_remain =(int)(mTreasureModel.bossVO.runtime - (Time.realtimeSinceStartup - mTreasureModel.curtimeCd));
				m_txt_time.text = TimeSpan.FromSeconds(time_remain).ToString().Substring(3)+"后逃跑";		
			}
			else{
				m_txt_time.text ="已逃跑";
				isUpdate_remain = false;				
			}
		}		
	}
	private void setMvpPlayer(){
		// The arrows hide at the ends of the list. With an empty list, Count-1 is -1, so both
		// arrows hide and placeholder values are shown.
		if(mvpIndex == 0){
			m_s_left.gameObject.SetActive(false);
		}
		else{
			m_s_left.gameObject.SetActive(true);
		}
		if(mvpIndex >= friendList.Count -1){
			m_s_right.gameObject.SetActive(false);
		}
		else{
			m_s_right.gameObject.SetActive(true);
		}
		if(friendList.Count >0){
			m_txt_mvp_name.text = friendList[mvpIndex].name;
			m_txt_mvp_att.text = friendList[mvpIndex].damage.ToString();
			m_txt_mvp_times.text = friendList[mvpIndex].times.ToString();
		}
		else{
			m_txt_mvp_name.text = "无";
			m_txt_mvp_att.text = "0";
			m_txt_mvp_times.text = "0";
		}
		if(mvpIndex ==0){
			m_txt_mvp_head.text = "当前MVP：";
		}
		else{
			// Entries after the first show their rank as mvpIndex+1, so index 2 shows 3.
			m_txt_mvp_head.text = "第"+(mvpIndex+1)+"名：";
		}
	}
	public override void OnShow(object data){
		int bossId = 0;
		if(data == null){
			bossId = mTreasureModel.bossVO.id;
		}
		else{
			// A non-null argument is parsed from its string form as the boss id; a non-numeric
			// value makes int.Parse throw.
			bossId = int.Parse(data.ToString());
		}
		mTreasureModel.DoGetOpBossInfoAsk(bossId);
	}
	
	public override void OnHide(){
		// isUpdate_cd is not cleared here, but with time_cd set to 0 the next Update takes its
		// else branch and clears it.
		isUpdate_remain = false;
		time_cd = 0;
		time_remain = 0;
		m_txt_cd.text = string.Empty;
		m_txt_time.text = string.Empty;
		mvpIndex = 0;
		if(friendList != null){
			// This empties the list instance stored from the last info notification.
			friendList.Clear();
		}
	}
}
