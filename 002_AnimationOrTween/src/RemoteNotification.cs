/*
 * Declares descriptors for seven server-to-client messages, a table of notification key strings,
 * and one dictionary-backed data struct. Each RD class joins three things: a fixed numeric message
 * id, a factory that returns a fresh, empty GS2C struct for that message, and one key from
 * RemoteNotification. That way a single id leads both to a struct to fill and to the key it is
 * announced under. RemoteNotification holds only string constants, each formed as "remote_notice_"
 * plus a name. StActivity keeps its seven fields in a name-to-object dictionary that is created
 * lazily on the first write, so a field can be read only after a write or an explicit
 * initialization.
 */
using System.Collections.Generic;

//===========================================================================
//消息ID：680
//消息名称：GS2C_WPIAPReceipt_Back
//消息描述：uc通知
//类型：通知
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWPIAPReceiptBack : IRemoteMessage
{
	/// <summary>
	/// Backing store for msgId. It is private and written only by the constructor, so it cannot
	/// change after construction, and msgId exposes it read-only.
	/// </summary>
	private int _msgId;

	/// <summary>
	/// Takes no arguments, so every instance of this class carries the same id, and any two
	/// instances are interchangeable.
	/// </summary>
	public RDWPIAPReceiptBack()
	{
		_msgId = 680;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Builds a new GS2CWPIAPReceiptBack on every call. Two decodes of this message therefore
		// never share one struct, and filling one leaves an earlier result untouched.
		return new GS2CWPIAPReceiptBack();
	}

	/// <summary>
	/// Links the message to the WPIAPReceiptBack key, "remote_notice_WPIAPReceiptBack". The key and
	/// the numeric id are separate values, so changing one does not change the other.
	/// </summary>
	public string NotificationType
	{
		get { return RemoteNotification.WPIAPReceiptBack;}
	}
	
}

//===========================================================================
//消息ID：762
//消息名称：GS2C_WdhFight_Back
//消息描述：挑战
//类型：通知
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWdhFightBack : IRemoteMessage
{
	/// <summary>
	/// Holds 762 once constructed. The field is per instance, not static, so each descriptor object
	/// keeps its own copy of the same number.
	/// </summary>
	private int _msgId;

	public RDWdhFightBack()
	{
		// The id must match the GS2CWdhFightBack struct returned below. A mismatch would route
		// payloads for one id into another message's layout.
		_msgId = 762;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Returns the struct type paired with id 762. The caller gets an empty instance whose
		// fields are filled later from the message body.
		return new GS2CWdhFightBack();
	}

	public string NotificationType
	{
		// Reads the WdhFightBack constant, so this descriptor's key is
		// "remote_notice_WdhFightBack". Listeners must use that exact string to receive it.
		get { return RemoteNotification.WdhFightBack;}
	}
	
}

//===========================================================================
//消息ID：768
//消息名称：GS2C_WdhFightCD_Back
//消息描述：清除cd
//类型：通知
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWdhFightCDBack : IRemoteMessage
{
	/// <summary>
	/// Private id store, set once to 768 in the constructor and read through msgId.
	/// </summary>
	private int _msgId;

	public RDWdhFightCDBack()
	{
		// 768 separates this descriptor from the 762 fight message. The two are told apart by id
		// even though both key names start with Wdh.
		_msgId = 768;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Returns a fresh GS2CWdhFightCDBack per call. No instance is cached in this class.
		return new GS2CWdhFightCDBack();
	}

	public string NotificationType
	{
		// Uses the WdhFightCDBack constant. Its value differs from WdhFightBack only by the CD
		// part, so a typo between the two would hook the wrong notification.
		get { return RemoteNotification.WdhFightCDBack;}
	}
	
}

//===========================================================================
//消息ID：456
//消息名称：GS2C_WdhFightResult_Back
//消息描述：战斗结果
//类型：应答
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWdhFightResultBack : IRemoteMessage
{
	/// <summary>
	/// Same single-field layout as the other descriptors. Only the constructor assigns it.
	/// </summary>
	private int _msgId;

	/// <summary>
	/// The header marks this message as a reply rather than a notification, but the class is built
	/// exactly like the notification descriptors. Nothing in the code treats the two kinds
	/// differently.
	/// </summary>
	public RDWdhFightResultBack()
	{
		// 456 falls outside the 761 to 768 range the other Wdh descriptors use, so ids here are
		// not grouped by feature and cannot be inferred from a neighbour.
		_msgId = 456;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Each call yields a new GS2CWdhFightResultBack ready to be filled for one result.
		return new GS2CWdhFightResultBack();
	}

	public string NotificationType
	{
		// Resolves to "remote_notice_WdhFightResultBack" through the WdhFightResultBack constant.
		get { return RemoteNotification.WdhFightResultBack;}
	}
	
}

