/*
 * Holds the client-side state for a set of in-game activities and carries their requests to the
 * server and the replies back. Each public Do…Ask method builds a C2GS request and sends it
 * through Common.gserver. The answer arrives later as a remote_notice_…Back notification, which
 * NotifyHandler routes to a private on…Back handler. A handler acts only when the reply's
 * ErrorCode is 1: it copies the message into fields or lists, then raises an mv_… notification
 * through Common.facade, sometimes with a payload. A Do…Ask call returns nothing, so the getters
 * only show the new data once the matching mv_… notification has fired.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Game.FrameWork.Core;
using Game.FrameWork.Interfaces;
using com.ixsarel.framework.net;
using UnityEngine;

/// <summary>
/// Implements INoticeResponder so server replies can be delivered to it. The constructor registers
/// the instance, so no other code has to subscribe it.
/// </summary>
public class ActivityModel : Model,INoticeResponder{
	public const string NAME = "ActivityModel";

	private int mLuckyPoints = 0;//幸运币

	private string mActivityTitle = string.Empty;
	private string mActivityTime = string.Empty;
	private string mActivityPlace = string.Empty;
	private string mActivityContent = string.Empty;
	private string mActivityBbs1 = string.Empty;
	private string mActivityBbs2 = string.Empty;

	private int mExchangeType = 0; // 兑换方式 0为免费 1为点券兑换
	private int mCurmonth = 0; // 当前月份
	private int mCurday = 0; // 登录天数
	private int mSevenStatus = 0; // 七天奖励领取状态 0为领完 1为没领完
	private int mSevenCurday = 0; // 第几天七天领取
	private int mAllDay = 0; // 一共几天
	/// <summary>
	/// Set to Time.realtimeSinceStartup, in seconds since the app started, and only when the full
	/// VIP week card reply arrives.
	/// </summary>
	private float mCurtime = 0; // 当前时间
	/// <summary>
	/// Local clock stamp taken when VIP week card reward data arrives. Both the full week card
	/// reply and the refresh reply set it, next to the reftime they store.
	/// </summary>
	private float mRefCurtime =0;
	/// <summary>
	/// Local clock stamp taken only by the full VIP week card reply, at the moment it stores
	/// resettime.
	/// </summary>
	private float mResetCurtime =0;
	/// <summary>
	/// Written from the id in a successful secret sea exchange reply. The pool reply stores its id
	/// in mSeaRewardInfoVO.id instead.
	/// </summary>
	private int mSeaid = 0;

	public int seaTreasureTime = 0; // 出海记时

	/// <summary>
	/// Pool entries from the latest secret sea reward reply. They are cleared and refilled as a
	/// whole on each successful reply.
	/// </summary>
	private List<SeaRewardListVO> mSeaRewardList = new List<SeaRewardListVO>();
	/// <summary>
	/// One instance that lives as long as the model. The pool reply overwrites its fields, and the
	/// exchange reply later changes only curpoint.
	/// </summary>
	private SeaRewardInfoVO mSeaRewardInfoVO = new SeaRewardInfoVO();
	private List<ActivityOfficialVO> mActivityOfficialList = new List<ActivityOfficialVO>();

	private List<ActivityTitleVO> mActivityList1 = new List<ActivityTitleVO>();
	private List<ActivityTitleVO> mActivityList2 = new List<ActivityTitleVO>();
	private List<AwardVO> mAwardList = new List<AwardVO>();
	private List<RebateVO> mRebateList = new List<RebateVO>();
	/// <summary>
	/// Replaced by a new object on each successful first-pay or card ASL reply. It reflects
	/// whichever of the two arrived last, and a reference taken earlier keeps the old values.
	/// </summary>
	private ActivityInfoVO mActivityInfoVO = new ActivityInfoVO();
	private List<VIPWageVO> mVIPWageList = new List<VIPWageVO>();
	/// <summary>
	/// A single instance updated field by field by the full, refresh, add-times and lottery
	/// replies. Only its rewardList is ever swapped for a new list.
	/// </summary>
	private VIPWeekCardVO mVipWeekCardVO = new VIPWeekCardVO();
	/// <summary>
	/// Contents from the week card reward list reply, cleared and refilled in place.
	/// </summary>
	private List<VIPWeekListItemVO> mRewardVIPWeekList = new List<VIPWeekListItemVO>();
	/// <summary>
	/// Entries from the lucky ten list reply. A successful reward reply removes the entry whose id
	/// it names.
	/// </summary>
	private List<VIPTenVO> mVIPTenList = new List<VIPTenVO>();
	/// <summary>
	/// Entries from the sea treasure list reply. A successful buy reply then raises the buytimes of
	/// one entry in place.
	/// </summary>
	private List<SeaTreasureVO> mSeaTreasureList = new List<SeaTreasureVO>();

	/// <summary>
	/// Stamped with Time.realtimeSinceStartup by both the jump battle reply and the buy reply, each
	/// time mJumpBattleVO.time is written.
	/// </summary>
	private float mCurJumpBattletime = 0;//挑战记录本记录时间
	private int mFiveStarJifen = 0; // 战场积分
	private List<FiveStarWarVO> mFiveStarWarList = new List<FiveStarWarVO>();

	/// <summary>
	/// This is the only property with a setter. None of the reply handlers here write it.
	/// </summary>
	private int mMonthCardTime = 0;//专属礼包产生时间
	private List<VIPMonthRewardItemVO> mMonthCardBoxList = new List<VIPMonthRewardItemVO>();

	/// <summary>
	/// Purchase count from the month card reward reply. A buy-box reply also updates it, but leaves
	/// mMonthBoxBuyMaxNum unchanged.
	/// </summary>
	private int mMonthBoxBuyNum = 0;
	private int mMonthBoxBuyMaxNum = 0;
	private List<VIPMonthBoxVO> mMonthBoxRewardList = new List<VIPMonthBoxVO>();
	private List<VIPMonthRewardVO> mMonthGetRewardList = new List<VIPMonthRewardVO>();

	/// <summary>
	/// One instance that lives as long as the model. The jump battle reply fills four fields, and
	/// the buy reply then changes only time.
	/// </summary>
	private JumpBattleVO mJumpBattleVO = new JumpBattleVO();

	/// <summary>
	/// Reply notification names returned by NotificationList. NotifyHandler switches on the same
	/// strings, so a new reply type needs an entry here and a case there.
	/// </summary>
	private IList<string> _noticeList = new string[]{
		"remote_notice_GetAwardBack",
		"remote_notice_GetActivityListBack",
		"remote_notice_GetSevenDayListBack",
		"remote_notice_GetSevenDayRewardBack",
		"remote_notice_GetActivityPayBack",
		"remote_notice_GetActivityFirstPayBack",
		"remote_notice_GetActivityCardASLBack",
		"remote_notice_GetActivityCardASLExchangeBack",
		"remote_notice_GetActivityVIPWageBack",
		"remote_notice_GetActivityVIPWageExchangeBack",
		"remote_notice_GetActivityShipBack",
		"remote_notice_GetActivityCodeBack",
		"remote_notice_GetActivityCodeExchangeBack",
		"remote_notice_GetActivityVIPWeekCardBack",
		"remote_notice_GetRefActivityVIPWeekCardBack",
		"remote_notice_GetActivityVIPWeekCardAddTimesBack",
		"remote_notice_GetActivityVIPWeekCardLotteryBack",
		"remote_notice_GetActivityVIPWeekCardRewardListBack",
		"remote_notice_GetActivityVIPTenListBack",
		"remote_notice_GetActivityVIPTenRewardBack",
		"remote_notice_GetJumpBattleBack",
		"remote_notice_GetBuyJumpBattleBack",
		"remote_notice_GetOfficialBack",
		"remote_notice_GetOfficialShowBack",
		"remote_notice_GetActivitFiveStarWarBack",
		"remote_notice_GetActivitFiveStarWarExchangeBack",
		"remote_notice_GetSecretSeaRewardBack",
		"remote_notice_GetSecretSeaRewardExchangeBack",
		"remote_notice_GetMonthCardWinBack",
		"remote_notice_GetMonthCardAllRewardBack",
		"remote_notice_GetBuyBoxBack",
		"remote_notice_GetOpenBoxBack",
		"remote_notice_GetActivityRebatesBack",
		"remote_notice_GetSeaTreasureBack",
		"remote_notice_GetSeaTreasureBuyBack",
		"remote_notice_GetGodSendCardBack",
		"remote_notice_GetGodLotteryBack",
		"remote_notice_GetVIPRevelIslandBack",
		"remote_notice_GetVIPBuyBoxBack",
		"remote_notice_GetVIPBuyKeyBack",
		"remote_notice_GetVIPRevelRewardsBack",
		"remote_notice_GetVIPOpenBoxBack"
	};

	/// <summary>
	/// Written by both the lucky ten list reply and its reward reply, which each take the points
	/// value from the server.
	/// </summary>
	public int luckyPoints
	{
		get { return mLuckyPoints; }
	}

	public int exchangeType
	{
		get { return mExchangeType; }
	}

	public int curmonth
	{
		get { return mCurmonth; }
	}

	public int curday
	{
		get { return mCurday; }
	}

	public int sevenStatus
	{
		get { return mSevenStatus; }
	}

	public int sevenCurday
	{
		get { return mSevenCurday; }
	}

	public int allday
	{
		get { return mAllDay; }
	}

	public float curtime
	{
		get { return mCurtime; }
	}

	public float refcurtime
	{
		get { return mRefCurtime; }
	}

	public float resetCurtime {
		get { return mResetCurtime; }
	}

	private string mPayActivityWarningDes = string.Empty;
	public string payActivityWarningDes
	{
		get { return mPayActivityWarningDes; }
	}

	public string activityTitle
	{
		get { return mActivityTitle; }
	}

	public string activityTime
	{
		get { return mActivityTime; }
	}

	public string activityPlace
	{
		get { return mActivityPlace; }
	}

	public string activityContent
	{
		get { return mActivityContent; }
	}

	public string activityBbs1
	{
		get { return mActivityBbs1; }
	}

	public string activityBbs2
	{
		get { return mActivityBbs2; }
	}

	public int seaid
	{
		get { return mSeaid; }
	}

	/// <summary>
	/// Like the other list getters, this returns the model's own list, not a copy. A caller sees
	/// later refills, and any change the caller makes alters the model.
	/// </summary>
	public List<SeaRewardListVO> seaRewardList
	{
		get { return mSeaRewardList; }
	}

	public SeaRewardInfoVO SeaRewardInfoVO
	{
		get { return mSeaRewardInfoVO; }
	}

	public List<ActivityOfficialVO> activityOfficialList
	{
		get { return mActivityOfficialList; }
	}

	public List<ActivityTitleVO> activityList1
	{
		get { return mActivityList1; }
	}

	public List<ActivityTitleVO> activityList2
	{
		get { return mActivityList2; }
	}

	public List<AwardVO> awardList
	{
		get { return mAwardList; }
	}

	public List<RebateVO> rebateList
	{
		get { return mRebateList; }
	}

	public ActivityInfoVO activityInfoVO
	{
		get { return mActivityInfoVO; }
	}

	public List<VIPWageVO> vipWageList
	{
		get { return mVIPWageList; }
	}

	public VIPWeekCardVO vipWeekCardVO
	{
		get { return mVipWeekCardVO; }
	}

	public List<VIPWeekListItemVO> rewardVIPWeekList
	{
		get { return mRewardVIPWeekList; }
	}

	public List<VIPTenVO> vipTenList
	{
		get { return mVIPTenList; }
	}

	public List<SeaTreasureVO> seaTreasureList
	{
		get { return mSeaTreasureList; }
	}

	public float curJumpBattletime
	{
		get { return mCurJumpBattletime; }
	}

	public int fiveStarJifen
	{
		get { return mFiveStarJifen; }
	}

	public List<FiveStarWarVO> fiveStarWarList
	{
		get { return mFiveStarWarList; }
	}

	/// <summary>
	/// Kept as plain storage for other code. No reply handler in this class writes it.
	/// </summary>
	public int monthCardTime
	{
		get { return mMonthCardTime; }
		set { mMonthCardTime = value; }
	}

	public List<VIPMonthRewardItemVO> monthCardBoxList
	{
		get { return mMonthCardBoxList; }
	}

	public int monthBoxBuyNum
	{
		get { return mMonthBoxBuyNum; }
	}

	public int monthBoxBuyMaxNum
	{
		get { return mMonthBoxBuyMaxNum; }
	}

	public List<VIPMonthBoxVO> monthBoxRewardList
	{
		get { return mMonthBoxRewardList; }
	}

	public List<VIPMonthRewardVO> monthGetRewardList
	{
		get { return mMonthGetRewardList; }
	}

	public JumpBattleVO jumpBattleVO
	{
		get { return mJumpBattleVO; }
	}

	/// <summary>
	/// Registers with Common.facade at once, so replies can reach NotifyHandler as soon as the
	/// object exists.
	/// </summary>
	public ActivityModel() :base()
	{
		Common.facade.RegisterResponder(this);
	}

	/// <summary>
	/// Returns the same array instance each time. It is a fixed-size string array, so adding to it
	/// through the IList interface is not possible.
	/// </summary>
	public IList<string> NotificationList()
	{
		return _noticeList;
	}

	/// <summary>
	/// Dispatches on note.Type. A type with no case is ignored. Every handler reads data.MsgData or
	/// data.ErrorCode first, so the body must be a RemoteMessageVO.
	/// </summary>
	public void NotifyHandler(INotification note)
	{
		switch (note.Type)
		{
		case "remote_notice_GetAwardBack":			// 领取签到奖励
			onGetAwardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityListBack":		// 获取活动列表
			onGetActivityListBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSevenDayListBack":		// 获取七日登陆信息
			onGetSevenDayListBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSevenDayRewardBack":	// 领取七日登陆奖励
			onGetSevenDayRewardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityPayBack":		// 限时充值返利
			onGetActivityPayBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityFirstPayBack":	// 首充豪礼
			onGetActivityFirstPayBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityCardASLBack":	// 军子点券兑换
			onGetActivityCardASLBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityCardASLExchangeBack":	// 阿斯拉回响2选1
			onGetActivityCardASLExchangeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWageBack":	// vip日俸 获取vip列表
			onGetActivityVIPWageBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWageExchangeBack":	// vip日俸 领取vip奖励
			onGetActivityVIPWageExchangeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityShipBack":		// 船长之桨
			onGetActivityShipBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityCodeBack":		// 神秘兑换码
			onGetActivityCodeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityCodeExchangeBack": // 领取礼包
			onGetActivityCodeExchangeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWeekCardBack":	// VIP周卡天天领
			onGetActivityVIPWeekCardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetRefActivityVIPWeekCardBack":	// 刷新VIP周卡奖励列表
			onGetRefActivityVIPWeekCardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWeekCardAddTimesBack":	// 提高抽取次数上限
			onGetActivityVIPWeekCardAddTimesBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWeekCardLotteryBack":	// 领取VIP奖励
			onGetActivityVIPWeekCardLotteryBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPWeekCardRewardListBack":	// VIP本周领取奖励列表
			onGetActivityVIPWeekCardRewardListBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPTenListBack":	// 幸运十元
			onGetActivityVIPWeekTenListBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityVIPTenRewardBack":	// 领取VIP奖励
			onGetActivityVIPTenRewardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetJumpBattleBack":	// 挑战记录本
			onJumpBattleBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetBuyJumpBattleBack":	// 购买挑战卷
			onGetBuyJumpBattleBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetOfficialBack":	// 官方活动列表
			onGetOfficialBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetOfficialShowBack":	// 官方活动详情
			onGetOfficialShowBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivitFiveStarWarBack":
			onGetFiveStarWarBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivitFiveStarWarExchangeBack":
			onGetActivitFiveStarWarExchangeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSecretSeaRewardBack":	// 本期活动的奖池
			onGetSecretSeaRewardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSecretSeaRewardExchangeBack":	//本期活动奖励
			onGetSecretSeaRewardExchangeBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetMonthCardWinBack":	// 用于专属礼包的领取
			onGetMonthCardWinBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetMonthCardAllRewardBack":	// 获取月卡额外奖励
			onGetMonthCardReawrdBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetBuyBoxBack":	// 购买礼包
			onGetBuyBoxBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetOpenBoxBack":
			onGetOpenBoxBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetActivityRebatesBack":	// 累计返利活动
			onActivityRebatesBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSeaTreasureBack":	// 出海寻宝
			onGetSeaTreasureBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetSeaTreasureBuyBack":	// 购买出海寻宝
			onGetSeaTreasureBuyBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetGodSendCardBack":		// 上帝之手 - 获取卡牌列表
			onGodSendCardBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetGodLotteryBack":		// 上帝之手 - 抽取
			onGetGodLotteryBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetVIPRevelIslandBack":	// vip天降宝箱活动
			onGetVIPRevelIslandBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetVIPBuyBoxBack":	// 购买宝箱
			onGetVIPBuyBoxBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetVIPBuyKeyBack":	// 购买钥匙
			onGetVIPBuyKeyBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetVIPRevelRewardsBack":	// 获取天降宝箱可获得奖励
			onGetVIPRevelRewardsBack(note.Body as RemoteMessageVO);
			break;
		case "remote_notice_GetVIPOpenBoxBack":	// 打开宝箱
			onGetVIPOpenBoxBack(note.Body as RemoteMessageVO);
			break;
		}
	}

	// 上帝之手 - 抽取
	private void onGetGodLotteryBack(RemoteMessageVO data)
	{
		// The cast runs before the ErrorCode check, but msg is only read on success. The payload
		// is positional: index 0 is id, 1 is time, 2 is price, and receivers must index it in that
		// order.
		GS2CGetGodLotteryBack msg = data.MsgData as GS2CGetGodLotteryBack;
		if(data.ErrorCode == 1)
		{
			List<int> args = new List<int>();
			args.Add(msg.id);
			args.Add(msg.time);
			args.Add(msg.price);
			Common.facade.SendNotification("mv_get_god_send_lottery_succ",args);
		}
	}

	// 上帝之手 - 获取卡牌列表
	private void onGodSendCardBack(RemoteMessageVO data)
	{
		GS2CGetGodSendCardBack msg = data.MsgData as GS2CGetGodSendCardBack;
		if(data.ErrorCode == 1)
		{
			// The parsed cards are not kept in the model. They travel only as the notification
			// payload, so a view that misses it has to call DoGetGodSendCardAsk again.
			List<GodsendVO> arg = new List<GodsendVO> ();
			for (int i = 0; i < msg.rewardList.Count; i++) 
			{
				arg.Add (GodsendVO.Parse (msg.rewardList [i]));
			}
			Common.facade.SendNotification ("mv_get_god_send_list_succ", arg);
		}
	}

	// 购买出海寻宝
	private void onGetSeaTreasureBuyBack(RemoteMessageVO data)
	{
		GS2CGetSeaTreasureBuyBack msg = data.MsgData as GS2CGetSeaTreasureBuyBack;
		if(data.ErrorCode == 1)
		{
			// Starts as an empty VO so the notification always carries an object. If no entry
			// matches msg.id, that empty VO is sent and no count changes.
			SeaTreasureVO vo = new SeaTreasureVO ();
			for (int i = 0; i < mSeaTreasureList.Count; i++) 
			{
				if (mSeaTreasureList [i].id == msg.id) 
				{
					// The purchase count is raised locally, not read from the reply, and only on
					// the first entry with a matching id. Example: an entry with id 7 and buytimes
					// 2 becomes 3 after a successful buy of id 7.
					mSeaTreasureList [i].buytimes += 1;
					vo = mSeaTreasureList [i];
					break;
				}
			}
			Common.facade.SendNotification ("mv_get_seatreasure_buy_succ", vo);
		}
	}

	// 购买出海寻宝
	public void DoGetSeaTreasureBuyAsk(int id) 
	{
		C2GSGetSeaTreasureBuyAsk remote = new C2GSGetSeaTreasureBuyAsk (id);
		Common.gserver.Send(remote);
	}

	// 获取出海寻宝列表
	private void onGetSeaTreasureBack(RemoteMessageVO data)
	{
		GS2CGetSeaTreasureBack msg = data.MsgData as GS2CGetSeaTreasureBack;
		if(data.ErrorCode == 1)
		{
			// The whole list is rebuilt from the reply, so entries the server no longer sends are
			// dropped, along with any buytimes counted locally.
			mSeaTreasureList.Clear ();
			for (int i = 0; i < msg.rewardList.Count; i++) 
			{
				mSeaTreasureList.Add (SeaTreasureVO.Parse (msg.rewardList [i]));
			}
			Common.facade.SendNotification ("mv_get_seatreasure_list_succ");
		}
	}

	// 获取出海寻宝列表
	public void DoGetSeaTreasureAsk() 
	{
		C2GSGetSeaTreasureAsk remote = new C2GSGetSeaTreasureAsk ();
		Common.gserver.Send(remote);
	}

	// 累计返利返回
	private void onActivityRebatesBack(RemoteMessageVO data) {
		GS2CGetActivityRebatesBack msg = data.MsgData as GS2CGetActivityRebatesBack;
		if(data.ErrorCode == 1)
		{
			// These public fields are set before the notification fires, so receivers can read
			// them together with the list payload.
			rebateRank_line = msg.payAll;
			rebateRank_pre = msg.rebPre;
			// The rank entries are not stored in the model. They exist only as the notification
			// payload.
			List<RebateRankVO> list = new List<RebateRankVO>();
			for (int i = 0; i < msg.rebatesList.Count; i++) {
				list.Add(RebateRankVO.Parse (msg.rebatesList [i]));
			}
			Common.facade.SendNotification("mv_get_activity_rebates_succ", list);
		}
	}

	// 兑换本期活动
	public void DoGetSecretSeaRewardExchangeAsk(int id) {
		C2GSGetSecretSeaRewardExchangeAsk remote = new C2GSGetSecretSeaRewardExchangeAsk (id);
		Common.gserver.Send(remote);
	}

	// 本期活动- 兑换本期活动返回
	private void onGetSecretSeaRewardExchangeBack(RemoteMessageVO data) {
		GS2CGetSecretSeaRewardExchangeBack msg = data.MsgData as GS2CGetSecretSeaRewardExchangeBack;
		if(data.ErrorCode == 1)
		{
			// Only the chosen id and the current points change. The rest of mSeaRewardInfoVO keeps
			// the values from the last pool reply.
			mSeaid = msg.id;
			mSeaRewardInfoVO.curpoint = msg.point;
			Common.facade.SendNotification("mv_get_activity_sea_reward_exchange_succ");
		}
	}

	// 本期活动的奖池
	public void DoGetSecretSeaRewardAsk() {
		C2GSGetSecretSeaRewardAsk remote = new C2GSGetSecretSeaRewardAsk ();
		Common.gserver.Send(remote);
	}

	// 本期活动的奖池返回
	private void onGetSecretSeaRewardBack(RemoteMessageVO data) {
		GS2CGetSecretSeaRewardBack msg = data.MsgData as GS2CGetSecretSeaRewardBack;
		if(data.ErrorCode == 1)
		{
			// Overwrites six fields of the existing info object in place, instead of replacing it,
			// so references to it stay current.
			mSeaRewardInfoVO.id = msg.id;
			mSeaRewardInfoVO.allpoint = msg.allpoint;
			mSeaRewardInfoVO.curpoint = msg.curpoint;
			mSeaRewardInfoVO.firstpoint = msg.firstpoint;
			mSeaRewardInfoVO.pointdesc = msg.pointdesc;
			mSeaRewardInfoVO.perc = msg.perc;
			// The reward list is rebuilt rather than merged, so its order and count follow the
			// reply exactly.
			mSeaRewardList.Clear();
			for (int i = 0; i < msg.rewardlist.Count; i++) {
				mSeaRewardList.Add(SeaRewardListVO.Parse (msg.rewardlist [i]));
			}
			Common.facade.SendNotification("mv_get_activity_sea_reward_list_succ");
		}
	}

	// 官方活动
	public void DoGetOfficialAsk() {
		C2GSGetOfficialAsk remote = new C2GSGetOfficialAsk ();
		Common.gserver.Send(remote);
	}

	// 官方活动返回
	private void onGetOfficialBack(RemoteMessageVO data) {
		GS2CGetOfficialBack msg = data.MsgData as GS2CGetOfficialBack;
		if(data.ErrorCode == 1)
		{
			// The list is rebuilt from the reply. An empty officialist leaves the model with no
			// official activities.
			mActivityOfficialList.Clear();
			for (int i = 0; i < msg.officialist.Count; i++) {
				mActivityOfficialList.Add(ActivityOfficialVO.Parse (msg.officialist [i]));
			}
			Common.facade.SendNotification("mv_get_activity_official_list_succ");
		}
	}

	// 官方活动详情
	public void DoGetOfficialShowAsk(int id) {
		C2GSGetOfficialShowAsk remote = new C2GSGetOfficialShowAsk (id);
		Common.gserver.Send(remote);
	}

	// 官方活动详情返回
	private void onGetOfficialShowBack(RemoteMessageVO data) {
		GS2CGetOfficialShowBack msg = data.MsgData as GS2CGetOfficialShowBack;
		if(data.ErrorCode == 1)
		{
			// The six strings hold the details of whichever id was answered last. Showing another
			// activity needs a new DoGetOfficialShowAsk and its reply.
			mActivityBbs1 = msg.bbs1;
			mActivityBbs2 = msg.bbs2;
			mActivityContent = msg.content;
			mActivityPlace = msg.place;
			mActivityTime = msg.time;
			mActivityTitle = msg.title;
			Common.facade.SendNotification("mv_get_activity_official_show_succ");
		}
	}

	// 购买挑战卷返回
	private void onGetBuyJumpBattleBack(RemoteMessageVO data)
	{
		GS2CGetBuyJumpBattleBack msg = data.MsgData as GS2CGetBuyJumpBattleBack;
		if(data.ErrorCode == 1)
		{
			// Only the time value changes after a purchase. costbeili, des and id keep their
			// values from the last jump battle reply.
			mJumpBattleVO.time = msg.time;
			// The stamp is renewed along with time, so the stored time and the moment it arrived
			// always belong to the same reply.
			mCurJumpBattletime = Time.realtimeSinceStartup;
			Common.facade.SendNotification("mv_buy_activity_jumpbattle_succ");
		}
	}

	// 购买挑战卷
	public void DoGetBuyJumpBattleAsk() {
		C2GSGetBuyJumpBattleAsk remote = new C2GSGetBuyJumpBattleAsk ();
		Common.gserver.Send(remote);
	}

	// 挑战记录本返回
	private void onJumpBattleBack(RemoteMessageVO data) {
		GS2CGetJumpBattleBack msg = data.MsgData as GS2CGetJumpBattleBack;
		if(data.ErrorCode == 1)
		{
			// A full copy of the record. Note that the id comes from msg.Id, with a capital I.
			mJumpBattleVO.costbeili = msg.costbeili;
			mJumpBattleVO.des = msg.des;
			mJumpBattleVO.id = msg.Id;
			mJumpBattleVO.time = msg.time;
			mCurJumpBattletime = Time.realtimeSinceStartup;
			Common.facade.SendNotification("mv_get_activity_jumpbattle_succ");
		}
	}

	// 挑战记录本消息
	public void DoJumpBattleAsk() {
		C2GSGetJumpBattleAsk remote = new C2GSGetJumpBattleAsk ();
		Common.gserver.Send(remote);
	}

	// 幸运十元领取
	private void onGetActivityVIPTenRewardBack(RemoteMessageVO data) {
		GS2CGetActivityVIPTenRewardBack msg = data.MsgData as GS2CGetActivityVIPTenRewardBack;
		if(data.ErrorCode == 1)
		{
			// The points balance is taken from the reply, not computed locally.
			mLuckyPoints = msg.points;
			for (int i = 0; i < mVIPTenList.Count; i++) {
				if (mVIPTenList [i].id == msg.Id) {
					// Removing and then breaking at once takes out only the first entry with that
					// id. It also keeps the loop from stepping over the element that shifts into
					// index i. If no entry matches, the list is unchanged, but the notification
					// still fires with msg.Id.
					mVIPTenList.Remove (mVIPTenList [i]);
					break;
				}
			}
			Common.facade.SendNotification("mv_get_activity_viptenreward_succ",msg.Id);
		}
	}

	// 获取 - 领取奖励
	public void DoGetActivityVIPTenRewardAsk(int id) {
		C2GSGetActivityVIPTenRewardAsk remote = new C2GSGetActivityVIPTenRewardAsk (id);
		Common.gserver.Send(remote);
	}

	// 幸运十元
	private void onGetActivityVIPWeekTenListBack(RemoteMessageVO data) {
		GS2CGetActivityVIPTenListBack msg = data.MsgData as GS2CGetActivityVIPTenListBack;
		if(data.ErrorCode == 1)
		{
			// The payload is positional: index 0 is ratepoints, 1 is everypoints, 2 is Id. The
			// other values go into fields and into mVIPTenList.
			List<int> args = new List<int>();
			args.Add (msg.ratepoints);
			args.Add (msg.everypoints);
			args.Add (msg.Id);
			mLuckyPoints = msg.points;
			mExchangeType = msg.exchangeType;
			mVIPTenList.Clear ();
			for (int i = 0; i < msg.rewardlist.Count; i++) {
				mVIPTenList.Add(VIPTenVO.Parse (msg.rewardlist [i]));
			}
			Common.facade.SendNotification("mv_get_activity_vipten_list_succ",args);
		}
	}

	// 获取 - 当前VIP周卡幸运十元选择列表信息
	public void DoGetActivityVIPWeekTenListAsk() {
		C2GSGetActivityVIPTenListAsk remote = new C2GSGetActivityVIPTenListAsk ();
		Common.gserver.Send(remote);
	}

	// 获取 - 雇佣佣兵列表
	private void onGetActivityVIPWeekCardRewardListBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWeekCardRewardListBack msg = data.MsgData as GS2CGetActivityVIPWeekCardRewardListBack;
		if(data.ErrorCode == 1)
		{
			mRewardVIPWeekList.Clear ();
			for (int i = 0; i < msg.rewardlist.Count; i++) {
				mRewardVIPWeekList.Add (VIPWeekListItemVO.Parse (msg.rewardlist [i]));
			}
			Common.facade.SendNotification ("mv_get_activity_vipweekcard_rewardlist_succ");
		}
	}

	// 获取 - 雇佣佣兵列表
	public void DoGetActivityVIPWeekCardRewardListAsk() {
		C2GSGetActivityVIPWeekCardRewardListAsk remote = new C2GSGetActivityVIPWeekCardRewardListAsk ();
		Common.gserver.Send(remote);
	}

	// 雇佣佣兵
	private void onGetActivityVIPWeekCardLotteryBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWeekCardLotteryBack msg = data.MsgData as GS2CGetActivityVIPWeekCardLotteryBack;
		if(data.ErrorCode == 1)
		{
			// costpoints and points come from the server, but the draw count is counted locally.
			// Example: curlotterynum 3 becomes 4, while curmaxlotterynum stays as the last full or
			// add-times reply set it.
			mVipWeekCardVO.costpoints = msg.costpoints;
			mVipWeekCardVO.points = msg.points;
			mVipWeekCardVO.curlotterynum++;
			// msg.pos is the payload that tells receivers which slot the draw landed on.
			Common.facade.SendNotification("mv_get_activity_vipweekcard_lottery_succ",msg.pos);
		}else{
			// This is the only handler in the class with a branch for a failed reply. Receivers
			// get a separate notification without a payload.
			Common.facade.SendNotification("mv_get_activity_vipweekcard_lottery_fail");
		}
	}

	// 雇佣佣兵
	public void DoGetActivityVIPWeekCardLotteryAsk() {
		C2GSGetActivityVIPWeekCardLotteryAsk remote = new C2GSGetActivityVIPWeekCardLotteryAsk ();
		Common.gserver.Send(remote);
	}

	// 提高抽取次数上限
	private void onGetActivityVIPWeekCardAddTimesBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWeekCardAddTimesBack msg = data.MsgData as GS2CGetActivityVIPWeekCardAddTimesBack;
		if(data.ErrorCode == 1)
		{
			// Sets the new cap and the next cost from the reply, along with the remaining points.
			// curlotterynum is not touched.
			mVipWeekCardVO.addnumcost = msg.addnumcost;
			mVipWeekCardVO.curmaxlotterynum = msg.limit;
			mVipWeekCardVO.points = msg.points;
			Common.facade.SendNotification("mv_get_activity_vipweekcardaddtimes_succ");
		}
	}

	// 提高抽取次数上限
	public void DoGetActivityVIPWeekCardAddTimesAsk() {
		C2GSGetActivityVIPWeekCardAddTimesAsk remote = new C2GSGetActivityVIPWeekCardAddTimesAsk ();
		Common.gserver.Send(remote);
	}

	// 刷新VIP周卡奖励列表
	private void onGetRefActivityVIPWeekCardBack(RemoteMessageVO data) {
		GS2CGetRefActivityVIPWeekCardBack msg = data.MsgData as GS2CGetRefActivityVIPWeekCardBack;
		if(data.ErrorCode == 1)
		{
			mVipWeekCardVO.reftime = msg.reftime;
			mVipWeekCardVO.costbeili = msg.costbeili;
			mVipWeekCardVO.points = msg.points;
			// The free refresh count is lowered locally and never goes below zero. Example: 1
			// becomes 0, and 0 stays 0.
			if (mVipWeekCardVO.freetimes>0) {
				mVipWeekCardVO.freetimes--;
			}
			// A new list replaces the old one instead of clearing it. Anyone holding the previous
			// rewardList keeps the old entries and must read vipWeekCardVO.rewardList again.
			mVipWeekCardVO.rewardList = new List<VIPWeekCardRewardVO> ();
			mRefCurtime = Time.realtimeSinceStartup;
			for (int i = 0; i < msg.rewardlist.Count; i++) {
				mVipWeekCardVO.rewardList.Add (VIPWeekCardRewardVO.Parse (msg.rewardlist [i]));
			}
			Common.facade.SendNotification("mv_get_ref_activity_vipweekcard_succ");
		}
	}

	// 刷新VIP周卡奖励列表
	public void DoGetRefActivityVIPWeekCardAsk() {
		C2GSGetRefActivityVIPWeekCardAsk remote = new C2GSGetRefActivityVIPWeekCardAsk ();
		Common.gserver.Send(remote);
	}

	// VIP周卡天天领
	private void onGetActivityVIPWeekCardBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWeekCardBack msg = data.MsgData as GS2CGetActivityVIPWeekCardBack;
		if(data.ErrorCode == 1)
		{
			// Copies every field of the week card state from the server, including freetimes,
			// which the refresh reply then counts down locally.
			mVipWeekCardVO.points = msg.points;
			mVipWeekCardVO.reftime = msg.reftime;
			mVipWeekCardVO.costpoints = msg.costpoints;
			mVipWeekCardVO.costbeili = msg.costbeili;
			mVipWeekCardVO.curlotterynum = msg.curlotterynum;
			mVipWeekCardVO.curmaxlotterynum = msg.curmaxlotteynum;
			mVipWeekCardVO.addnumcost = msg.addnumcost;
			mVipWeekCardVO.everypoints = msg.everypoints;
			mVipWeekCardVO.ratepoints = msg.ratepoints;
			mVipWeekCardVO.resettime = msg.resettime;
			mVipWeekCardVO.freetimes = msg.freetimes;
			mVipWeekCardVO.rewardList = new List<VIPWeekCardRewardVO>();
			// All three stamps get the same instant, so each time value in this reply is matched
			// to one local moment.
			mResetCurtime = Time.realtimeSinceStartup;
			mCurtime = Time.realtimeSinceStartup;
			mRefCurtime = Time.realtimeSinceStartup;
			for (int i = 0; i < msg.rewardlist.Count; i++) {
				mVipWeekCardVO.rewardList.Add (VIPWeekCardRewardVO.Parse (msg.rewardlist [i]));
			}
			Common.facade.SendNotification("mv_get_activity_vipweekcard_succ");
		}
	}

	/// <summary>
	/// Requests the full week card state. Its reply is the only one that sets all three local time
	/// stamps.
	/// </summary>
	public void DoGetActivityVIPWeekCardAsk() {
		C2GSGetActivityVIPWeekCardAsk remote = new C2GSGetActivityVIPWeekCardAsk ();
		Common.gserver.Send(remote);
	}

	// 返回充值情况
	private void onGetActivityPayBack(RemoteMessageVO data) {
		GS2CGetActivityPayBack msg = data.MsgData as GS2CGetActivityPayBack;
		if(data.ErrorCode == 1)
		{
			// The rebate list is rebuilt, and the warning text is stored for
			// payActivityWarningDes. msg.tip is only passed along as the payload.
			mRebateList.Clear();
			for (int i = 0; i < msg.rebate.Count; i++) {
				mRebateList.Add(RebateVO.Parse (msg.rebate [i]));
			}
			mPayActivityWarningDes = msg.des;
			Common.facade.SendNotification("mv_get_pay_succ",msg.tip);
		}
	}


	// 限时充值返利
	public void DoGetActivityPayAsk(int id) {
		// The id goes straight into the request. The reply carries no id, and it refills
		// mRebateList whichever id was asked for.
		C2GSGetActivityPayAsk remote = new C2GSGetActivityPayAsk (id);
		Common.gserver.Send(remote);
	}

	// 返回首充
	private void onGetActivityFirstPayBack(RemoteMessageVO data) {
		GS2CGetActivityFirstPayBack msg = data.MsgData as GS2CGetActivityFirstPayBack;
		if(data.ErrorCode == 1)
		{
			// Replaces the shared info object. cIds holds exactly one id, taken from msg.cId.
			// rebate is not assigned here, unlike in the card ASL reply.
			mActivityInfoVO = new ActivityInfoVO ();
			mActivityInfoVO.id = msg.id;
			mActivityInfoVO.title = msg.title;
			mActivityInfoVO.cIds = new List<int> ();
			mActivityInfoVO.cIds.Add (msg.cId);
			mActivityInfoVO.showInfoList = new List<string> ();
			for(int i = 0; i < msg.showInfo.Count; i++) 
			{
				mActivityInfoVO.showInfoList.Add (msg.showInfo [i]);
			}
			// msg.info goes only into the payload. It is not stored on mActivityInfoVO.
			Common.facade.SendNotification("mv_first_pay_succ",msg.info);
		}
	}

	// 首充豪礼
	public void DoGetActivityFirstPayAsk() {
		C2GSGetActivityFirstPayAsk remote = new C2GSGetActivityFirstPayAsk ();
		Common.gserver.Send(remote);
	}

	// 获取 - 军子点券兑换
	private void onGetActivityCardASLBack(RemoteMessageVO data) {
		GS2CGetActivityCardASLBack msg = data.MsgData as GS2CGetActivityCardASLBack;
		if(data.ErrorCode == 1)
		{
			// Replaces the shared info object, and so discards any first-pay data it held. cIds
			// and showInfoList are copied element by element into new lists.
			mActivityInfoVO = new ActivityInfoVO();
			mActivityInfoVO.id = msg.id;
			mActivityInfoVO.title = msg.title;
			mActivityInfoVO.cIds = new List<int> ();
			mActivityInfoVO.rebate = msg.rebate;
			for(int i = 0; i < msg.cIds.Count; i++) 
			{
				mActivityInfoVO.cIds.Add (msg.cIds[i]);
			}
			mActivityInfoVO.showInfoList = new List<string> ();
			for(int i = 0; i < msg.showInfo.Count; i++) 
			{
				mActivityInfoVO.showInfoList.Add (msg.showInfo [i]);
			}
			Common.facade.SendNotification("mv_card_asl_succ");
		}
	}

	// 军子点券兑换
	public void DoGetActivityCardASLAsk() {
		C2GSGetActivityCardASLAsk remote = new C2GSGetActivityCardASLAsk ();
		Common.gserver.Send(remote);
	}

	// 获取 - 阿斯拉回响2选1 点券兑换
	private void onGetActivityCardASLExchangeBack(RemoteMessageVO data) {
		// Nothing is read from the message body. Success is signalled without a payload, and no
		// state changes.
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_card_asl_exchange_succ");
		}
	}

	// 获取 - 阿斯拉回响2选1 点券兑换
	public void DoGetActivityCardASLExchangeAsk() {
		C2GSGetActivityCardASLExchangeAsk remote = new C2GSGetActivityCardASLExchangeAsk ();
		Common.gserver.Send(remote);
	}

	// 获取 - vip日俸 获取vip列表
	private void onGetActivityVIPWageBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWageBack msg = data.MsgData as GS2CGetActivityVIPWageBack;
		if(data.ErrorCode == 1)
		{
			mVIPWageList.Clear ();
			for (int i = 0; i < msg.wageList.Count; i++) {
				mVIPWageList.Add (VIPWageVO.Parse (msg.wageList [i]));
			}
			Common.facade.SendNotification("mv_get_vip_wage_succ");
		}
	}

	// 获取 - vip日俸 获取vip列表
	public void DoGetActivityVIPWageAsk() {
		C2GSGetActivityVIPWageAsk remote = new C2GSGetActivityVIPWageAsk ();
		Common.gserver.Send(remote);
	}

	// vipday 领取vip奖励
	private void onGetActivityVIPWageExchangeBack(RemoteMessageVO data) {
		GS2CGetActivityVIPWageExchangeBack msg = data.MsgData as GS2CGetActivityVIPWageExchangeBack;
		if(data.ErrorCode == 1)
		{
			// The status is set to 0 locally on the first entry whose itemId matches. The
			// notification is sent only when such an entry exists, so a reply naming an unknown id
			// raises nothing.
			for (int i = 0; i < mVIPWageList.Count; i++) {
				if (mVIPWageList [i].itemId == msg.id) {
					mVIPWageList [i].status = 0;
					Common.facade.SendNotification("mv_get_vip_wage_exchange_succ",mVIPWageList [i]);
					break;
				}
			}
		}
	}

	// 领取vip奖励
	public void DoGetActivityVIPWageExchangeAsk(int id) {
		C2GSGetActivityVIPWageExchangeAsk remote = new C2GSGetActivityVIPWageExchangeAsk (id);
		Common.gserver.Send(remote);
	}

	// 获取 - 船长之浆
	private void onGetActivityShipBack(RemoteMessageVO data) {
		GS2CGetActivityShipBack msg = data.MsgData as GS2CGetActivityShipBack;
		if(data.ErrorCode == 1)
		{
			// The percent value is passed through unchanged and not stored.
			Common.facade.SendNotification("mv_ship_succ",msg.percent);
		}
	}

	// 获取 - 船长之浆
	public void DoGetActivityShipAsk() {
		C2GSGetActivityShipAsk remote = new C2GSGetActivityShipAsk ();
		Common.gserver.Send(remote);
	}

	// 返回 - 神秘兑换码
	private void onGetActivityCodeBack(RemoteMessageVO data) {
		GS2CGetActivityCodeBack msg = data.MsgData as GS2CGetActivityCodeBack;
		if(data.ErrorCode == 1)
		{
			// The description is only the payload. The model keeps no copy.
			Common.facade.SendNotification("mv_code_succ",msg.des);
		}
	}

	// 获取 - 神秘兑换码
	public void DoGetActivityCodeAsk() {
		C2GSGetActivityCodeAsk remote = new C2GSGetActivityCodeAsk ();
		Common.gserver.Send(remote);
	}

	// 返回 - 领取七日登陆奖励
	private void onGetSevenDayRewardBack(RemoteMessageVO data) {
		// No local state changes here. sevenStatus and sevenCurday keep their old values until a
		// new DoGetSevenDayListAsk is answered.
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_seven_day_reward_succ");
		}
	}

	// 返回 - 获取活动码奖励
	private void onGetActivityCodeExchangeBack(RemoteMessageVO data) {
		if(data.ErrorCode == 1)
		{
			Common.facade.SendNotification("mv_get_activity_exchange_succ");
		}
	}

	// 获取 - 活动码奖励
	public void DoGetActivityCodeExchangeAsk(string code) {
		// The code string is passed to the request unchanged. The reply carries no data used here,
		// only success or failure.
		C2GSGetActivityCodeExchangeAsk remote = new C2GSGetActivityCodeExchangeAsk (code);
		Common.gserver.Send(remote);
	}

	// 领取七日登陆奖励
	public void DoGetSevenDayRewardAsk() {
		C2GSGetSevenDayRewardAsk remote = new C2GSGetSevenDayRewardAsk ();
		Common.gserver.Send(remote);
	}

	// 返回 - 获取七日登陆信息
	private void onGetSevenDayListBack(RemoteMessageVO data) {
		GS2CGetSevenDayListBack msg = data.MsgData as GS2CGetSevenDayListBack;
		if(data.ErrorCode == 1)
		{
			mSevenCurday = msg.day;
			mSevenStatus = msg.status;
			Common.facade.SendNotification("mv_get_seven_day_list_succ");
		}
	}

	// 获取七日登陆信息
	public void DoGetSevenDayListAsk() {
		C2GSGetSevenDayListAsk remote = new C2GSGetSevenDayListAsk ();
		Common.gserver.Send(remote);
	}

	// 返回 - 领取奖励
	private void onGetAwardBack(RemoteMessageVO data) {
		GS2CGetAwardBack msg = data.MsgData as GS2CGetAwardBack;
		if(data.ErrorCode == 1)
		{
			// month, loginDays and monthDays are stored together with the award list, so all four
			// always come from the same reply.
			mCurmonth = msg.month;
			mCurday = msg.loginDays;
			mAllDay = msg.monthDays;
			mAwardList.Clear ();
			for (int i = 0; i < msg.awardList.Count; i++) {
				// 去掉空的默认值
				if (msg.awardList [i].awardType != -1 && msg.awardList [i].numOrId != -1) {
					AwardVO vo = AwardVO.Parse (msg.awardList [i]);
					mAwardList.Add (vo);
				}
			}
			Common.facade.SendNotification("mv_get_award_succ");
		}
	}	

	// 返回 - 获取活动列表
	private void onGetActivityListBack(RemoteMessageVO data) {
		GS2CGetActivityListBack msg = data.MsgData as GS2CGetActivityListBack;
		if(data.ErrorCode == 1)
		{
			// Both lists are cleared before either is filled. An empty reply list therefore
			// empties the matching model list.
			mActivityList1.Clear ();
			mActivityList2.Clear ();
			// 固定
			for (int i = 0; i < msg.activitylist1.Count; i++) {
				mActivityList1.Add(ActivityTitleVO.Parse (msg.activitylist1[i]));
			}
			// 浮动
			for (int i = 0; i < msg.activitylist2.Count; i++) {
				mActivityList2.Add(ActivityTitleVO.Parse (msg.activitylist2[i]));
			}
			Common.facade.SendNotification("mv_get_activity_list_succ");
		}
	}

	// 返回 - 战场无双
	private void onGetFiveStarWarBack(RemoteMessageVO data) {
		GS2CGetActivitFiveStarWarBack msg = data.MsgData as GS2CGetActivitFiveStarWarBack;
		if(data.ErrorCode == 1)
		{
			// The payload is positional: index 0 is id, 1 is strtype, 2 is proportion. jifen and
			// the exchange list go into fields.
			List<int> args = new List<int>();
			args.Add(msg.id);
			args.Add(msg.strtype);
			args.Add(msg.proportion);
			mFiveStarJifen = msg.jifen;
			mFiveStarWarList.Clear();
			for (int i = 0; i < msg.exchangelist.Count; i++) {
				mFiveStarWarList.Add (FiveStarWarVO.Parse (msg.exchangelist [i]));
			}
			Common.facade.SendNotification("mv_get_fivestar_war_succ", args);
		}
	}

	// 返回 - 战场无双兑换
	private void onGetActivitFiveStarWarExchangeBack(RemoteMessageVO data) {
		GS2CGetActivitFiveStarWarExchangeBack msg = data.MsgData as GS2CGetActivitFiveStarWarExchangeBack;
		if(data.ErrorCode == 1)
		{
			// Only the points total is refreshed. mFiveStarWarList keeps its entries until the
			// next full reply, and msg.itemid is passed on as the payload.
			mFiveStarJifen = msg.jifen;
			Common.facade.SendNotification("mv_get_fivestar_war_exchange_succ", msg.itemid);
		}
	}

	// 返回 - 拉取用于专属礼包的领取
	private void onGetMonthCardWinBack(RemoteMessageVO data) {
		GS2CGetMonthCardWinBack msg = data.MsgData as GS2CGetMonthCardWinBack;
		if(data.ErrorCode == 1)
		{
			// Rebuilt from keylist on each successful reply, so its contents follow the reply
			// exactly.
			mMonthCardBoxList.Clear();
			for (int i = 0; i < msg.keylist.Count; i++) {
				mMonthCardBoxList.Add(VIPMonthRewardItemVO.Parse(msg.keylist [i]));
			}

			Common.facade.SendNotification("mv_get_month_card_succ");
		}
	}

	// 获取月卡额外奖励和奖励列表
	private void onGetMonthCardReawrdBack(RemoteMessageVO data) {
		GS2CGetMonthCardAllRewardBack msg = data.MsgData as GS2CGetMonthCardAllRewardBack;
		if(data.ErrorCode == 1)
		{
			// Both lists are cleared before the count fields are read, then refilled from boxList
			// and rewardList in reply order.
			mMonthBoxRewardList.Clear();
			mMonthGetRewardList.Clear();

			mMonthBoxBuyNum = msg.buyNum;
			mMonthBoxBuyMaxNum = msg.maxNum;

			for (int i = 0; i < msg.boxList.Count; i++) {
				mMonthBoxRewardList.Add (VIPMonthBoxVO.Parse (msg.boxList [i]));
			}
			for (int i = 0; i < msg.rewardList.Count; i++) {
				mMonthGetRewardList.Add (VIPMonthRewardVO.Parse (msg.rewardList [i]));
			}

			Common.facade.SendNotification("mv_get_month_card_reward_succ");
		}
	}

	// 购买宝箱
	private void onGetBuyBoxBack(RemoteMessageVO data) {
		GS2CGetBuyBoxBack msg = data.MsgData as GS2CGetBuyBoxBack;
		if(data.ErrorCode == 1)
		{
			// After a purchase only the count is refreshed. The rewards won go out as the payload
			// and are not added to mMonthGetRewardList.
			mMonthBoxBuyNum = msg.buyNum;
			List<VIPMonthRewardVO> list = new List<VIPMonthRewardVO>();
			for (int i = 0; i < msg.rewardList.Count; i++) {
				list.Add (VIPMonthRewardVO.Parse (msg.rewardList [i]));
			}

			Common.facade.SendNotification("mv_get_buy_box_succ", list);
		}
	}

	// 打开宝箱
	private void onGetOpenBoxBack(RemoteMessageVO data) {
		GS2CGetOpenBoxBack msg = data.MsgData as GS2CGetOpenBoxBack;
		if(data.ErrorCode == 1)
		{
			// Rewards from opening are only sent as the payload. No model field changes.
			List<VIPMonthRewardVO> list = new List<VIPMonthRewardVO>();
			for (int i = 0; i < msg.rewardList.Count; i++) {
				list.Add (VIPMonthRewardVO.Parse (msg.rewardList [i]));
			}

			Common.facade.SendNotification("mv_get_open_box_succ", list);
		}
	}

	// 获取七日登陆奖励
	public void DoGetAwardAsk() {
		// Sends the GetAward request. Its reply goes to onGetAwardBack, which fills the month,
		// login days and award list.
		C2GSGetAwardAsk remote = new C2GSGetAwardAsk ();
		Common.gserver.Send(remote);
	}

	// 获取活动列表
	public void DoGetActivityListAsk() {
		C2GSGetActivityListAsk remote = new C2GSGetActivityListAsk ();
		Common.gserver.Send(remote);
	}

	// 获取战场无双
	public void DoGetFiveStarWarAsk() {
		C2GSGetActivitFiveStarWarAsk remote = new C2GSGetActivitFiveStarWarAsk ();
		Common.gserver.Send(remote);
	}

	// 战场无双兑换
	public void DoGetActivitFiveStarWarExchangeAsk(int id) {
		C2GSGetActivitFiveStarWarExchangeAsk remote = new C2GSGetActivitFiveStarWarExchangeAsk (id);
		Common.gserver.Send(remote);
	}

	// 拉取用于专属礼包的领取
	public void DoGetMonthCardWinAsk() {
		C2GSGetMonthCardWinAsk remote = new C2GSGetMonthCardWinAsk ();
		Common.gserver.Send(remote);
	}

	// 获取月卡额外奖励和奖励列表
	public void DoGetMonthCardRewardWinAsk() {
		C2GSGetMonthCardAllRewardAsk remote = new C2GSGetMonthCardAllRewardAsk ();
		Common.gserver.Send(remote);
	}

	// 购买宝箱
	public void DoGetBuyBoxAsk(int boxId) {
		C2GSGetBuyBoxAsk remote = new C2GSGetBuyBoxAsk (boxId);
		Common.gserver.Send(remote);
	}

	// 打开宝箱
	public void DoGetOpenBoxAsk(int keyId) {
		C2GSGetOpenBoxAsk remote = new C2GSGetOpenBoxAsk (keyId);
		Common.gserver.Send(remote);
	}

	// 获取累计返利
	public void DoGetGetActivityRebatesAsk() {
		C2GSGetActivityRebatesAsk remote = new C2GSGetActivityRebatesAsk ();
		Common.gserver.Send(remote);
	}

	// 上帝之手 - 获取卡牌列表
	public void DoGetGodSendCardAsk() {
		C2GSGetGodSendCardAsk remote = new C2GSGetGodSendCardAsk ();
		Common.gserver.Send(remote);
	}

	// 上帝之手 - 点券/勇士之证领取
	public void DoGetGodLotteryAsk(int id,int type) {
		// Both id and type go into the request unchanged. The reply's id, time and price arrive as
		// the positional payload of mv_get_god_send_lottery_succ.
		C2GSGetGodLotteryAsk remote = new C2GSGetGodLotteryAsk (id,type);
		Common.gserver.Send(remote);
	}

	// 获取天降宝箱
	public void DoGetGodLotteryAsk() {
		// This overload without parameters sends the VIP revel island request. Its reply is
		// handled by onGetVIPRevelIslandBack, not by the god lottery handler.
		C2GSGetVIPRevelIslandAsk remote = new C2GSGetVIPRevelIslandAsk ();
		Common.gserver.Send(remote);
	}

	// vip天降宝箱活动首页
	private void onGetVIPRevelIslandBack(RemoteMessageVO data) {
		GS2CGetVIPRevelIslandBack msg = data.MsgData as GS2CGetVIPRevelIslandBack;
		if(data.ErrorCode == 1)
		{
			// kbNum and ybNum are public fields set before the box list is rebuilt, so all three
			// are current when the notification fires.
			kbNum = msg.kbNum;
			ybNum = msg.ybNum;
			vipBoxList.Clear ();
			for (int i = 0; i < msg.boxlist.Count; i++) {
				vipBoxList.Add (VipBoxVO.Parse (msg.boxlist [i]));
			}

			Common.facade.SendNotification("mv_get_vip_revel_island_succ");
		}
	}

	// 购买宝箱
	public void DoGetVIPBuyBoxAsk(int id) {
		C2GSGetVIPBuyBoxAsk remote = new C2GSGetVIPBuyBoxAsk (id);
		Common.gserver.Send(remote);
	}

	// 购买钥匙
	public void DoGetVIPBuyKeyAsk(int id) {
		C2GSGetVIPBuyKeyAsk remote = new C2GSGetVIPBuyKeyAsk (id);
		Common.gserver.Send(remote);
	}

	// 购买钥匙
	private void onGetVIPBuyKeyBack(RemoteMessageVO data) {
		GS2CGetVIPBuyKeyBack msg = data.MsgData as GS2CGetVIPBuyKeyBack;
		if(data.ErrorCode == 1)
		{
			// No state changes and no payload. Receivers only learn that the purchase succeeded
			// and must ask again for fresh counts.
			Common.facade.SendNotification("mv_get_vip_but_key_succ");
		}
	}

	// 购买宝箱
	private void onGetVIPBuyBoxBack(RemoteMessageVO data) {
		GS2CGetVIPBuyBoxBack msg = data.MsgData as GS2CGetVIPBuyBoxBack;
		if(data.ErrorCode == 1)
		{
			// Like the key purchase, success is reported without updating any field.
			Common.facade.SendNotification("mv_get_vip_but_box_succ");
		}
	}

	// 获取天降宝箱可获得奖励
	public void DoGetVIPRevelRewardsAsk() {
		C2GSGetVIPRevelRewardsAsk remote = new C2GSGetVIPRevelRewardsAsk ();
		Common.gserver.Send(remote);
	}

	// 获取天降宝箱可获得奖励
	private void onGetVIPRevelRewardsBack(RemoteMessageVO data) {
		GS2CGetVIPRevelRewardsBack msg = data.MsgData as GS2CGetVIPRevelRewardsBack;
		if(data.ErrorCode == 1)
		{
			// Fills separate revel lists and counts. They reuse the month card VO types but do not
			// touch mMonthBoxRewardList or mMonthGetRewardList.
			revelBoxBuyNum = msg.cTimes;
			revelBoxBuyMaxNum = msg.mTimes;
			revelBoxRewardList.Clear ();
			revelGetRewardList.Clear ();
			for (int i = 0; i < msg.boxList.Count; i++) {
				revelBoxRewardList.Add (VIPMonthBoxVO.Parse (msg.boxList [i]));
			}
			for (int i = 0; i < msg.rewardList.Count; i++) {
				revelGetRewardList.Add (VIPMonthRewardVO.Parse (msg.rewardList [i]));
			}

			Common.facade.SendNotification("mv_get_vip_revel_rewards_succ");
		}
	}

	// 打开宝箱
	public void DoGetVIPOpenBoxAsk(int id,int type) {
		C2GSGetVIPOpenBoxAsk remote = new C2GSGetVIPOpenBoxAsk (id,type);
		Common.gserver.Send(remote);
	}

	// 打开宝箱
	private void onGetVIPOpenBoxBack(RemoteMessageVO data) {
		GS2CGetVIPOpenBoxBack msg = data.MsgData as GS2CGetVIPOpenBoxBack;
		if(data.ErrorCode == 1)
		{
			// The opened-box rewards exist only as the notification payload. No model field is
			// changed.
			List<VIPMonthRewardVO> list = new List<VIPMonthRewardVO>();
			for (int i = 0; i < msg.rewardList.Count; i++) {
				list.Add (VIPMonthRewardVO.Parse (msg.rewardList [i]));
			}

			Common.facade.SendNotification("mv_get_buy_revel_box_succ", list);
		}
	}

	/// <summary>
	/// Public, writable fields filled by the revel island reply. Other code can change them without
	/// any notification.
	/// </summary>
	public List<VipBoxVO> vipBoxList = new List<VipBoxVO>();
	public int kbNum = 0;
	public int ybNum = 0;
	/// <summary>
	/// Set by the cumulative rebate reply from payAll and rebPre, before the rank list goes out.
	/// </summary>
	public int rebateRank_line = 0;
	public int rebateRank_pre = 0;

	/// <summary>
	/// Count and cap from the revel rewards reply. Unlike the month card count, no purchase reply
	/// here updates revelBoxBuyNum.
	/// </summary>
	public int revelBoxBuyNum = 0;
	public int revelBoxBuyMaxNum = 0;
	public  List<VIPMonthBoxVO> revelBoxRewardList = new List<VIPMonthBoxVO>();
	public List<VIPMonthRewardVO> revelGetRewardList = new List<VIPMonthRewardVO>();
}
