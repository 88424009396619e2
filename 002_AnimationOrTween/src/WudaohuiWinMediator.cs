/*
 * Drives the main arena window. OnShow requests the window data, and the reply rebuilds three
 * LeitaiItem rows, sets the reward button and starts the fight and challenge countdowns, which
 * Update then ticks down. Resetting the fight countdown takes three round trips: the reset button
 * asks for the cost, the cost reply opens a confirm, and confirming sends the reset, whose reply
 * zeroes the label. checkOver gates fighting and configuring on push-message entry 21.
 */
using Game.FrameWork.Interfaces;
using System;
using System.Collections.Generic;
using UnityEngine;

public class WudaohuiWinMediator : GWindow, INoticeResponder {
	private WudaohuiModel mWudaohuiModel;
	private PushMsgModel mPushMsgModel;

	public GameObject m_btn_back;
	public GameObject m_btn_help;
	public GameObject m_btn_config;
	public UIImageButton m_btn_reward;
	public GameObject m_btn_resetcd;
	public UILabel m_txt_fight_cd;
	public UILabel m_txt_chall_cd;
	public UIGrid m_lt_list;
	private IList<string> _noticeList = new string[] {
		"mv_get_wudaohui_win_succ",
		"mv_get_wudaohui_cd_reset_succ",
		"mv_get_wudaohui_cd_cost_succ",
		"mv_get_wudaohui_reward_succ",
		"mv_get_wudaohui_win_update_succ"
	};

	/// <summary>
	/// These are true while a countdown runs, and Update changes a label only while its flag is
	/// set.
	/// </summary>
	private bool isUpdate_fightcd = false;
	private bool isUpdate_challcd = false;
	/// <summary>
	/// Remaining seconds, recomputed from the model each frame instead of being decremented.
	/// </summary>
	private int cd1;
	private int cd2;
	/// <summary>
	/// Keeps the clicked row's type until callFight runs after the confirm.
	/// </summary>
	private int selectType;

	void Awake() {
		mWudaohuiModel = Common.facade.RetrieveModel ("WudaohuiModel") as WudaohuiModel;
		mPushMsgModel = Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		
		UIEventListener.Get (m_btn_back).onClick += onBackClick;
		UIEventListener.Get (m_btn_resetcd).onClick += onResetCdClick;
		UIEventListener.Get (m_btn_reward.gameObject).onClick += onRewardClick;
		UIEventListener.Get (m_btn_help).onClick += onHelpClick;
		UIEventListener.Get (m_btn_config).onClick += onConfigClick;
	}
	//擂台配置
	private void onConfigClick(GameObject go) {
		if (checkOver())
			return;
		Common.ui.SwitchWin ("UI/wudaohui/ConfigCardWin");
	}
	//规则说明
	private void onHelpClick(GameObject go) {
		Common.ui.SwitchWin ("UI/Help/HelpWin", "help24.html");
	}
	//每日奖励
	private void onRewardClick(GameObject go) {
		mWudaohuiModel.DoWdhRewardAsk ();
	}
	//清理CD
	private void onResetCdClick(GameObject go) {
		// The cost request is sent only while the fight countdown is running.
		if (isUpdate_fightcd) {
			mWudaohuiModel.DoGetWdhFightCDAsk ();
		}
	}
	public IList<string> NotificationList() {
		return _noticeList;
	}