//===========================================================================
//消息ID：763
//消息名称：GS2C_WdhReward_Back
//消息描述：每日奖励
//类型：通知
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWdhRewardBack : IRemoteMessage
{
	/// <summary>
	/// Holds 763, which sits between the 762 fight and 768 clear-cd ids.
	/// </summary>
	private int _msgId;

	public RDWdhRewardBack()
	{
		// Fixed at construction. The descriptor has no setter, so the id cannot be overridden
		// after the object exists.
		_msgId = 763;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Supplies an empty GS2CWdhRewardBack. This method only creates the struct; it fills no
		// fields itself.
		return new GS2CWdhRewardBack();
	}

	public string NotificationType
	{
		// Points at WdhRewardBack, "remote_notice_WdhRewardBack". The string is compared as
		// written, so changing its case or spelling changes which listeners match.
		get { return RemoteNotification.WdhRewardBack;}
	}
	
}

//===========================================================================
//消息ID：761
//消息名称：GS2C_WdhTimreset_Back
//消息描述：重置
//类型：通知
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWdhTimresetBack : IRemoteMessage
{
	/// <summary>
	/// Id store for the reset descriptor, written only in the constructor.
	/// </summary>
	private int _msgId;

	public RDWdhTimresetBack()
	{
		// 761 is the lowest of the four consecutive Wdh ids used here (761, 762, 763 and 768).
		_msgId = 761;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Returns a new GS2CWdhTimresetBack. The type name is spelled the same way as the class
		// and the key, and all three must stay in step.
		return new GS2CWdhTimresetBack();
	}

	public string NotificationType
	{
		// Key value is "remote_notice_WdhTimresetBack", taken from the WdhTimresetBack constant.
		get { return RemoteNotification.WdhTimresetBack;}
	}
	
}

//===========================================================================
//消息ID：324
//消息名称：GS2C_WenzhangExchang_Back
//消息描述：兑换文章
//类型：应答
//基本模式类型：关注
//开关：正式场景
//===========================================================================
class RDWenzhangExchangBack : IRemoteMessage
{
	/// <summary>
	/// Holds 324, set once by the constructor.
	/// </summary>
	private int _msgId;

	public RDWenzhangExchangBack()
	{
		// Like the fight-result descriptor, this one is marked as a reply in its header but uses
		// the same structure as the notifications.
		_msgId = 324;
	}

	public int msgId
	{
		get { return _msgId; }
	}

	/// <summary>
	/// 用于创造消息的结构体，通过这个结构体可以反序列化该消息内容
	/// </summary>
	public IRemoteStruct CreatMsgStruct()
	{
		// Creates the GS2CWenzhangExchangBack struct that the 324 message is read into.
		return new GS2CWenzhangExchangBack();
	}

	public string NotificationType
	{
		// Uses WenzhangExchangBack, "remote_notice_WenzhangExchangBack". That constant is also
		// declared in RemoteNotification alongside keys for messages that have no descriptor here.
		get { return RemoteNotification.WenzhangExchangBack;}
	}
	
}

