/*
 * Runs the menu window. Awake wires each button to a Common.ui.SwitchWin path and fetches the
 * push-message and time-reward models. Two notices refresh state: push messages update the mail
 * tip, and time-reward pushes restart a countdown. Update polls that countdown each frame and
 * shows m_tip_zadb once it reaches zero. OnShow runs both refreshes, so the tips are current
 * whenever the window opens.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Interfaces;

public class MenuMediator : GWindow, INoticeResponder{
	
	public GameObject m_btn_back;			//返回
	//按钮
	public GameObject m_btn_mail;			//邮件
	
	public GameObject m_btn_fan;			//同人
	
	public GameObject m_btn_ill;			//图鉴
	public GameObject m_btn_timereward;		//免费时间豆
	public GameObject m_btn_record;			//战报
	public GameObject m_btn_info;			//个人
	public GameObject m_btn_sys;			//系统
	
	
	public GameObject m_btn_help;			//帮助
	
	public GameObject m_tip_mail;			//邮件提示
	PushMsgModel mPushMsgModel;
	
	public GameObject m_tip_zadb;			//扎豆倒计时
	/// <summary>
	/// Remaining countdown in whole seconds, recomputed from the model rather than decremented.
	/// </summary>
	int cd=0;
	/// <summary>
	/// True only while a countdown is running; Update does nothing otherwise.
	/// </summary>
	bool isUpdate=false;
	//数据层model
	TimeRewardModel mTimeRewardModel;
	
	// Use this for initialization
	void Awake ()	
	{
		//初始化按钮点击事件
		UIEventListener.Get(m_btn_mail).onClick+=new UIEventListener.VoidDelegate(onMailWinClick);
		UIEventListener.Get(m_btn_back).onClick+=new UIEventListener.VoidDelegate(onBackClick);
		UIEventListener.Get(m_btn_fan).onClick+=new UIEventListener.VoidDelegate(onFanWinClick);
		UIEventListener.Get(m_btn_ill).onClick+=new UIEventListener.VoidDelegate(onIllustrationMenusWinClick);
		UIEventListener.Get(m_btn_timereward).onClick+=new UIEventListener.VoidDelegate(onTimeRewardClick);
		UIEventListener.Get(m_btn_record).onClick+=new UIEventListener.VoidDelegate(onBattleRecordWinClick);
		UIEventListener.Get(m_btn_info).onClick+=new UIEventListener.VoidDelegate(onInfoClick);
		UIEventListener.Get(m_btn_sys).onClick+=new UIEventListener.VoidDelegate(onSysClick);
		UIEventListener.Get(m_btn_help).onClick+=new UIEventListener.VoidDelegate(onHelpClick);
		mPushMsgModel=Common.facade.RetrieveModel("PushMsgModel") as PushMsgModel;
		mTimeRewardModel=Common.facade.RetrieveModel("TimeRewardModel") as TimeRewardModel;
	}
	
	//免费时间豆
	private void onTimeRewardClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/TimeReward/TimeRewardWin");
	}
	
	//帮助
	private void onHelpClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Help/HelpWin");
	}
	
	//点击系统设置
	private void onSysClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Menu/SystemSettingsWin");
	}
	
	//点击个人详情
	private void onInfoClick(GameObject go)
	{
		Common.ui.SwitchWin ("UI/Illustration/PerInfoWin");
	}
	
	//向邮件界面跳转按钮响应
	private void onMailWinClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Mail/MailWin");
	}
	
	//返回主界面
	private void onBackClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/MainUI/MainUI");
	}
	
	//同人页面
	private void onFanWinClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Menu/FanWin");
	}
	
	//图鉴页面
	private void onIllustrationMenusWinClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Illustration/IllustrationsMenusWin");
	}
	
	//向活动界面跳转按钮响应
	private void onActivityWinClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/Activity/ActivityWin");
	}
	
	//战报页面
	private void onBattleRecordWinClick(GameObject go)
	{
		Common.ui.SwitchWin("UI/BattleRecord/FightingWin");
	}


	//============================Notice Controller===================================
	
	//通知定义
	private IList<string> _noticeList = new string[]{"mv_push_msg_succ","mv_get_cur_time_reward_push_succ"};
	
	public IList<string> NotificationList()
	{
		return _noticeList;
	}
	
	public void NotifyHandler(INotification note)
	{
		//工程特定
		switch(note.Type)
		{
			//消息推送成功
			case "mv_push_msg_succ":
				SetPrompt();
				break;
			case "mv_get_cur_time_reward_push_succ":
				onTimePushSucc();
				break;
				
		}

	}
	
	//发送通知成功状态
	private void onTimePushSucc()
	{
		// A CD of -1 means no countdown is active: the tip stays hidden and Update stops.
		if(mTimeRewardModel.CD==-1)
		{
			m_tip_zadb.SetActive(false);
			isUpdate=false;
			return;
		}
		// Remaining time is CD minus the seconds elapsed since curtimeCd, truncated by the int
		// cast. For example, CD 60 stamped at 100 s and read at 130.7 s gives 29.
		cd =(int) (mTimeRewardModel.CD-(Time.realtimeSinceStartup-mTimeRewardModel.curtimeCd));
		m_tip_zadb.SetActive(false);
		isUpdate=true;
	}
	void Update()
	{
		if(isUpdate)
		{
			// While cd is positive it is recomputed each frame. The first frame it is 0 or less,
			// the tip appears and polling stops, so a cd already spent shows the tip on the next
			// Update.
			if(cd>0)
			{				
				cd =(int) (mTimeRewardModel.CD-(Time.realtimeSinceStartup-mTimeRewardModel.curtimeCd));
				m_tip_zadb.SetActive(false);
				isUpdate=true;
			}else
			{
				m_tip_zadb.SetActive(true);	
				isUpdate=false;
			}
		}
	}
	
	//窗口显示方法
	public override void OnShow(object data)
	{
		SetPrompt();
		onTimePushSucc();
	}
	
	//设置提示符显示
	private void SetPrompt()
	{
		// Only entry 8 of pushMsgDic is counted; the mail tip shows when that count is above 0.
		m_tip_mail.SetActive(false);
		int mailNum = 0;
		if (mPushMsgModel.pushMsgDic.ContainsKey (8)) {
			mailNum+=mPushMsgModel.pushMsgDic[8];
		}
		if(mailNum>0)m_tip_mail.SetActive(true);	
	}
}