	public void NotifyHandler(INotification note) {
		switch (note.Type) {
			case "mv_get_wudaohui_win_succ":
				onGetWudaohuiWinBack();
				break;
			//重置CD
			case "mv_get_wudaohui_cd_reset_succ":
				onResetCdBack();
				break;
			//CD花钱返回
			case "mv_get_wudaohui_cd_cost_succ":
				onFightCDCost((int)note.Body);
				break;
			//每日奖励成功
			case "mv_get_wudaohui_reward_succ":
				onRewardBack((int)note.Body);
				break;
			//三个擂台数据更新
			case "mv_get_wudaohui_win_update_succ":
				onUpdateWinBack();
				break;
		}
	}
	/// <summary>
	/// Always builds exactly three rows. Rows past lzlist's size get only their title, with no vo
	/// and no fight handler.
	/// </summary>
	private void onUpdateWinBack() {
		MyTools.DestroyChildren (m_lt_list.gameObject);
		var size = mWudaohuiModel.lzlist.Count;
		for(int i=0; i<3;i++){
			GameObject newItem = Common.res.AddChildLocal(m_lt_list.gameObject, "UI/Wudaohui/LeitaiItem");

			LeitaiItem item = newItem.GetComponent<LeitaiItem>();
			if(i<size)
			{
				item.vo = mWudaohuiModel.lzlist[i];
				UIEventListener.Get(item.m_btn_dekaron).onClick = onFightClick;
			}
			item.setType(i+1);
		}
		m_lt_list.repositionNow = true;
	}
	private void onRewardBack(int gold) {
		m_btn_reward.isEnabled = false;
	}
	private void onFightCDCost(int gold) {
		Confirm.ShowConfirm (callBackCd, "【冷却时间清零】",
			                     "需要花费 " + gold);
	}
	private void callBackCd(int isOk) {
		if (isOk == 1) {
			mWudaohuiModel.DoWdhTimresetAsk();
		}
	}
	private void onResetCdBack() {
		// For spans under a day, Substring(3) drops the hour part of "hh:mm:ss"; for example, 125
		// s gives "00:02:05", which shows as "02:05".
		m_txt_fight_cd.text = TimeSpan.FromSeconds (0).ToString().Substring(3);
		isUpdate_fightcd = false;
	}
	private void onGetWudaohuiWinBack() {
		MyTools.DestroyChildren (m_lt_list.gameObject);
		var size = mWudaohuiModel.lzlist.Count;
		for(int i=0; i<3;i++){
			GameObject newItem = Common.res.AddChildLocal(m_lt_list.gameObject, "UI/Wudaohui/LeitaiItem");
			
			LeitaiItem item = newItem.GetComponent<LeitaiItem>();
			if(i<size)
			{
				item.vo = mWudaohuiModel.lzlist[i];
				UIEventListener.Get(item.m_btn_dekaron).onClick = onFightClick;
			}
			item.setType(i+1);
		}
		m_lt_list.repositionNow = true;
		if (mWudaohuiModel.rewards > 0) {
			m_btn_reward.isEnabled = true;
		} else {
			m_btn_reward.isEnabled = false;
		}
		if (mWudaohuiModel.cd > 0) {
			// Remaining time is the total minus the time since curtimecd. For example, cd 300,
			// curtimecd 1000 and a current time of 1030 give 270, shown as "04:30".
			cd1 = (int)(mWudaohuiModel.cd-(Time.realtimeSinceStartup-mWudaohuiModel.curtimecd));
			m_txt_fight_cd.text = TimeSpan.FromSeconds(cd1).ToString().Substring(3);
			isUpdate_fightcd = true;

		}
		if (mWudaohuiModel.deftime > 0) {
			// Uses the same curtimecd base but shows the full "hh:mm:ss" form.
			cd2 = (int)(mWudaohuiModel.deftime -(Time.realtimeSinceStartup -mWudaohuiModel.curtimecd));
			m_txt_chall_cd.text = TimeSpan.FromSeconds(cd2).ToString();
			isUpdate_challcd = true;
		}
	}
	//开始挑战
	private void onFightClick(GameObject go) {
		if (checkOver())
			return;
		// The button's parent row supplies the type; any type other than 1 to 3 leaves typeStr
		// empty.
		selectType =  (go.transform.parent).GetComponent<LeitaiItem>().vo.type;
		string typeStr = string.Empty;
		switch (selectType) {
			case 1:
				typeStr = "小擂主";
				break;
			case 2:
				typeStr = "大擂主";
				break;
			case 3:
				typeStr = "超级擂主";
				break;
		}

		// The confirm is shown only when no fight countdown is running.
		if (!isUpdate_fightcd) {
			Confirm.ShowConfirm (callFight, "【挑战"+typeStr +"】\n", "需要花费" +
			                     (go.transform.parent).GetComponent<LeitaiItem>().vo.price);
		} else {
			ShowTip.CallShowTip(null, "挑战CD中！",false);
		}
	}
	private void callFight(int isOk) {
		if (isOk == 1) {
			mWudaohuiModel.DoWdhFightAsk(selectType);
		}
	}
	private void onBackClick(GameObject go) {
		Common.ui.SwitchWin ("UI/MainUI/MainUI");
	}

	/// <summary>
	/// The activity counts as over when entry 21 exists with value 0 or 2; a missing entry counts
	/// as not over.
	/// </summary>
	private bool checkOver() { 
		var flag = false;
		if (mPushMsgModel.pushMsgDic.ContainsKey (21)) {
			if (mPushMsgModel.pushMsgDic [21] == 2 || mPushMsgModel.pushMsgDic [21] == 0) {
				flag = true;
			}
		}
		if (flag) {
			ShowTip.CallShowTip(null,"活动已经结束了！",false);
		}
		return flag;
		
	}
	public override void OnHide() {
		MyTools.DestroyChildren(m_lt_list.gameObject);
	}

	public override void OnShow(object data) {
		mWudaohuiModel.DoGetWudaohuiWinAsk ();
	}

	/// <summary>
	/// Each flag is checked on its stored value first. On the first frame it is at or below zero,
	/// the label is set to zero and the flag is cleared.
	/// </summary>
	void Update() {
		if (isUpdate_fightcd) {
			if (cd1 > 0) {
				cd1 = (int)(mWudaohuiModel.cd - (Time.realtimeSinceStartup - mWudaohuiModel.curtimecd));
				m_txt_fight_cd.text = TimeSpan.FromSeconds (cd1).ToString().Substring(3);
			} else {
				m_txt_fight_cd.text = TimeSpan.FromSeconds (0).ToString().Substring(3);
				isUpdate_fightcd = false;
			}
		}
		if (isUpdate_challcd) {
			if (cd2 >0) {
				cd2 = (int)(mWudaohuiModel.deftime -(Time.realtimeSinceStartup -mWudaohuiModel.curtimecd));
				m_txt_chall_cd.text = TimeSpan.FromSeconds(cd2).ToString();
				
			} else {
				m_txt_chall_cd.text = TimeSpan.FromSeconds(0).ToString();
				isUpdate_challcd = false;
			}
		}
	}
}