/// <summary>
/// Holds only const string members, so it is used purely through its constants, never through an
/// instance. Being const, each value is fixed at compile time and can serve as a switch label.
/// </summary>
public class RemoteNotification
{
	/// <summary>
	/// Values follow one pattern: the prefix "remote_notice_" followed by the constant's own
	/// identifier. For example, LoginBack becomes "remote_notice_LoginBack". Because names are
	/// unique, the pattern keeps the values unique too.
	/// </summary>
	public const string LoginBack = "remote_notice_LoginBack";
	public const string RegisterBack = "remote_notice_RegisterBack";
	public const string ChooseGameServerBack = "remote_notice_ChooseGameServerBack";
	public const string GetRoleNickBack = "remote_notice_GetRoleNickBack";
	public const string GetGameServerListBack = "remote_notice_GetGameServerListBack";
	public const string GetCreateRoleBack = "remote_notice_GetCreateRoleBack";
	public const string GetPerCreateRoleBack = "remote_notice_GetPerCreateRoleBack";
	public const string EnterGameServerBack = "remote_notice_EnterGameServerBack";
	public const string EnterGameBack = "remote_notice_EnterGameBack";
	public const string GetCurAccountStatusBack = "remote_notice_GetCurAccountStatusBack";
	public const string GetAccountBindBack = "remote_notice_GetAccountBindBack";
	public const string GetDevBindBack = "remote_notice_GetDevBindBack";
	public const string BuyMobilityBack = "remote_notice_BuyMobilityBack";
	public const string LoginByOtherPushBack = "remote_notice_LoginByOtherPushBack";
	public const string GetBuyMobilityCostBack = "remote_notice_GetBuyMobilityCostBack";
	public const string GetCurTimeRewardsListBack = "remote_notice_GetCurTimeRewardsListBack";
	public const string GetCurTimeRewardsBack = "remote_notice_GetCurTimeRewardsBack";
	public const string GetModifyNickBack = "remote_notice_GetModifyNickBack";
	public const string GetModifyForceBack = "remote_notice_GetModifyForceBack";
	public const string GetBuyCostBack = "remote_notice_GetBuyCostBack";
	public const string GetBuyCostCardBack = "remote_notice_GetBuyCostCardBack";
	public const string GetCurTimeRewardsPushBack = "remote_notice_GetCurTimeRewardsPushBack";
	public const string GetAwardBack = "remote_notice_GetAwardBack";
	public const string PromptmsgBack = "remote_notice_PromptmsgBack";
	public const string GiveMobilityBack = "remote_notice_GiveMobilityBack";
	public const string PlayerPropsUpBack = "remote_notice_PlayerPropsUpBack";
	public const string GetCardOrRuneBack = "remote_notice_GetCardOrRuneBack";
	public const string RealBattleResultBack = "remote_notice_RealBattleResultBack";
	public const string GetSevenDayRewardBack = "remote_notice_GetSevenDayRewardBack";
	public const string GetSevenDayListBack = "remote_notice_GetSevenDayListBack";
	public const string GetAllCardsBack = "remote_notice_GetAllCardsBack";
	public const string StrengthenCardBack = "remote_notice_StrengthenCardBack";
	public const string GetEditCardBack = "remote_notice_GetEditCardBack";
	public const string StrengthenPreBack = "remote_notice_StrengthenPreBack";
	public const string GetCardEvoBack = "remote_notice_GetCardEvoBack";
	public const string RequestEvoBack = "remote_notice_RequestEvoBack";
	public const string GetAllRuneBack = "remote_notice_GetAllRuneBack";
	public const string StrengthenRuneBack = "remote_notice_StrengthenRuneBack";
	public const string GetEditRuneBack = "remote_notice_GetEditRuneBack";
	public const string StrengRunePreBack = "remote_notice_StrengRunePreBack";
	public const string GetPlayerCardGroupBack = "remote_notice_GetPlayerCardGroupBack";
	public const string GetGaySlotsBack = "remote_notice_GetGaySlotsBack";
	public const string UpDateCardGroupConfigBack = "remote_notice_UpDateCardGroupConfigBack";
	public const string UpDateRuneConfigBack = "remote_notice_UpDateRuneConfigBack";
	public const string UpDateGpPlayerConfigBack = "remote_notice_UpDateGpPlayerConfigBack";
	public const string GetGayListBack = "remote_notice_GetGayListBack";
	public const string GetGayApplyListBack = "remote_notice_GetGayApplyListBack";
	public const string GetGayRefreshListBack = "remote_notice_GetGayRefreshListBack";
	public const string GetGaySearchListBack = "remote_notice_GetGaySearchListBack";
	public const string ApplyGayBack = "remote_notice_ApplyGayBack";
	public const string AcceptGayApplyBack = "remote_notice_AcceptGayApplyBack";
	public const string RefuseGayApplyBack = "remote_notice_RefuseGayApplyBack";
	public const string RemoveGayBack = "remote_notice_RemoveGayBack";
	public const string FightGayBack = "remote_notice_FightGayBack";
	public const string GetGayCardGroupBack = "remote_notice_GetGayCardGroupBack";
	public const string IsMyGayBack = "remote_notice_IsMyGayBack";
	public const string OpenCasinoBack = "remote_notice_OpenCasinoBack";
	public const string BetBack = "remote_notice_BetBack";
	public const string CasinoAutoSellBack = "remote_notice_CasinoAutoSellBack";
	/// <summary>
	/// Referenced by RDWenzhangExchangBack above as its NotificationType.
	/// </summary>
	public const string WenzhangExchangBack = "remote_notice_WenzhangExchangBack";
	public const string BattleStartBack = "remote_notice_BattleStartBack";
	public const string BattleRoundBack = "remote_notice_BattleRoundBack";
	public const string BattleAutoBack = "remote_notice_BattleAutoBack";
	public const string GetMailListBack = "remote_notice_GetMailListBack";
	public const string SendMailIsViewBack = "remote_notice_SendMailIsViewBack";
	public const string DelMailBack = "remote_notice_DelMailBack";
	public const string SendMailBack = "remote_notice_SendMailBack";
	public const string GetStoreMainBack = "remote_notice_GetStoreMainBack";
	public const string StoreItemExchangeBack = "remote_notice_StoreItemExchangeBack";
	public const string GetStoreItemInfoBack = "remote_notice_GetStoreItemInfoBack";
	public const string GetCostCardBack = "remote_notice_GetCostCardBack";
	public const string GetHonorStoreBack = "remote_notice_GetHonorStoreBack";
	public const string GetHonorExchangeBack = "remote_notice_GetHonorExchangeBack";
	public const string GetCreatePayBack = "remote_notice_GetCreatePayBack";
	public const string GetPayListBack = "remote_notice_GetPayListBack";
	/// <summary>
	/// Referenced by RDWPIAPReceiptBack as the key for message 680.
	/// </summary>
	public const string WPIAPReceiptBack = "remote_notice_WPIAPReceiptBack";
	public const string GetBattleRecordBack = "remote_notice_GetBattleRecordBack";
	public const string GetMeetingBattleRecordBack = "remote_notice_GetMeetingBattleRecordBack";
	public const string GetShareBattleRecordBack = "remote_notice_GetShareBattleRecordBack";
	public const string GetShowBattleRecordBack = "remote_notice_GetShowBattleRecordBack";
	public const string GetMeetingFightBack = "remote_notice_GetMeetingFightBack";
	public const string GetMyRankBack = "remote_notice_GetMyRankBack";
	public const string GetTopRankBack = "remote_notice_GetTopRankBack";
	public const string GetApplyRankFightBack = "remote_notice_GetApplyRankFightBack";
	public const string GetAddRankTimesBack = "remote_notice_GetAddRankTimesBack";
	public const string GetRankCdClearCostBack = "remote_notice_GetRankCdClearCostBack";
	public const string GetRankCdClearBack = "remote_notice_GetRankCdClearBack";
	public const string GetTangledFightBack = "remote_notice_GetTangledFightBack";
	public const string GetApplyFreeFightBack = "remote_notice_GetApplyFreeFightBack";
	public const string GetWantedWinBack = "remote_notice_GetWantedWinBack";
	public const string GetFreeCdClearCostBack = "remote_notice_GetFreeCdClearCostBack";
	public const string GetTangledCdClearBack = "remote_notice_GetTangledCdClearBack";
	public const string GetFreeLifeCardRewardsBack = "remote_notice_GetFreeLifeCardRewardsBack";
	public const string GetFreeFightResultBack = "remote_notice_GetFreeFightResultBack";
	public const string GetWantedPushBack = "remote_notice_GetWantedPushBack";
	public const string GetRankRewardBack = "remote_notice_GetRankRewardBack";
	public const string GetActivityListBack = "remote_notice_GetActivityListBack";
	public const string GetActivityPayBack = "remote_notice_GetActivityPayBack";
	public const string GetActivityFirstPayBack = "remote_notice_GetActivityFirstPayBack";
	public const string GetActivityCardASLBack = "remote_notice_GetActivityCardASLBack";
	public const string GetActivityCardASLExchangeBack = "remote_notice_GetActivityCardASLExchangeBack";
	public const string GetActivityVIPWageBack = "remote_notice_GetActivityVIPWageBack";
	public const string GetActivityVIPWageExchangeBack = "remote_notice_GetActivityVIPWageExchangeBack";
	public const string GetActivityShipBack = "remote_notice_GetActivityShipBack";
	public const string GetActivityCodeBack = "remote_notice_GetActivityCodeBack";
	public const string GetActivityCodeExchangeBack = "remote_notice_GetActivityCodeExchangeBack";
	public const string GetActivityVIPWeekCardBack = "remote_notice_GetActivityVIPWeekCardBack";
	public const string GetRefActivityVIPWeekCardBack = "remote_notice_GetRefActivityVIPWeekCardBack";
	public const string GetActivityVIPWeekCardAddTimesBack = "remote_notice_GetActivityVIPWeekCardAddTimesBack";
	public const string GetActivityVIPWeekCardLotteryBack = "remote_notice_GetActivityVIPWeekCardLotteryBack";
	public const string GetActivityVIPWeekCardRewardListBack = "remote_notice_GetActivityVIPWeekCardRewardListBack";
	public const string GetActivityVIPTenListBack = "remote_notice_GetActivityVIPTenListBack";
	public const string GetActivityVIPTenRewardBack = "remote_notice_GetActivityVIPTenRewardBack";
	public const string GetVIPListBack = "remote_notice_GetVIPListBack";
	public const string GetJumpBattleBack = "remote_notice_GetJumpBattleBack";
	public const string GetBuyJumpBattleBack = "remote_notice_GetBuyJumpBattleBack";
	public const string GetOfficialBack = "remote_notice_GetOfficialBack";
	public const string GetOfficialShowBack = "remote_notice_GetOfficialShowBack";
	public const string GetActivitFiveStarWarBack = "remote_notice_GetActivitFiveStarWarBack";
	public const string GetActivitFiveStarWarExchangeBack = "remote_notice_GetActivitFiveStarWarExchangeBack";
	public const string GetSecretSeaRewardBack = "remote_notice_GetSecretSeaRewardBack";
	public const string GetSecretSeaRewardExchangeBack = "remote_notice_GetSecretSeaRewardExchangeBack";
	public const string GetMonthCardWinBack = "remote_notice_GetMonthCardWinBack";
	public const string GetMonthCardAllRewardBack = "remote_notice_GetMonthCardAllRewardBack";
	public const string GetBuyBoxBack = "remote_notice_GetBuyBoxBack";
	public const string GetOpenBoxBack = "remote_notice_GetOpenBoxBack";
	public const string GetSeaTreasureBack = "remote_notice_GetSeaTreasureBack";
	public const string GetSeaTreasureBuyBack = "remote_notice_GetSeaTreasureBuyBack";
	public const string GetGodSendCardBack = "remote_notice_GetGodSendCardBack";
	public const string GetGodLotteryBack = "remote_notice_GetGodLotteryBack";
	public const string GetVIPRevelIslandBack = "remote_notice_GetVIPRevelIslandBack";
	public const string GetVIPBuyBoxBack = "remote_notice_GetVIPBuyBoxBack";
	public const string GetVIPBuyKeyBack = "remote_notice_GetVIPBuyKeyBack";
	public const string GetVIPRevelRewardsBack = "remote_notice_GetVIPRevelRewardsBack";
	public const string GetVIPOpenBoxBack = "remote_notice_GetVIPOpenBoxBack";
	public const string GetInitGuildBack = "remote_notice_GetInitGuildBack";
	public const string GetGuildListBack = "remote_notice_GetGuildListBack";
	public const string GetMyGuildListBack = "remote_notice_GetMyGuildListBack";
	public const string GetGuildMembersBack = "remote_notice_GetGuildMembersBack";
	public const string GetSearchGuildBack = "remote_notice_GetSearchGuildBack";
	public const string GetCreateGuildBack = "remote_notice_GetCreateGuildBack";
	public const string GetApplyGuildBack = "remote_notice_GetApplyGuildBack";
	public const string GetExitGuildBack = "remote_notice_GetExitGuildBack";
	public const string GetGuildAffairsBack = "remote_notice_GetGuildAffairsBack";
	public const string GetDonateBack = "remote_notice_GetDonateBack";
	public const string GetSendNewsToPlayerBack = "remote_notice_GetSendNewsToPlayerBack";
	public const string GetNewsContentBack = "remote_notice_GetNewsContentBack";
	public const string GetNoticeUpdateBack = "remote_notice_GetNoticeUpdateBack";
	public const string GetUpPlayerjobBack = "remote_notice_GetUpPlayerjobBack";
	public const string GetDownPlayerjobBack = "remote_notice_GetDownPlayerjobBack";
	public const string GetMarketWinBack = "remote_notice_GetMarketWinBack";
	public const string GetMarketExChangeBack = "remote_notice_GetMarketExChangeBack";
	public const string ResetExchangeTimeBack = "remote_notice_ResetExchangeTimeBack";
	public const string GetExchangeTimeCostBack = "remote_notice_GetExchangeTimeCostBack";
	public const string MarketRefreshBack = "remote_notice_MarketRefreshBack";
	public const string MarketRefreshPushBack = "remote_notice_MarketRefreshPushBack";
	public const string GetGuildApplyListBack = "remote_notice_GetGuildApplyListBack";
	public const string GetDissolveGuildBack = "remote_notice_GetDissolveGuildBack";
	public const string GetKickOutGuildBack = "remote_notice_GetKickOutGuildBack";
	public const string GetTransferChairmanBack = "remote_notice_GetTransferChairmanBack";
	public const string GetManageGuildBack = "remote_notice_GetManageGuildBack";
	public const string GetApplyRefuseBack = "remote_notice_GetApplyRefuseBack";
	public const string GetApplyAgreeBack = "remote_notice_GetApplyAgreeBack";
	public const string StartNightModelBack = "remote_notice_StartNightModelBack";
	public const string StartNightModePushBack = "remote_notice_StartNightModePushBack";
	public const string GuideUpdateBack = "remote_notice_GuideUpdateBack";
	public const string GetMapDataBack = "remote_notice_GetMapDataBack";
	public const string GetMapBattleBack = "remote_notice_GetMapBattleBack";
	public const string GetViewMapCardRewardsBack = "remote_notice_GetViewMapCardRewardsBack";
	public const string GetMapCardRewardsBack = "remote_notice_GetMapCardRewardsBack";
	public const string GetBattleResultBack = "remote_notice_GetBattleResultBack";
	public const string GetNodePushBack = "remote_notice_GetNodePushBack";
	public const string GetMapPushBack = "remote_notice_GetMapPushBack";
	public const string GetMapInvadeBack = "remote_notice_GetMapInvadeBack";
	public const string GetAllGhostShipBack = "remote_notice_GetAllGhostShipBack";
	public const string GetPushGhostShipBack = "remote_notice_GetPushGhostShipBack";
	public const string GetFightGhostShipBack = "remote_notice_GetFightGhostShipBack";
	public const string GetCDCostBack = "remote_notice_GetCDCostBack";
	public const string GetResetCdBack = "remote_notice_GetResetCdBack";
	public const string GetRefGhostShipBack = "remote_notice_GetRefGhostShipBack";
	public const string GetCurGhostShipPushBack = "remote_notice_GetCurGhostShipPushBack";
	public const string GetInitMazeBack = "remote_notice_GetInitMazeBack";
	public const string GetResetMazeBack = "remote_notice_GetResetMazeBack";
	public const string GetLookOutMazeBack = "remote_notice_GetLookOutMazeBack";
	public const string GetEscapeMazeBack = "remote_notice_GetEscapeMazeBack";
	public const string GetFightMazeBack = "remote_notice_GetFightMazeBack";
	public const string GetFightMazeResultBack = "remote_notice_GetFightMazeResultBack";
	public const string GetHegemonyScheduleBack = "remote_notice_GetHegemonyScheduleBack";
	public const string GetHegemonyBack = "remote_notice_GetHegemonyBack";
	public const string GetHegemonyBattleBack = "remote_notice_GetHegemonyBattleBack";
	public const string GetHegemonyRewardsBack = "remote_notice_GetHegemonyRewardsBack";
	public const string GetHegemonyCDClearCostBack = "remote_notice_GetHegemonyCDClearCostBack";
	public const string GetHegemonyCDClearBack = "remote_notice_GetHegemonyCDClearBack";
	public const string GetBuffRefreshBack = "remote_notice_GetBuffRefreshBack";
	public const string GetMeritRewardTopBack = "remote_notice_GetMeritRewardTopBack";
	public const string GetMeritRewardLeverBack = "remote_notice_GetMeritRewardLeverBack";
	public const string GetMeritExchangeBack = "remote_notice_GetMeritExchangeBack";
	public const string GetMeritBatBack = "remote_notice_GetMeritBatBack";
	public const string GetHegemonyBattlePushBack = "remote_notice_GetHegemonyBattlePushBack";
	public const string GetHegemonyPushBack = "remote_notice_GetHegemonyPushBack";
	public const string GetHegemonyTaskPushBack = "remote_notice_GetHegemonyTaskPushBack";
	public const string GetHegemonyIconPushBack = "remote_notice_GetHegemonyIconPushBack";
	public const string GetStoneExchangeListBack = "remote_notice_GetStoneExchangeListBack";
	public const string GetStoneExchangeBack = "remote_notice_GetStoneExchangeBack";
	public const string GetSendChatBack = "remote_notice_GetSendChatBack";
	public const string GetChatPushBack = "remote_notice_GetChatPushBack";
	public const string GetEnterChatBack = "remote_notice_GetEnterChatBack";
	public const string GetChestListBack = "remote_notice_GetChestListBack";
	public const string GetAllChestBack = "remote_notice_GetAllChestBack";
	public const string GetChestPushBack = "remote_notice_GetChestPushBack";
	public const string GetCardIllustrationBack = "remote_notice_GetCardIllustrationBack";
	public const string GetRuneIllustrationBack = "remote_notice_GetRuneIllustrationBack";
	public const string GetSelfHeadBack = "remote_notice_GetSelfHeadBack";
	public const string GetHeadChangeBack = "remote_notice_GetHeadChangeBack";
	public const string GetMyCardChipBack = "remote_notice_GetMyCardChipBack";
	public const string GetCardChipStoreBack = "remote_notice_GetCardChipStoreBack";
	public const string GetCardChipExchangeBack = "remote_notice_GetCardChipExchangeBack";
	public const string GetWelfareListBack = "remote_notice_GetWelfareListBack";
	public const string GetWelfareBack = "remote_notice_GetWelfareBack";
	public const string GetLifeCardListBack = "remote_notice_GetLifeCardListBack";
	public const string GetAdventDataBack = "remote_notice_GetAdventDataBack";
	public const string GetRandomEmenyBack = "remote_notice_GetRandomEmenyBack";
	public const string GetAdventFightBack = "remote_notice_GetAdventFightBack";
	public const string GetPrestigeStoreBack = "remote_notice_GetPrestigeStoreBack";
	public const string GetPrestigeBuyBack = "remote_notice_GetPrestigeBuyBack";
	public const string GetAddAdventTimesCostBack = "remote_notice_GetAddAdventTimesCostBack";
	public const string GetAddAdventTimesBack = "remote_notice_GetAddAdventTimesBack";
	public const string GetTeamList1V1Back = "remote_notice_GetTeamList1V1Back";
	public const string GetCreateTeamCostBack = "remote_notice_GetCreateTeamCostBack";
	public const string GetPVPTOP10Back = "remote_notice_GetPVPTOP10Back";
	public const string GetPVPListBack = "remote_notice_GetPVPListBack";
	public const string GetPVPTeamListBack = "remote_notice_GetPVPTeamListBack";
	public const string CreateTeamBack = "remote_notice_CreateTeamBack";
	public const string JoinPVPTeamBack = "remote_notice_JoinPVPTeamBack";
	public const string GiveupPVPTeamBack = "remote_notice_GiveupPVPTeamBack";
	public const string KickPVPTeamBack = "remote_notice_KickPVPTeamBack";
	public const string GetMyPVPTeamBack = "remote_notice_GetMyPVPTeamBack";
	public const string GetJoinGameBack = "remote_notice_GetJoinGameBack";
	public const string GetPvpSearchBack = "remote_notice_GetPvpSearchBack";
	public const string GetGiveUpMatchBack = "remote_notice_GetGiveUpMatchBack";
	public const string GetPVPCardBack = "remote_notice_GetPVPCardBack";
	public const string GetPVPRuneBack = "remote_notice_GetPVPRuneBack";
	public const string GetPVPCardSaveBack = "remote_notice_GetPVPCardSaveBack";
	public const string GetPVPRuneSaveBack = "remote_notice_GetPVPRuneSaveBack";
	public const string GetPVPTeamViewBack = "remote_notice_GetPVPTeamViewBack";
	public const string GetHireCardsListBack = "remote_notice_GetHireCardsListBack";
	public const string GetRefreshHireCardsBack = "remote_notice_GetRefreshHireCardsBack";
	public const string GetHireCardBack = "remote_notice_GetHireCardBack";
	public const string GetPvpBattleReportBack = "remote_notice_GetPvpBattleReportBack";
	public const string GetExchangeListBack = "remote_notice_GetExchangeListBack";
	public const string GetExchangeBack = "remote_notice_GetExchangeBack";
	public const string GetTeamChangeBack = "remote_notice_GetTeamChangeBack";
	public const string GetPVPStateBack = "remote_notice_GetPVPStateBack";
	public const string GetHireRewardListBack = "remote_notice_GetHireRewardListBack";
	public const string GetHireRewardBack = "remote_notice_GetHireRewardBack";
	public const string GetCardReplaceBack = "remote_notice_GetCardReplaceBack";
	public const string GetCardReplaceCostBack = "remote_notice_GetCardReplaceCostBack";
	public const string GetCardReplaceListBack = "remote_notice_GetCardReplaceListBack";
	public const string GetCardReplaceSlotBack = "remote_notice_GetCardReplaceSlotBack";
	public const string GetReplaceBack = "remote_notice_GetReplaceBack";
	public const string GetReplaceCDBack = "remote_notice_GetReplaceCDBack";
	public const string GetClearReplaceCDBack = "remote_notice_GetClearReplaceCDBack";
	public const string GetReplaceReFreshBack = "remote_notice_GetReplaceReFreshBack";
	public const string GetEvoPointBack = "remote_notice_GetEvoPointBack";
	public const string GetMatBreakWinBack = "remote_notice_GetMatBreakWinBack";
	public const string GetMatBreakBack = "remote_notice_GetMatBreakBack";
	public const string GetMatListBack = "remote_notice_GetMatListBack";
	public const string GetMatExchangeBack = "remote_notice_GetMatExchangeBack";
	public const string GetEvoConditionBack = "remote_notice_GetEvoConditionBack";
	public const string GetEvoCardBack = "remote_notice_GetEvoCardBack";
	public const string GetEvoSkillBack = "remote_notice_GetEvoSkillBack";
	public const string GetEvoSkillResetBack = "remote_notice_GetEvoSkillResetBack";
	public const string GetGayChatBack = "remote_notice_GetGayChatBack";
	public const string GetActivityRebatesBack = "remote_notice_GetActivityRebatesBack";
	public const string GetMeritRewardListBack = "remote_notice_GetMeritRewardListBack";
	public const string GetAwardMeritBack = "remote_notice_GetAwardMeritBack";
	public const string GetFinalMeritRewardListBack = "remote_notice_GetFinalMeritRewardListBack";
	public const string GetExchangeMeritRewardBack = "remote_notice_GetExchangeMeritRewardBack";
	public const string GetRefreshMeritRewardFactorBack = "remote_notice_GetRefreshMeritRewardFactorBack";
	public const string GetRefreshMeritRewardBack = "remote_notice_GetRefreshMeritRewardBack";
	public const string GetMeritLotteryWinBack = "remote_notice_GetMeritLotteryWinBack";
	public const string MatAutoSelectBack = "remote_notice_MatAutoSelectBack";
	public const string GetWudaohuiWinBack = "remote_notice_GetWudaohuiWinBack";
	/// <summary>
	/// WdhTimresetBack through WdhFightResultBack, on this line and the next four, are the five
	/// keys the Wdh descriptors above return. Renaming any of them requires updating the matching
	/// descriptor.
	/// </summary>
	public const string WdhTimresetBack = "remote_notice_WdhTimresetBack";
	public const string WdhFightBack = "remote_notice_WdhFightBack";
	public const string WdhRewardBack = "remote_notice_WdhRewardBack";
	public const string WdhFightCDBack = "remote_notice_WdhFightCDBack";
	/// <summary>
	/// Key returned by RDWdhFightResultBack for message 456.
	/// </summary>
	public const string WdhFightResultBack = "remote_notice_WdhFightResultBack";
	public const string PushLeizhuInfoBack = "remote_notice_PushLeizhuInfoBack";
	public const string GetWdhCardGroupBack = "remote_notice_GetWdhCardGroupBack";
	public const string SaveWdhCardGroupBack = "remote_notice_SaveWdhCardGroupBack";
	public const string GetWdhRuneGroupBack = "remote_notice_GetWdhRuneGroupBack";
	public const string SaveWdhRuneGroupBack = "remote_notice_SaveWdhRuneGroupBack";
	public const string GetOpTreasureBack = "remote_notice_GetOpTreasureBack";
	public const string GetOpBossInfoBack = "remote_notice_GetOpBossInfoBack";
	public const string GetOpBossCDBack = "remote_notice_GetOpBossCDBack";
	public const string GetOpRankListBack = "remote_notice_GetOpRankListBack";
	public const string GetOpPointRewardsBack = "remote_notice_GetOpPointRewardsBack";
	public const string GetOpMyRewardBack = "remote_notice_GetOpMyRewardBack";
	public const string GetOpMyPointsBack = "remote_notice_GetOpMyPointsBack";
	public const string GetOpBossFightBack = "remote_notice_GetOpBossFightBack";
	public const string GetOpRestCDBack = "remote_notice_GetOpRestCDBack";
	public const string PushGetOpStateBack = "remote_notice_PushGetOpStateBack";
	public const string PushGetOpPointsBack = "remote_notice_PushGetOpPointsBack";
	public const string PushGetOpTreasureBack = "remote_notice_PushGetOpTreasureBack";
	public const string GetOpRankRewardsBack = "remote_notice_GetOpRankRewardsBack";
	public const string GetOpFriendListBack = "remote_notice_GetOpFriendListBack";
	public const string GetOpFriendPointsBack = "remote_notice_GetOpFriendPointsBack";
	public const string SynTencentPayBack = "remote_notice_SynTencentPayBack";
	/// <summary>
	/// Last key in the table. New keys can be added anywhere, since lookups go by name, not by
	/// position.
	/// </summary>
	public const string SynTencentPayForLoginBack = "remote_notice_SynTencentPayForLoginBack";
}

/// <summary>
/// Stores seven activity fields as boxed values in a dictionary keyed by field name, not as typed
/// fields. Every property reads and writes that dictionary.
/// </summary>
public class StActivity : IRemoteStruct
{	
	/// <summary>
	/// Maps each field name to its value. InitializeStruct first fills each entry with a type-name
	/// string ("int" or "string") as a placeholder, and setters then overwrite it with the real
	/// value. The dictionary stays null until the first write, the elementDic getter, or
	/// InitializeStruct.
	/// </summary>
	private Dictionary<string, object> _elementDic;

	//构造函数
	public StActivity(int id, int type, string name, string des, int time, int bg, int param)
	{
		// Each assignment goes through a property setter, which goes through elementDic. So this
		// first line creates the dictionary, and the remaining six only overwrite placeholders. A
		// null name or des is stored as null and read back as null.
		this.id = id;
		this.type = type;
		this.name = name;
		this.des = des;
		this.time = time;
		this.bg = bg;
		this.param = param;
	}

	/// <summary>
	/// Leaves the dictionary null. Any property read before a write, an elementDic access, or an
	/// InitializeStruct call dereferences a null field.
	/// </summary>
	public StActivity()
	{
	}

	/// <summary>
	/// Creates the dictionary and adds one entry per field, seven in all, each holding its type
	/// name as a string.
	/// </summary>
	public void InitializeStruct()
	{
		// The early return makes repeat calls harmless. Without it, Dictionary.Add would throw on
		// the duplicate "id" key, and values already set would otherwise be reset.
		if(_elementDic != null)
			return;

		_elementDic = new Dictionary<string, object>();

		// The stored object is the text "int", not a number. Reading id before assigning it casts
		// that string to int, which throws InvalidCastException.
		_elementDic.Add("id", "int");

		_elementDic.Add("type", "int");

		// For string fields the placeholder survives the cast. Reading name before assigning it
		// returns the text "string" rather than null.
		_elementDic.Add("name", "string");

		_elementDic.Add("des", "string");

		_elementDic.Add("time", "int");

		_elementDic.Add("bg", "int");

		_elementDic.Add("param", "int");
	}

	/// <summary>
	/// Lazy accessor: it builds the dictionary on first use and returns the same instance
	/// afterwards. Setters use this path, getters do not.
	/// </summary>
	public Dictionary<string, object> elementDic
	{
		get
		{
			// The null check repeats the guard inside InitializeStruct. Calling InitializeStruct
			// directly is enough on its own.
			if(_elementDic == null)
				InitializeStruct();
			
			return _elementDic;
		}
	}

	/// <summary>
	/// With an empty switch, every propIdx falls through to null. None of the seven entries
	/// declared in InitializeStruct is a list or struct type, so no nested struct is created.
	/// </summary>
	public IRemoteStruct CreateListValueST(int propIdx)
	{
		switch(propIdx)
		{
	
		}
		
        return null;
	}
	//int
	public int id
	{
		get
		{
			// Reads the backing field directly, bypassing the lazy initializer. This needs the
			// dictionary to exist and the "id" entry to hold a boxed int. For example, after id =
			// 5 the entry holds the boxed 5 and the cast yields 5.
			return (int)_elementDic["id"];
		}

		set
		{
			// The indexer replaces the existing entry, or the placeholder, instead of adding one.
			// Assigning twice keeps the second value and never throws.
			elementDic["id"] = value;
		}
	}

	//int
	public int type
	{
		get
		{
			// Like id, reads _elementDic directly, so the type entry must have been set to an int
			// first.
			return (int)_elementDic["type"];
		}

		set
		{
			// Writing type on a fresh instance creates all seven entries. The other six keep their
			// placeholders until each one is assigned.
			elementDic["type"] = value;
		}
	}

	//string
	public string name
	{
		get
		{
			// A cast to string also accepts null, so a name set to null reads back as null without
			// error.
			return (string)_elementDic["name"];
		}

		set
		{
			elementDic["name"] = value;
		}
	}

	//string
	public string des
	{
		get
		{
			// Returns the stored des as is. Before it is assigned, that is the placeholder text
			// "string".
			return (string)_elementDic["des"];
		}

		set
		{
			elementDic["des"] = value;
		}
	}

	//int
	public int time
	{
		get
		{
			// Unboxes the stored time. A value stored as any other boxed type would fail this
			// cast, but the int-typed setter only stores ints.
			return (int)_elementDic["time"];
		}

		set
		{
			// Boxes the int on assignment. Each write allocates a new boxed object in the
			// dictionary.
			elementDic["time"] = value;
		}
	}

	//int
	public int bg
	{
		get
		{
			// Same direct-field read as the other getters, so bg needs a prior write.
			return (int)_elementDic["bg"];
		}

		set
		{
			// Goes through elementDic, so a first write here also creates the dictionary.
			elementDic["bg"] = value;
		}
	}

	//int
	public int param
	{
		get
		{
			// Last of the seven fields. Its key "param" must match the one added in
			// InitializeStruct exactly, or this lookup throws KeyNotFoundException.
			return (int)_elementDic["param"];
		}

		set
		{
			// The setter would add a missing key through the indexer, but the getter above only
			// finds keys that are spelled the same way.
			elementDic["param"] = value;
		}
	}

}
