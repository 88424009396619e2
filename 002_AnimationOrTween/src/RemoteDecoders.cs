/// <summary>
/// Pairs a fixed message id with the struct that a reply of that id is read into, and with the
/// notice name it is sent under. Every class implements IRemoteMessage with three members: msgId
/// returns an int literal, CreatMsgStruct returns a new GS2C struct named after the class, and
/// NotificationType returns "remote_notice_" followed by the class name without its RD prefix. The
/// classes have no fields and keep no state between calls. No two classes here return the same
/// msgId, and ids are not declared in ascending order. For example, RDLoginBack pairs id 3 with
/// GS2CLoginBack and "remote_notice_LoginBack".
/// </summary>
internal class RDLoginBack : IRemoteMessage
{
	/// <summary>
	/// The id is a literal inside a getter with no setter, so every read yields 3 and nothing can
	/// change it at run time.
	/// </summary>
	public int msgId { get { return 3; } }
	/// <summary>
	/// Each call builds a new GS2CLoginBack, so two messages with id 3 never fill the same object.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CLoginBack(); }
	/// <summary>
	/// Worked example of the naming rule: the class RDLoginBack without "RD" is LoginBack, prefixed
	/// to give remote_notice_LoginBack.
	/// </summary>
	public string NotificationType { get { return "remote_notice_LoginBack"; } }
}

internal class RDRegisterBack : IRemoteMessage
{
	/// <summary>
	/// Id 4 directly follows 3; the ids from 3 to 44 are declared in ascending order, unlike
	/// several later groups.
	/// </summary>
	public int msgId { get { return 4; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CRegisterBack(); }
	/// <summary>
	/// Like every literal in this file, the text after the prefix repeats the class name exactly,
	/// here RegisterBack.
	/// </summary>
	public string NotificationType { get { return "remote_notice_RegisterBack"; } }
}

internal class RDGetRoleNickBack : IRemoteMessage
{
	/// <summary>
	/// Ids 21 to 24 form one run of consecutive values, each paired with its own GS2C type.
	/// </summary>
	public int msgId { get { return 21; } }
	/// <summary>
	/// A fresh GS2CGetRoleNickBack per call; the decoder stores nothing from earlier calls.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRoleNickBack(); }
	public string NotificationType { get { return "remote_notice_GetRoleNickBack"; } }
}

internal class RDGetGameServerListBack : IRemoteMessage
{
	/// <summary>
	/// Id 22; the struct name and the notice suffix share the text GetGameServerListBack.
	/// </summary>
	public int msgId { get { return 22; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGameServerListBack(); }
	public string NotificationType { get { return "remote_notice_GetGameServerListBack"; } }
}

internal class RDGetCreateRoleBack : IRemoteMessage
{
	/// <summary>
	/// Id 23; the notice text drops only the RD prefix and keeps the leading "Get".
	/// </summary>
	public int msgId { get { return 23; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCreateRoleBack(); }
	public string NotificationType { get { return "remote_notice_GetCreateRoleBack"; } }
}

internal class RDGetPerCreateRoleBack : IRemoteMessage
{
	/// <summary>
	/// Id 24 closes the run that began at 21.
	/// </summary>
	public int msgId { get { return 24; } }
	/// <summary>
	/// "Per" before CreateRole appears in the class name, the struct and the literal alike, so the
	/// three stay aligned.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPerCreateRoleBack(); }
	public string NotificationType { get { return "remote_notice_GetPerCreateRoleBack"; } }
}

internal class RDEnterGameServerBack : IRemoteMessage
{
	/// <summary>
	/// Id 30 is the only value between 24 and 40 among these decoders.
	/// </summary>
	public int msgId { get { return 30; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CEnterGameServerBack(); }
	public string NotificationType { get { return "remote_notice_EnterGameServerBack"; } }
}

internal class RDEnterGameBack : IRemoteMessage
{
	/// <summary>
	/// Id 40; like the others it comes from a getter with no backing field.
	/// </summary>
	public int msgId { get { return 40; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CEnterGameBack(); }
	public string NotificationType { get { return "remote_notice_EnterGameBack"; } }
}

internal class RDGetCurAccountStatusBack : IRemoteMessage
{
	/// <summary>
	/// Ids 42, 43 and 44 form the next consecutive run.
	/// </summary>
	public int msgId { get { return 42; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCurAccountStatusBack(); }
	/// <summary>
	/// Gives remote_notice_GetCurAccountStatusBack, the class name after RD.
	/// </summary>
	public string NotificationType { get { return "remote_notice_GetCurAccountStatusBack"; } }
}

internal class RDGetAccountBindBack : IRemoteMessage
{
	/// <summary>
	/// Id 43 sits between 42 and 44 in the file and in value.
	/// </summary>
	public int msgId { get { return 43; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAccountBindBack(); }
	public string NotificationType { get { return "remote_notice_GetAccountBindBack"; } }
}

internal class RDGetDevBindBack : IRemoteMessage
{
	/// <summary>
	/// Id 44 is the last of the ascending low ids; the next class jumps to 64.
	/// </summary>
	public int msgId { get { return 44; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetDevBindBack(); }
	public string NotificationType { get { return "remote_notice_GetDevBindBack"; } }
}

internal class RDLoginByOtherPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 64 opens the 60s group, which is declared as 64, 65, 62, 63, 66 and onward.
	/// </summary>
	public int msgId { get { return 64; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CLoginByOtherPushBack(); }
	/// <summary>
	/// Gives remote_notice_LoginByOtherPushBack; "Push" stays in the literal because it is part of
	/// the class name.
	/// </summary>
	public string NotificationType { get { return "remote_notice_LoginByOtherPushBack"; } }
}

internal class RDGetBuyMobilityCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 65 is declared before 62 and 63, but the value returned does not depend on where the
	/// class sits.
	/// </summary>
	public int msgId { get { return 65; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuyMobilityCostBack(); }
	public string NotificationType { get { return "remote_notice_GetBuyMobilityCostBack"; } }
}

internal class RDGetCurTimeRewardsListBack : IRemoteMessage
{
	/// <summary>
	/// Id 62 comes after 65 in the file.
	/// </summary>
	public int msgId { get { return 62; } }
	/// <summary>
	/// A new GS2CGetCurTimeRewardsListBack per call, so list replies never share one object.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCurTimeRewardsListBack(); }
	public string NotificationType { get { return "remote_notice_GetCurTimeRewardsListBack"; } }
}

internal class RDGetCurTimeRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 63 shares the CurTimeRewards stem with 62; 105 later adds Push to the same stem.
	/// </summary>
	public int msgId { get { return 63; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCurTimeRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetCurTimeRewardsBack"; } }
}

internal class RDGetModifyNickBack : IRemoteMessage
{
	/// <summary>
	/// Id 66 resumes ascending order after the 62 and 63 pair.
	/// </summary>
	public int msgId { get { return 66; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetModifyNickBack(); }
	public string NotificationType { get { return "remote_notice_GetModifyNickBack"; } }
}

internal class RDGetModifyForceBack : IRemoteMessage
{
	/// <summary>
	/// Id 67 follows 66.
	/// </summary>
	public int msgId { get { return 67; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetModifyForceBack(); }
	public string NotificationType { get { return "remote_notice_GetModifyForceBack"; } }
}

internal class RDGetBuyCostBack : IRemoteMessage
{
	/// <summary>
	/// Ids 68 and 69 share the BuyCost stem; 69 adds "Card" in the class, the struct and the
	/// literal.
	/// </summary>
	public int msgId { get { return 68; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuyCostBack(); }
	public string NotificationType { get { return "remote_notice_GetBuyCostBack"; } }
}

internal class RDGetBuyCostCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 69 is the last of the 60s group.
	/// </summary>
	public int msgId { get { return 69; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuyCostCardBack(); }
	public string NotificationType { get { return "remote_notice_GetBuyCostCardBack"; } }
}

internal class RDGetCurTimeRewardsPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 105 is declared between 69 and 97; it shares the CurTimeRewards stem with 62 and 63.
	/// </summary>
	public int msgId { get { return 105; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCurTimeRewardsPushBack(); }
	/// <summary>
	/// Gives remote_notice_GetCurTimeRewardsPushBack, a different string from 63's
	/// remote_notice_GetCurTimeRewardsBack.
	/// </summary>
	public string NotificationType { get { return "remote_notice_GetCurTimeRewardsPushBack"; } }
}

internal class RDGetAwardBack : IRemoteMessage
{
	/// <summary>
	/// Ids 97 to 101 run consecutively from here.
	/// </summary>
	public int msgId { get { return 97; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAwardBack(); }
	public string NotificationType { get { return "remote_notice_GetAwardBack"; } }
}

internal class RDPromptmsgBack : IRemoteMessage
{
	/// <summary>
	/// Id 98; each class in this run returns its own struct type.
	/// </summary>
	public int msgId { get { return 98; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CPromptmsgBack(); }
	public string NotificationType { get { return "remote_notice_PromptmsgBack"; } }
}

internal class RDGiveMobilityBack : IRemoteMessage
{
	/// <summary>
	/// Id 99 sits between 98 and 100.
	/// </summary>
	public int msgId { get { return 99; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGiveMobilityBack(); }
	public string NotificationType { get { return "remote_notice_GiveMobilityBack"; } }
}

internal class RDPlayerPropsUpBack : IRemoteMessage
{
	/// <summary>
	/// Id 100.
	/// </summary>
	public int msgId { get { return 100; } }
	/// <summary>
	/// A new GS2CPlayerPropsUpBack per call, so a props reply is read into its own object.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CPlayerPropsUpBack(); }
	public string NotificationType { get { return "remote_notice_PlayerPropsUpBack"; } }
}

internal class RDGetCardOrRuneBack : IRemoteMessage
{
	/// <summary>
	/// Id 101 ends the 97 to 101 run.
	/// </summary>
	public int msgId { get { return 101; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardOrRuneBack(); }
	public string NotificationType { get { return "remote_notice_GetCardOrRuneBack"; } }
}

internal class RDRealBattleResultBack : IRemoteMessage
{
	/// <summary>
	/// Id 110 follows 101; ids 108, 109 and 113 are declared near the end of the file instead.
	/// </summary>
	public int msgId { get { return 110; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CRealBattleResultBack(); }
	public string NotificationType { get { return "remote_notice_RealBattleResultBack"; } }
}

internal class RDGetSevenDayRewardBack : IRemoteMessage
{
	/// <summary>
	/// Ids 111 and 112 share the SevenDay stem, declared reward first, then list.
	/// </summary>
	public int msgId { get { return 111; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSevenDayRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetSevenDayRewardBack"; } }
}

internal class RDGetSevenDayListBack : IRemoteMessage
{
	/// <summary>
	/// Id 112 is one above 111.
	/// </summary>
	public int msgId { get { return 112; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSevenDayListBack(); }
	public string NotificationType { get { return "remote_notice_GetSevenDayListBack"; } }
}

internal class RDGetAllCardsBack : IRemoteMessage
{
	/// <summary>
	/// Ids 120 to 125 run consecutively.
	/// </summary>
	public int msgId { get { return 120; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAllCardsBack(); }
	/// <summary>
	/// Gives remote_notice_GetAllCardsBack.
	/// </summary>
	public string NotificationType { get { return "remote_notice_GetAllCardsBack"; } }
}

internal class RDStrengthenCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 121.
	/// </summary>
	public int msgId { get { return 121; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStrengthenCardBack(); }
	public string NotificationType { get { return "remote_notice_StrengthenCardBack"; } }
}

internal class RDGetEditCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 122; the struct follows the GS2C plus class-name rule: GS2CGetEditCardBack.
	/// </summary>
	public int msgId { get { return 122; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEditCardBack(); }
	public string NotificationType { get { return "remote_notice_GetEditCardBack"; } }
}

internal class RDStrengthenPreBack : IRemoteMessage
{
	/// <summary>
	/// Id 123.
	/// </summary>
	public int msgId { get { return 123; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStrengthenPreBack(); }
	public string NotificationType { get { return "remote_notice_StrengthenPreBack"; } }
}

internal class RDGetCardEvoBack : IRemoteMessage
{
	/// <summary>
	/// Ids 124 and 125 share the Evo stem.
	/// </summary>
	public int msgId { get { return 124; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardEvoBack(); }
	public string NotificationType { get { return "remote_notice_GetCardEvoBack"; } }
}

internal class RDRequestEvoBack : IRemoteMessage
{
	/// <summary>
	/// Id 125 ends the 120s run.
	/// </summary>
	public int msgId { get { return 125; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CRequestEvoBack(); }
	public string NotificationType { get { return "remote_notice_RequestEvoBack"; } }
}

internal class RDGetAllRuneBack : IRemoteMessage
{
	/// <summary>
	/// Ids 160 to 163 follow a naming pattern like 120 to 123: GetAll, Strengthen, GetEdit, then
	/// StrengRunePre.
	/// </summary>
	public int msgId { get { return 160; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAllRuneBack(); }
	public string NotificationType { get { return "remote_notice_GetAllRuneBack"; } }
}

internal class RDStrengthenRuneBack : IRemoteMessage
{
	/// <summary>
	/// Id 161.
	/// </summary>
	public int msgId { get { return 161; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStrengthenRuneBack(); }
	public string NotificationType { get { return "remote_notice_StrengthenRuneBack"; } }
}

internal class RDGetEditRuneBack : IRemoteMessage
{
	/// <summary>
	/// Id 162; gives remote_notice_GetEditRuneBack, a different string from 122's
	/// remote_notice_GetEditCardBack.
	/// </summary>
	public int msgId { get { return 162; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEditRuneBack(); }
	public string NotificationType { get { return "remote_notice_GetEditRuneBack"; } }
}

internal class RDStrengRunePreBack : IRemoteMessage
{
	/// <summary>
	/// Id 163; "Streng" is spelled the same way in the class, the struct and the literal.
	/// </summary>
	public int msgId { get { return 163; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStrengRunePreBack(); }
	public string NotificationType { get { return "remote_notice_StrengRunePreBack"; } }
}

internal class RDGetPlayerCardGroupBack : IRemoteMessage
{
	/// <summary>
	/// Ids 200 to 203 run consecutively, then 205 follows.
	/// </summary>
	public int msgId { get { return 200; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPlayerCardGroupBack(); }
	public string NotificationType { get { return "remote_notice_GetPlayerCardGroupBack"; } }
}

internal class RDGetGaySlotsBack : IRemoteMessage
{
	/// <summary>
	/// Id 201.
	/// </summary>
	public int msgId { get { return 201; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGaySlotsBack(); }
	public string NotificationType { get { return "remote_notice_GetGaySlotsBack"; } }
}

internal class RDUpDateCardGroupConfigBack : IRemoteMessage
{
	/// <summary>
	/// Id 202; the struct and the literal keep the mixed case "UpDate" exactly as the class name
	/// has it.
	/// </summary>
	public int msgId { get { return 202; } }
	/// <summary>
	/// A new GS2CUpDateCardGroupConfigBack per call.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CUpDateCardGroupConfigBack(); }
	public string NotificationType { get { return "remote_notice_UpDateCardGroupConfigBack"; } }
}

internal class RDUpDateRuneConfigBack : IRemoteMessage
{
	/// <summary>
	/// Id 203.
	/// </summary>
	public int msgId { get { return 203; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CUpDateRuneConfigBack(); }
	public string NotificationType { get { return "remote_notice_UpDateRuneConfigBack"; } }
}

internal class RDUpDateGpPlayerConfigBack : IRemoteMessage
{
	/// <summary>
	/// Id 205 is the next value after 203.
	/// </summary>
	public int msgId { get { return 205; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CUpDateGpPlayerConfigBack(); }
	public string NotificationType { get { return "remote_notice_UpDateGpPlayerConfigBack"; } }
}

internal class RDGetGayListBack : IRemoteMessage
{
	/// <summary>
	/// Ids 300 to 303 run consecutively.
	/// </summary>
	public int msgId { get { return 300; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGayListBack(); }
	public string NotificationType { get { return "remote_notice_GetGayListBack"; } }
}

internal class RDGetGayApplyListBack : IRemoteMessage
{
	/// <summary>
	/// Id 301.
	/// </summary>
	public int msgId { get { return 301; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGayApplyListBack(); }
	public string NotificationType { get { return "remote_notice_GetGayApplyListBack"; } }
}

internal class RDGetGayRefreshListBack : IRemoteMessage
{
	/// <summary>
	/// Id 302.
	/// </summary>
	public int msgId { get { return 302; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGayRefreshListBack(); }
	public string NotificationType { get { return "remote_notice_GetGayRefreshListBack"; } }
}

internal class RDGetGaySearchListBack : IRemoteMessage
{
	/// <summary>
	/// Id 303; the next class jumps to 306.
	/// </summary>
	public int msgId { get { return 303; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGaySearchListBack(); }
	public string NotificationType { get { return "remote_notice_GetGaySearchListBack"; } }
}

internal class RDRefuseGayApplyBack : IRemoteMessage
{
	/// <summary>
	/// Ids 306 to 310 run consecutively.
	/// </summary>
	public int msgId { get { return 306; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CRefuseGayApplyBack(); }
	public string NotificationType { get { return "remote_notice_RefuseGayApplyBack"; } }
}

internal class RDRemoveGayBack : IRemoteMessage
{
	/// <summary>
	/// Id 307.
	/// </summary>
	public int msgId { get { return 307; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CRemoveGayBack(); }
	public string NotificationType { get { return "remote_notice_RemoveGayBack"; } }
}

internal class RDFightGayBack : IRemoteMessage
{
	/// <summary>
	/// Id 308.
	/// </summary>
	public int msgId { get { return 308; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CFightGayBack(); }
	public string NotificationType { get { return "remote_notice_FightGayBack"; } }
}

internal class RDGetGayCardGroupBack : IRemoteMessage
{
	/// <summary>
	/// Id 309.
	/// </summary>
	public int msgId { get { return 309; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGayCardGroupBack(); }
	public string NotificationType { get { return "remote_notice_GetGayCardGroupBack"; } }
}

internal class RDIsMyGayBack : IRemoteMessage
{
	/// <summary>
	/// Id 310 ends the 300s run.
	/// </summary>
	public int msgId { get { return 310; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CIsMyGayBack(); }
	public string NotificationType { get { return "remote_notice_IsMyGayBack"; } }
}

internal class RDOpenCasinoBack : IRemoteMessage
{
	/// <summary>
	/// Id 320 is the only value between 310 and 350 among these decoders.
	/// </summary>
	public int msgId { get { return 320; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2COpenCasinoBack(); }
	public string NotificationType { get { return "remote_notice_OpenCasinoBack"; } }
}

internal class RDGetMailListBack : IRemoteMessage
{
	/// <summary>
	/// Ids 370, 371 and 373 share the Mail stem; 374 appears later with a different name.
	/// </summary>
	public int msgId { get { return 370; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMailListBack(); }
	public string NotificationType { get { return "remote_notice_GetMailListBack"; } }
}

internal class RDSendMailIsViewBack : IRemoteMessage
{
	/// <summary>
	/// Id 371.
	/// </summary>
	public int msgId { get { return 371; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSendMailIsViewBack(); }
	public string NotificationType { get { return "remote_notice_SendMailIsViewBack"; } }
}

internal class RDSendMailBack : IRemoteMessage
{
	/// <summary>
	/// Id 373 follows 371.
	/// </summary>
	public int msgId { get { return 373; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSendMailBack(); }
	public string NotificationType { get { return "remote_notice_SendMailBack"; } }
}

internal class RDGetStoreMainBack : IRemoteMessage
{
	/// <summary>
	/// Ids 390 to 393 run consecutively.
	/// </summary>
	public int msgId { get { return 390; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetStoreMainBack(); }
	public string NotificationType { get { return "remote_notice_GetStoreMainBack"; } }
}

internal class RDStoreItemExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 391.
	/// </summary>
	public int msgId { get { return 391; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStoreItemExchangeBack(); }
	public string NotificationType { get { return "remote_notice_StoreItemExchangeBack"; } }
}

internal class RDGetStoreItemInfoBack : IRemoteMessage
{
	/// <summary>
	/// Id 392.
	/// </summary>
	public int msgId { get { return 392; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetStoreItemInfoBack(); }
	public string NotificationType { get { return "remote_notice_GetStoreItemInfoBack"; } }
}

internal class RDGetCostCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 393.
	/// </summary>
	public int msgId { get { return 393; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCostCardBack(); }
	public string NotificationType { get { return "remote_notice_GetCostCardBack"; } }
}

internal class RDGetHonorStoreBack : IRemoteMessage
{
	/// <summary>
	/// Ids 420 and 421 share the Honor stem.
	/// </summary>
	public int msgId { get { return 420; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHonorStoreBack(); }
	public string NotificationType { get { return "remote_notice_GetHonorStoreBack"; } }
}

internal class RDGetHonorExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 421.
	/// </summary>
	public int msgId { get { return 421; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHonorExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetHonorExchangeBack"; } }
}

internal class RDGetCreatePayBack : IRemoteMessage
{
	/// <summary>
	/// Id 510; its literal has the same name as the field
	/// NoticeConst.remote_notice_GetCreatePayBack.
	/// </summary>
	public int msgId { get { return 510; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCreatePayBack(); }
	public string NotificationType { get { return "remote_notice_GetCreatePayBack"; } }
}

internal class RDGetPayListBack : IRemoteMessage
{
	/// <summary>
	/// Id 511; its literal has the same name as NoticeConst.remote_notice_GetPayListBack.
	/// </summary>
	public int msgId { get { return 511; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPayListBack(); }
	public string NotificationType { get { return "remote_notice_GetPayListBack"; } }
}

internal class RDGetBattleRecordBack : IRemoteMessage
{
	/// <summary>
	/// Id 365 is declared after 511; 365 to 368 run together here.
	/// </summary>
	public int msgId { get { return 365; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBattleRecordBack(); }
	public string NotificationType { get { return "remote_notice_GetBattleRecordBack"; } }
}

internal class RDGetMeetingBattleRecordBack : IRemoteMessage
{
	/// <summary>
	/// Id 366.
	/// </summary>
	public int msgId { get { return 366; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeetingBattleRecordBack(); }
	public string NotificationType { get { return "remote_notice_GetMeetingBattleRecordBack"; } }
}

internal class RDGetShareBattleRecordBack : IRemoteMessage
{
	/// <summary>
	/// Id 367.
	/// </summary>
	public int msgId { get { return 367; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetShareBattleRecordBack(); }
	public string NotificationType { get { return "remote_notice_GetShareBattleRecordBack"; } }
}

internal class RDGetShowBattleRecordBack : IRemoteMessage
{
	/// <summary>
	/// Id 368.
	/// </summary>
	public int msgId { get { return 368; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetShowBattleRecordBack(); }
	public string NotificationType { get { return "remote_notice_GetShowBattleRecordBack"; } }
}

internal class RDGetMeetingFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 350 is declared after 368; from here the ids climb by one to 361.
	/// </summary>
	public int msgId { get { return 350; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeetingFightBack(); }
	public string NotificationType { get { return "remote_notice_GetMeetingFightBack"; } }
}

internal class RDGetMyRankBack : IRemoteMessage
{
	/// <summary>
	/// Id 351.
	/// </summary>
	public int msgId { get { return 351; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMyRankBack(); }
	public string NotificationType { get { return "remote_notice_GetMyRankBack"; } }
}

internal class RDGetTopRankBack : IRemoteMessage
{
	/// <summary>
	/// Id 352.
	/// </summary>
	public int msgId { get { return 352; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTopRankBack(); }
	public string NotificationType { get { return "remote_notice_GetTopRankBack"; } }
}

internal class RDGetApplyRankFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 353.
	/// </summary>
	public int msgId { get { return 353; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetApplyRankFightBack(); }
	public string NotificationType { get { return "remote_notice_GetApplyRankFightBack"; } }
}

internal class RDGetAddRankTimesBack : IRemoteMessage
{
	/// <summary>
	/// Id 354.
	/// </summary>
	public int msgId { get { return 354; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAddRankTimesBack(); }
	public string NotificationType { get { return "remote_notice_GetAddRankTimesBack"; } }
}

internal class RDGetRankCdClearCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 355.
	/// </summary>
	public int msgId { get { return 355; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRankCdClearCostBack(); }
	public string NotificationType { get { return "remote_notice_GetRankCdClearCostBack"; } }
}

internal class RDGetRankCdClearBack : IRemoteMessage
{
	/// <summary>
	/// Id 356.
	/// </summary>
	public int msgId { get { return 356; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRankCdClearBack(); }
	public string NotificationType { get { return "remote_notice_GetRankCdClearBack"; } }
}

internal class RDGetTangledFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 357.
	/// </summary>
	public int msgId { get { return 357; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTangledFightBack(); }
	public string NotificationType { get { return "remote_notice_GetTangledFightBack"; } }
}

internal class RDGetApplyFreeFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 358.
	/// </summary>
	public int msgId { get { return 358; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetApplyFreeFightBack(); }
	public string NotificationType { get { return "remote_notice_GetApplyFreeFightBack"; } }
}

internal class RDGetWantedWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 359.
	/// </summary>
	public int msgId { get { return 359; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWantedWinBack(); }
	public string NotificationType { get { return "remote_notice_GetWantedWinBack"; } }
}

internal class RDGetFreeCdClearCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 360.
	/// </summary>
	public int msgId { get { return 360; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFreeCdClearCostBack(); }
	public string NotificationType { get { return "remote_notice_GetFreeCdClearCostBack"; } }
}

internal class RDGetTangledCdClearBack : IRemoteMessage
{
	/// <summary>
	/// Id 361; the next class returns 374 before the ids go back to 363.
	/// </summary>
	public int msgId { get { return 361; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTangledCdClearBack(); }
	public string NotificationType { get { return "remote_notice_GetTangledCdClearBack"; } }
}

internal class RDGetFreeLifeCardRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 374 is declared between 361 and 363, apart from the Mail ids 370 to 373.
	/// </summary>
	public int msgId { get { return 374; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFreeLifeCardRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetFreeLifeCardRewardsBack"; } }
}

internal class RDGetFreeFightResultBack : IRemoteMessage
{
	/// <summary>
	/// Id 363.
	/// </summary>
	public int msgId { get { return 363; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFreeFightResultBack(); }
	public string NotificationType { get { return "remote_notice_GetFreeFightResultBack"; } }
}

internal class RDGetWantedPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 364.
	/// </summary>
	public int msgId { get { return 364; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWantedPushBack(); }
	public string NotificationType { get { return "remote_notice_GetWantedPushBack"; } }
}

internal class RDGetRankRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 369 follows 364 and closes the span from 350.
	/// </summary>
	public int msgId { get { return 369; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRankRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetRankRewardBack"; } }
}

internal class RDGetActivityListBack : IRemoteMessage
{
	/// <summary>
	/// Id 400 starts a run that climbs by one per class up to 419.
	/// </summary>
	public int msgId { get { return 400; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityListBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityListBack"; } }
}

internal class RDGetActivityPayBack : IRemoteMessage
{
	/// <summary>
	/// Id 401.
	/// </summary>
	public int msgId { get { return 401; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityPayBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityPayBack"; } }
}

internal class RDGetActivityFirstPayBack : IRemoteMessage
{
	/// <summary>
	/// Id 402.
	/// </summary>
	public int msgId { get { return 402; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityFirstPayBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityFirstPayBack"; } }
}

internal class RDGetActivityCardASLBack : IRemoteMessage
{
	/// <summary>
	/// Id 403.
	/// </summary>
	public int msgId { get { return 403; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityCardASLBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityCardASLBack"; } }
}

internal class RDGetActivityCardASLExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 404 shares the CardASL stem with 403 and adds Exchange.
	/// </summary>
	public int msgId { get { return 404; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityCardASLExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityCardASLExchangeBack"; } }
}

internal class RDGetActivityVIPWageBack : IRemoteMessage
{
	/// <summary>
	/// Id 405.
	/// </summary>
	public int msgId { get { return 405; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWageBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWageBack"; } }
}

internal class RDGetActivityVIPWageExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 406.
	/// </summary>
	public int msgId { get { return 406; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWageExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWageExchangeBack"; } }
}

internal class RDGetActivityShipBack : IRemoteMessage
{
	/// <summary>
	/// Id 407.
	/// </summary>
	public int msgId { get { return 407; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityShipBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityShipBack"; } }
}

internal class RDGetActivityCodeBack : IRemoteMessage
{
	/// <summary>
	/// Id 408.
	/// </summary>
	public int msgId { get { return 408; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityCodeBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityCodeBack"; } }
}

internal class RDGetActivityCodeExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 409.
	/// </summary>
	public int msgId { get { return 409; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityCodeExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityCodeExchangeBack"; } }
}

internal class RDGetActivityVIPWeekCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 410.
	/// </summary>
	public int msgId { get { return 410; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWeekCardBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWeekCardBack"; } }
}

internal class RDGetRefActivityVIPWeekCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 411; "Ref" comes before Activity in the class, the struct and the literal.
	/// </summary>
	public int msgId { get { return 411; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRefActivityVIPWeekCardBack(); }
	public string NotificationType { get { return "remote_notice_GetRefActivityVIPWeekCardBack"; } }
}

internal class RDGetActivityVIPWeekCardAddTimesBack : IRemoteMessage
{
	/// <summary>
	/// Id 412.
	/// </summary>
	public int msgId { get { return 412; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWeekCardAddTimesBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWeekCardAddTimesBack"; } }
}

internal class RDGetActivityVIPWeekCardLotteryBack : IRemoteMessage
{
	/// <summary>
	/// Id 413.
	/// </summary>
	public int msgId { get { return 413; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWeekCardLotteryBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWeekCardLotteryBack"; } }
}

internal class RDGetActivityVIPWeekCardRewardListBack : IRemoteMessage
{
	/// <summary>
	/// Id 414.
	/// </summary>
	public int msgId { get { return 414; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPWeekCardRewardListBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPWeekCardRewardListBack"; } }
}

internal class RDGetActivityVIPTenListBack : IRemoteMessage
{
	/// <summary>
	/// Id 415.
	/// </summary>
	public int msgId { get { return 415; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPTenListBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPTenListBack"; } }
}

internal class RDGetActivityVIPTenRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 416.
	/// </summary>
	public int msgId { get { return 416; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityVIPTenRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityVIPTenRewardBack"; } }
}

internal class RDGetVIPListBack : IRemoteMessage
{
	/// <summary>
	/// Id 417.
	/// </summary>
	public int msgId { get { return 417; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPListBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPListBack"; } }
}

internal class RDGetJumpBattleBack : IRemoteMessage
{
	/// <summary>
	/// Id 418.
	/// </summary>
	public int msgId { get { return 418; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetJumpBattleBack(); }
	public string NotificationType { get { return "remote_notice_GetJumpBattleBack"; } }
}

internal class RDGetBuyJumpBattleBack : IRemoteMessage
{
	/// <summary>
	/// Id 419 ends the 400 run.
	/// </summary>
	public int msgId { get { return 419; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuyJumpBattleBack(); }
	public string NotificationType { get { return "remote_notice_GetBuyJumpBattleBack"; } }
}

internal class RDGetOfficialBack : IRemoteMessage
{
	/// <summary>
	/// Id 650 follows 419; ids 650 to 663 climb by one.
	/// </summary>
	public int msgId { get { return 650; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOfficialBack(); }
	public string NotificationType { get { return "remote_notice_GetOfficialBack"; } }
}

internal class RDGetOfficialShowBack : IRemoteMessage
{
	/// <summary>
	/// Id 651.
	/// </summary>
	public int msgId { get { return 651; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOfficialShowBack(); }
	public string NotificationType { get { return "remote_notice_GetOfficialShowBack"; } }
}

internal class RDGetActivitFiveStarWarBack : IRemoteMessage
{
	/// <summary>
	/// Id 652.
	/// </summary>
	public int msgId { get { return 652; } }
	/// <summary>
	/// "Activit" is spelled the same in the class, the struct and the literal, so the three still
	/// agree.
	/// </summary>
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivitFiveStarWarBack(); }
	public string NotificationType { get { return "remote_notice_GetActivitFiveStarWarBack"; } }
}

internal class RDGetActivitFiveStarWarExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 653.
	/// </summary>
	public int msgId { get { return 653; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivitFiveStarWarExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetActivitFiveStarWarExchangeBack"; } }
}

internal class RDGetSecretSeaRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 654.
	/// </summary>
	public int msgId { get { return 654; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSecretSeaRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetSecretSeaRewardBack"; } }
}

internal class RDGetSecretSeaRewardExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 655.
	/// </summary>
	public int msgId { get { return 655; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSecretSeaRewardExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetSecretSeaRewardExchangeBack"; } }
}

internal class RDGetMonthCardWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 656.
	/// </summary>
	public int msgId { get { return 656; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMonthCardWinBack(); }
	public string NotificationType { get { return "remote_notice_GetMonthCardWinBack"; } }
}

internal class RDGetMonthCardAllRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 657.
	/// </summary>
	public int msgId { get { return 657; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMonthCardAllRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetMonthCardAllRewardBack"; } }
}

internal class RDGetBuyBoxBack : IRemoteMessage
{
	/// <summary>
	/// Id 658.
	/// </summary>
	public int msgId { get { return 658; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuyBoxBack(); }
	public string NotificationType { get { return "remote_notice_GetBuyBoxBack"; } }
}

internal class RDGetOpenBoxBack : IRemoteMessage
{
	/// <summary>
	/// Id 659.
	/// </summary>
	public int msgId { get { return 659; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpenBoxBack(); }
	public string NotificationType { get { return "remote_notice_GetOpenBoxBack"; } }
}

internal class RDGetSeaTreasureBack : IRemoteMessage
{
	/// <summary>
	/// Id 660.
	/// </summary>
	public int msgId { get { return 660; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSeaTreasureBack(); }
	public string NotificationType { get { return "remote_notice_GetSeaTreasureBack"; } }
}

internal class RDGetSeaTreasureBuyBack : IRemoteMessage
{
	/// <summary>
	/// Id 661.
	/// </summary>
	public int msgId { get { return 661; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSeaTreasureBuyBack(); }
	public string NotificationType { get { return "remote_notice_GetSeaTreasureBuyBack"; } }
}

internal class RDGetGodSendCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 662.
	/// </summary>
	public int msgId { get { return 662; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGodSendCardBack(); }
	public string NotificationType { get { return "remote_notice_GetGodSendCardBack"; } }
}

internal class RDGetGodLotteryBack : IRemoteMessage
{
	/// <summary>
	/// Id 663 ends the 650 run.
	/// </summary>
	public int msgId { get { return 663; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGodLotteryBack(); }
	public string NotificationType { get { return "remote_notice_GetGodLotteryBack"; } }
}

internal class RDGetVIPRevelIslandBack : IRemoteMessage
{
	/// <summary>
	/// Id 750 opens a group declared as 750, 752, 753, 751, 754.
	/// </summary>
	public int msgId { get { return 750; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPRevelIslandBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPRevelIslandBack"; } }
}

internal class RDGetVIPBuyBoxBack : IRemoteMessage
{
	/// <summary>
	/// Id 752 is declared before 751.
	/// </summary>
	public int msgId { get { return 752; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPBuyBoxBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPBuyBoxBack"; } }
}

internal class RDGetVIPBuyKeyBack : IRemoteMessage
{
	/// <summary>
	/// Id 753.
	/// </summary>
	public int msgId { get { return 753; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPBuyKeyBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPBuyKeyBack"; } }
}

internal class RDGetVIPRevelRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 751 is declared after 752 and 753.
	/// </summary>
	public int msgId { get { return 751; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPRevelRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPRevelRewardsBack"; } }
}

internal class RDGetVIPOpenBoxBack : IRemoteMessage
{
	/// <summary>
	/// Id 754.
	/// </summary>
	public int msgId { get { return 754; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetVIPOpenBoxBack(); }
	public string NotificationType { get { return "remote_notice_GetVIPOpenBoxBack"; } }
}

internal class RDGetInitGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 459 follows 754 in the file; ids then climb by one to 466.
	/// </summary>
	public int msgId { get { return 459; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetInitGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetInitGuildBack"; } }
}

internal class RDGetGuildListBack : IRemoteMessage
{
	/// <summary>
	/// Id 460.
	/// </summary>
	public int msgId { get { return 460; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGuildListBack(); }
	public string NotificationType { get { return "remote_notice_GetGuildListBack"; } }
}

internal class RDGetMyGuildListBack : IRemoteMessage
{
	/// <summary>
	/// Id 461.
	/// </summary>
	public int msgId { get { return 461; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMyGuildListBack(); }
	public string NotificationType { get { return "remote_notice_GetMyGuildListBack"; } }
}

internal class RDGetGuildMembersBack : IRemoteMessage
{
	/// <summary>
	/// Id 462.
	/// </summary>
	public int msgId { get { return 462; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGuildMembersBack(); }
	public string NotificationType { get { return "remote_notice_GetGuildMembersBack"; } }
}

internal class RDGetSearchGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 463.
	/// </summary>
	public int msgId { get { return 463; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSearchGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetSearchGuildBack"; } }
}

internal class RDGetCreateGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 464.
	/// </summary>
	public int msgId { get { return 464; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCreateGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetCreateGuildBack"; } }
}

internal class RDGetApplyGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 465.
	/// </summary>
	public int msgId { get { return 465; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetApplyGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetApplyGuildBack"; } }
}

internal class RDGetExitGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 466.
	/// </summary>
	public int msgId { get { return 466; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetExitGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetExitGuildBack"; } }
}

internal class RDGetGuildAffairsBack : IRemoteMessage
{
	/// <summary>
	/// Id 468 is the next value after 466.
	/// </summary>
	public int msgId { get { return 468; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGuildAffairsBack(); }
	public string NotificationType { get { return "remote_notice_GetGuildAffairsBack"; } }
}

internal class RDGetDonateBack : IRemoteMessage
{
	/// <summary>
	/// Id 469.
	/// </summary>
	public int msgId { get { return 469; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetDonateBack(); }
	public string NotificationType { get { return "remote_notice_GetDonateBack"; } }
}

internal class RDGetSendNewsToPlayerBack : IRemoteMessage
{
	/// <summary>
	/// Ids 484, 485, 487, 488 and 489 are declared before 470.
	/// </summary>
	public int msgId { get { return 484; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSendNewsToPlayerBack(); }
	public string NotificationType { get { return "remote_notice_GetSendNewsToPlayerBack"; } }
}

internal class RDGetNewsContentBack : IRemoteMessage
{
	/// <summary>
	/// Id 485.
	/// </summary>
	public int msgId { get { return 485; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetNewsContentBack(); }
	public string NotificationType { get { return "remote_notice_GetNewsContentBack"; } }
}

internal class RDGetNoticeUpdateBack : IRemoteMessage
{
	/// <summary>
	/// Id 487.
	/// </summary>
	public int msgId { get { return 487; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetNoticeUpdateBack(); }
	public string NotificationType { get { return "remote_notice_GetNoticeUpdateBack"; } }
}

internal class RDGetUpPlayerjobBack : IRemoteMessage
{
	/// <summary>
	/// Id 488.
	/// </summary>
	public int msgId { get { return 488; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetUpPlayerjobBack(); }
	public string NotificationType { get { return "remote_notice_GetUpPlayerjobBack"; } }
}

internal class RDGetDownPlayerjobBack : IRemoteMessage
{
	/// <summary>
	/// Id 489.
	/// </summary>
	public int msgId { get { return 489; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetDownPlayerjobBack(); }
	public string NotificationType { get { return "remote_notice_GetDownPlayerjobBack"; } }
}

internal class RDGetMarketWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 470 is declared after 489.
	/// </summary>
	public int msgId { get { return 470; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMarketWinBack(); }
	public string NotificationType { get { return "remote_notice_GetMarketWinBack"; } }
}

internal class RDGetMarketExChangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 471.
	/// </summary>
	public int msgId { get { return 471; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMarketExChangeBack(); }
	public string NotificationType { get { return "remote_notice_GetMarketExChangeBack"; } }
}

internal class RDResetExchangeTimeBack : IRemoteMessage
{
	/// <summary>
	/// Id 472.
	/// </summary>
	public int msgId { get { return 472; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CResetExchangeTimeBack(); }
	public string NotificationType { get { return "remote_notice_ResetExchangeTimeBack"; } }
}

internal class RDGetExchangeTimeCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 473.
	/// </summary>
	public int msgId { get { return 473; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetExchangeTimeCostBack(); }
	public string NotificationType { get { return "remote_notice_GetExchangeTimeCostBack"; } }
}

internal class RDMarketRefreshBack : IRemoteMessage
{
	/// <summary>
	/// Id 474.
	/// </summary>
	public int msgId { get { return 474; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CMarketRefreshBack(); }
	public string NotificationType { get { return "remote_notice_MarketRefreshBack"; } }
}

internal class RDMarketRefreshPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 490 is declared between 474 and 475.
	/// </summary>
	public int msgId { get { return 490; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CMarketRefreshPushBack(); }
	public string NotificationType { get { return "remote_notice_MarketRefreshPushBack"; } }
}

internal class RDGetGuildApplyListBack : IRemoteMessage
{
	/// <summary>
	/// Id 475; the ids climb from here to 483.
	/// </summary>
	public int msgId { get { return 475; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGuildApplyListBack(); }
	public string NotificationType { get { return "remote_notice_GetGuildApplyListBack"; } }
}

internal class RDGetDissolveGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 476.
	/// </summary>
	public int msgId { get { return 476; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetDissolveGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetDissolveGuildBack"; } }
}

internal class RDGetKickOutGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 477.
	/// </summary>
	public int msgId { get { return 477; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetKickOutGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetKickOutGuildBack"; } }
}

internal class RDGetTransferChairmanBack : IRemoteMessage
{
	/// <summary>
	/// Id 478.
	/// </summary>
	public int msgId { get { return 478; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTransferChairmanBack(); }
	public string NotificationType { get { return "remote_notice_GetTransferChairmanBack"; } }
}

internal class RDGetManageGuildBack : IRemoteMessage
{
	/// <summary>
	/// Id 479.
	/// </summary>
	public int msgId { get { return 479; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetManageGuildBack(); }
	public string NotificationType { get { return "remote_notice_GetManageGuildBack"; } }
}

internal class RDGetApplyRefuseBack : IRemoteMessage
{
	/// <summary>
	/// Id 480.
	/// </summary>
	public int msgId { get { return 480; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetApplyRefuseBack(); }
	public string NotificationType { get { return "remote_notice_GetApplyRefuseBack"; } }
}

internal class RDGetApplyAgreeBack : IRemoteMessage
{
	/// <summary>
	/// Id 481.
	/// </summary>
	public int msgId { get { return 481; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetApplyAgreeBack(); }
	public string NotificationType { get { return "remote_notice_GetApplyAgreeBack"; } }
}

internal class RDStartNightModelBack : IRemoteMessage
{
	/// <summary>
	/// Id 482's name has "Model" where 483's has "Mode"; each literal copies its own class name.
	/// </summary>
	public int msgId { get { return 482; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStartNightModelBack(); }
	public string NotificationType { get { return "remote_notice_StartNightModelBack"; } }
}

internal class RDStartNightModePushBack : IRemoteMessage
{
	/// <summary>
	/// Id 483.
	/// </summary>
	public int msgId { get { return 483; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CStartNightModePushBack(); }
	public string NotificationType { get { return "remote_notice_StartNightModePushBack"; } }
}

internal class RDGuideUpdateBack : IRemoteMessage
{
	/// <summary>
	/// Id 500 stands alone between 490 and 510.
	/// </summary>
	public int msgId { get { return 500; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGuideUpdateBack(); }
	public string NotificationType { get { return "remote_notice_GuideUpdateBack"; } }
}

internal class RDGetMapDataBack : IRemoteMessage
{
	/// <summary>
	/// Id 240 follows 500; ids 240, 244, 245 and 250 to 253 have NoticeConst fields named like
	/// their literals, but 241 does not.
	/// </summary>
	public int msgId { get { return 240; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMapDataBack(); }
	public string NotificationType { get { return "remote_notice_GetMapDataBack"; } }
}

internal class RDGetMapBattleBack : IRemoteMessage
{
	/// <summary>
	/// Id 241.
	/// </summary>
	public int msgId { get { return 241; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMapBattleBack(); }
	public string NotificationType { get { return "remote_notice_GetMapBattleBack"; } }
}

internal class RDGetViewMapCardRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 244.
	/// </summary>
	public int msgId { get { return 244; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetViewMapCardRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetViewMapCardRewardsBack"; } }
}

internal class RDGetMapCardRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 245.
	/// </summary>
	public int msgId { get { return 245; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMapCardRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetMapCardRewardsBack"; } }
}

internal class RDGetBattleResultBack : IRemoteMessage
{
	/// <summary>
	/// Id 250; its literal has the same name as NoticeConst.remote_notice_GetBattleResultBack.
	/// </summary>
	public int msgId { get { return 250; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBattleResultBack(); }
	public string NotificationType { get { return "remote_notice_GetBattleResultBack"; } }
}

internal class RDGetNodePushBack : IRemoteMessage
{
	/// <summary>
	/// Id 251.
	/// </summary>
	public int msgId { get { return 251; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetNodePushBack(); }
	public string NotificationType { get { return "remote_notice_GetNodePushBack"; } }
}

internal class RDGetMapPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 252.
	/// </summary>
	public int msgId { get { return 252; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMapPushBack(); }
	public string NotificationType { get { return "remote_notice_GetMapPushBack"; } }
}

internal class RDGetMapInvadeBack : IRemoteMessage
{
	/// <summary>
	/// Id 253.
	/// </summary>
	public int msgId { get { return 253; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMapInvadeBack(); }
	public string NotificationType { get { return "remote_notice_GetMapInvadeBack"; } }
}

internal class RDGetAllGhostShipBack : IRemoteMessage
{
	/// <summary>
	/// Ids 280 to 285 run consecutively, then 291 follows.
	/// </summary>
	public int msgId { get { return 280; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAllGhostShipBack(); }
	public string NotificationType { get { return "remote_notice_GetAllGhostShipBack"; } }
}

internal class RDGetPushGhostShipBack : IRemoteMessage
{
	/// <summary>
	/// Id 281.
	/// </summary>
	public int msgId { get { return 281; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPushGhostShipBack(); }
	public string NotificationType { get { return "remote_notice_GetPushGhostShipBack"; } }
}

internal class RDGetFightGhostShipBack : IRemoteMessage
{
	/// <summary>
	/// Id 282.
	/// </summary>
	public int msgId { get { return 282; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFightGhostShipBack(); }
	public string NotificationType { get { return "remote_notice_GetFightGhostShipBack"; } }
}

internal class RDGetCDCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 283.
	/// </summary>
	public int msgId { get { return 283; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCDCostBack(); }
	public string NotificationType { get { return "remote_notice_GetCDCostBack"; } }
}

internal class RDGetResetCdBack : IRemoteMessage
{
	/// <summary>
	/// Id 284.
	/// </summary>
	public int msgId { get { return 284; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetResetCdBack(); }
	public string NotificationType { get { return "remote_notice_GetResetCdBack"; } }
}

internal class RDGetRefGhostShipBack : IRemoteMessage
{
	/// <summary>
	/// Id 285.
	/// </summary>
	public int msgId { get { return 285; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRefGhostShipBack(); }
	public string NotificationType { get { return "remote_notice_GetRefGhostShipBack"; } }
}

internal class RDGetCurGhostShipPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 291 is the next value after 285.
	/// </summary>
	public int msgId { get { return 291; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCurGhostShipPushBack(); }
	public string NotificationType { get { return "remote_notice_GetCurGhostShipPushBack"; } }
}

internal class RDGetInitMazeBack : IRemoteMessage
{
	/// <summary>
	/// Id 260 follows 291; each id from 260 to 265 has a NoticeConst field named like its literal.
	/// </summary>
	public int msgId { get { return 260; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetInitMazeBack(); }
	public string NotificationType { get { return "remote_notice_GetInitMazeBack"; } }
}

internal class RDGetResetMazeBack : IRemoteMessage
{
	/// <summary>
	/// Id 261.
	/// </summary>
	public int msgId { get { return 261; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetResetMazeBack(); }
	public string NotificationType { get { return "remote_notice_GetResetMazeBack"; } }
}

internal class RDGetLookOutMazeBack : IRemoteMessage
{
	/// <summary>
	/// Id 262.
	/// </summary>
	public int msgId { get { return 262; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetLookOutMazeBack(); }
	public string NotificationType { get { return "remote_notice_GetLookOutMazeBack"; } }
}

internal class RDGetEscapeMazeBack : IRemoteMessage
{
	/// <summary>
	/// Id 263.
	/// </summary>
	public int msgId { get { return 263; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEscapeMazeBack(); }
	public string NotificationType { get { return "remote_notice_GetEscapeMazeBack"; } }
}

internal class RDGetFightMazeBack : IRemoteMessage
{
	/// <summary>
	/// Id 264.
	/// </summary>
	public int msgId { get { return 264; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFightMazeBack(); }
	public string NotificationType { get { return "remote_notice_GetFightMazeBack"; } }
}

internal class RDGetFightMazeResultBack : IRemoteMessage
{
	/// <summary>
	/// Id 265.
	/// </summary>
	public int msgId { get { return 265; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFightMazeResultBack(); }
	public string NotificationType { get { return "remote_notice_GetFightMazeResultBack"; } }
}

internal class RDGetHegemonyScheduleBack : IRemoteMessage
{
	/// <summary>
	/// Id 439 follows 265; the ids climb by one to 446.
	/// </summary>
	public int msgId { get { return 439; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyScheduleBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyScheduleBack"; } }
}

internal class RDGetHegemonyBack : IRemoteMessage
{
	/// <summary>
	/// Id 440.
	/// </summary>
	public int msgId { get { return 440; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyBack"; } }
}

internal class RDGetHegemonyBattleBack : IRemoteMessage
{
	/// <summary>
	/// Id 441.
	/// </summary>
	public int msgId { get { return 441; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyBattleBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyBattleBack"; } }
}

internal class RDGetHegemonyRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 442.
	/// </summary>
	public int msgId { get { return 442; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyRewardsBack"; } }
}

internal class RDGetHegemonyCDClearCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 443.
	/// </summary>
	public int msgId { get { return 443; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyCDClearCostBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyCDClearCostBack"; } }
}

internal class RDGetHegemonyCDClearBack : IRemoteMessage
{
	/// <summary>
	/// Id 444.
	/// </summary>
	public int msgId { get { return 444; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyCDClearBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyCDClearBack"; } }
}

internal class RDGetBuffRefreshBack : IRemoteMessage
{
	/// <summary>
	/// Id 445.
	/// </summary>
	public int msgId { get { return 445; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetBuffRefreshBack(); }
	public string NotificationType { get { return "remote_notice_GetBuffRefreshBack"; } }
}

internal class RDGetMeritRewardTopBack : IRemoteMessage
{
	/// <summary>
	/// Id 446.
	/// </summary>
	public int msgId { get { return 446; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritRewardTopBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritRewardTopBack"; } }
}

internal class RDGetMeritRewardLeverBack : IRemoteMessage
{
	/// <summary>
	/// Id 449 is declared before 447 and 448.
	/// </summary>
	public int msgId { get { return 449; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritRewardLeverBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritRewardLeverBack"; } }
}

internal class RDGetMeritExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 447.
	/// </summary>
	public int msgId { get { return 447; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritExchangeBack"; } }
}

internal class RDGetMeritBatBack : IRemoteMessage
{
	/// <summary>
	/// Id 448.
	/// </summary>
	public int msgId { get { return 448; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritBatBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritBatBack"; } }
}

internal class RDGetHegemonyBattlePushBack : IRemoteMessage
{
	/// <summary>
	/// Id 450; ids 450 to 455 climb by one.
	/// </summary>
	public int msgId { get { return 450; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyBattlePushBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyBattlePushBack"; } }
}

internal class RDGetHegemonyPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 451.
	/// </summary>
	public int msgId { get { return 451; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyPushBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyPushBack"; } }
}

internal class RDGetHegemonyTaskPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 452.
	/// </summary>
	public int msgId { get { return 452; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyTaskPushBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyTaskPushBack"; } }
}

internal class RDGetHegemonyIconPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 453.
	/// </summary>
	public int msgId { get { return 453; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHegemonyIconPushBack(); }
	public string NotificationType { get { return "remote_notice_GetHegemonyIconPushBack"; } }
}

internal class RDGetStoneExchangeListBack : IRemoteMessage
{
	/// <summary>
	/// Id 454.
	/// </summary>
	public int msgId { get { return 454; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetStoneExchangeListBack(); }
	public string NotificationType { get { return "remote_notice_GetStoneExchangeListBack"; } }
}

internal class RDGetStoneExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 455.
	/// </summary>
	public int msgId { get { return 455; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetStoneExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetStoneExchangeBack"; } }
}

internal class RDGetSendChatBack : IRemoteMessage
{
	/// <summary>
	/// Ids 430 to 432 run together; 433 is declared later.
	/// </summary>
	public int msgId { get { return 430; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSendChatBack(); }
	public string NotificationType { get { return "remote_notice_GetSendChatBack"; } }
}

internal class RDGetChatPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 431.
	/// </summary>
	public int msgId { get { return 431; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetChatPushBack(); }
	public string NotificationType { get { return "remote_notice_GetChatPushBack"; } }
}

internal class RDGetEnterChatBack : IRemoteMessage
{
	/// <summary>
	/// Id 432.
	/// </summary>
	public int msgId { get { return 432; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEnterChatBack(); }
	public string NotificationType { get { return "remote_notice_GetEnterChatBack"; } }
}

internal class RDGetChestListBack : IRemoteMessage
{
	/// <summary>
	/// Ids 80 to 82 are the lowest values after 44 in this file.
	/// </summary>
	public int msgId { get { return 80; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetChestListBack(); }
	public string NotificationType { get { return "remote_notice_GetChestListBack"; } }
}

internal class RDGetAllChestBack : IRemoteMessage
{
	/// <summary>
	/// Id 81.
	/// </summary>
	public int msgId { get { return 81; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAllChestBack(); }
	public string NotificationType { get { return "remote_notice_GetAllChestBack"; } }
}

internal class RDGetChestPushBack : IRemoteMessage
{
	/// <summary>
	/// Id 82.
	/// </summary>
	public int msgId { get { return 82; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetChestPushBack(); }
	public string NotificationType { get { return "remote_notice_GetChestPushBack"; } }
}

internal class RDGetCardIllustrationBack : IRemoteMessage
{
	/// <summary>
	/// Ids 380 to 383 run consecutively.
	/// </summary>
	public int msgId { get { return 380; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardIllustrationBack(); }
	public string NotificationType { get { return "remote_notice_GetCardIllustrationBack"; } }
}

internal class RDGetRuneIllustrationBack : IRemoteMessage
{
	/// <summary>
	/// Id 381.
	/// </summary>
	public int msgId { get { return 381; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRuneIllustrationBack(); }
	public string NotificationType { get { return "remote_notice_GetRuneIllustrationBack"; } }
}

internal class RDGetSelfHeadBack : IRemoteMessage
{
	/// <summary>
	/// Id 382.
	/// </summary>
	public int msgId { get { return 382; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetSelfHeadBack(); }
	public string NotificationType { get { return "remote_notice_GetSelfHeadBack"; } }
}

internal class RDGetHeadChangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 383.
	/// </summary>
	public int msgId { get { return 383; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHeadChangeBack(); }
	public string NotificationType { get { return "remote_notice_GetHeadChangeBack"; } }
}

internal class RDGetMyCardChipBack : IRemoteMessage
{
	/// <summary>
	/// Ids 560 to 562 are declared before 550 and 551.
	/// </summary>
	public int msgId { get { return 560; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMyCardChipBack(); }
	public string NotificationType { get { return "remote_notice_GetMyCardChipBack"; } }
}

internal class RDGetCardChipStoreBack : IRemoteMessage
{
	/// <summary>
	/// Id 561.
	/// </summary>
	public int msgId { get { return 561; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardChipStoreBack(); }
	public string NotificationType { get { return "remote_notice_GetCardChipStoreBack"; } }
}

internal class RDGetCardChipExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 562.
	/// </summary>
	public int msgId { get { return 562; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardChipExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetCardChipExchangeBack"; } }
}

internal class RDGetWelfareListBack : IRemoteMessage
{
	/// <summary>
	/// Id 550 is declared after 562.
	/// </summary>
	public int msgId { get { return 550; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWelfareListBack(); }
	public string NotificationType { get { return "remote_notice_GetWelfareListBack"; } }
}

internal class RDGetWelfareBack : IRemoteMessage
{
	/// <summary>
	/// Id 551.
	/// </summary>
	public int msgId { get { return 551; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWelfareBack(); }
	public string NotificationType { get { return "remote_notice_GetWelfareBack"; } }
}

internal class RDGetLifeCardListBack : IRemoteMessage
{
	/// <summary>
	/// Id 433 follows 430 to 432 in value but is declared here.
	/// </summary>
	public int msgId { get { return 433; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetLifeCardListBack(); }
	public string NotificationType { get { return "remote_notice_GetLifeCardListBack"; } }
}

internal class RDGetAdventDataBack : IRemoteMessage
{
	/// <summary>
	/// Ids 635 to 637 run together, then 640 to 643.
	/// </summary>
	public int msgId { get { return 635; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAdventDataBack(); }
	public string NotificationType { get { return "remote_notice_GetAdventDataBack"; } }
}

internal class RDGetRandomEmenyBack : IRemoteMessage
{
	/// <summary>
	/// Id 636; "Emeny" is spelled the same in the class, the struct and the literal.
	/// </summary>
	public int msgId { get { return 636; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRandomEmenyBack(); }
	public string NotificationType { get { return "remote_notice_GetRandomEmenyBack"; } }
}

internal class RDGetAdventFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 637.
	/// </summary>
	public int msgId { get { return 637; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAdventFightBack(); }
	public string NotificationType { get { return "remote_notice_GetAdventFightBack"; } }
}

internal class RDGetPrestigeStoreBack : IRemoteMessage
{
	/// <summary>
	/// Id 640.
	/// </summary>
	public int msgId { get { return 640; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPrestigeStoreBack(); }
	public string NotificationType { get { return "remote_notice_GetPrestigeStoreBack"; } }
}

internal class RDGetPrestigeBuyBack : IRemoteMessage
{
	/// <summary>
	/// Id 641.
	/// </summary>
	public int msgId { get { return 641; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPrestigeBuyBack(); }
	public string NotificationType { get { return "remote_notice_GetPrestigeBuyBack"; } }
}

internal class RDGetAddAdventTimesCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 642.
	/// </summary>
	public int msgId { get { return 642; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAddAdventTimesCostBack(); }
	public string NotificationType { get { return "remote_notice_GetAddAdventTimesCostBack"; } }
}

internal class RDGetAddAdventTimesBack : IRemoteMessage
{
	/// <summary>
	/// Id 643.
	/// </summary>
	public int msgId { get { return 643; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAddAdventTimesBack(); }
	public string NotificationType { get { return "remote_notice_GetAddAdventTimesBack"; } }
}

internal class RDGetTeamList1V1Back : IRemoteMessage
{
	/// <summary>
	/// Ids 606 to 610 run consecutively, then 612 onward.
	/// </summary>
	public int msgId { get { return 606; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTeamList1V1Back(); }
	public string NotificationType { get { return "remote_notice_GetTeamList1V1Back"; } }
}

internal class RDGetCreateTeamCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 607.
	/// </summary>
	public int msgId { get { return 607; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCreateTeamCostBack(); }
	public string NotificationType { get { return "remote_notice_GetCreateTeamCostBack"; } }
}

internal class RDGetPVPTOP10Back : IRemoteMessage
{
	/// <summary>
	/// Id 608.
	/// </summary>
	public int msgId { get { return 608; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPTOP10Back(); }
	public string NotificationType { get { return "remote_notice_GetPVPTOP10Back"; } }
}

internal class RDGetPVPListBack : IRemoteMessage
{
	/// <summary>
	/// Id 609.
	/// </summary>
	public int msgId { get { return 609; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPListBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPListBack"; } }
}

internal class RDGetPVPTeamListBack : IRemoteMessage
{
	/// <summary>
	/// Id 610.
	/// </summary>
	public int msgId { get { return 610; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPTeamListBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPTeamListBack"; } }
}

internal class RDJoinPVPTeamBack : IRemoteMessage
{
	/// <summary>
	/// Id 612 is the next value after 610.
	/// </summary>
	public int msgId { get { return 612; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CJoinPVPTeamBack(); }
	public string NotificationType { get { return "remote_notice_JoinPVPTeamBack"; } }
}

internal class RDGiveupPVPTeamBack : IRemoteMessage
{
	/// <summary>
	/// Id 613.
	/// </summary>
	public int msgId { get { return 613; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGiveupPVPTeamBack(); }
	public string NotificationType { get { return "remote_notice_GiveupPVPTeamBack"; } }
}

internal class RDKickPVPTeamBack : IRemoteMessage
{
	/// <summary>
	/// Id 614.
	/// </summary>
	public int msgId { get { return 614; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CKickPVPTeamBack(); }
	public string NotificationType { get { return "remote_notice_KickPVPTeamBack"; } }
}

internal class RDGetMyPVPTeamBack : IRemoteMessage
{
	/// <summary>
	/// Id 615.
	/// </summary>
	public int msgId { get { return 615; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMyPVPTeamBack(); }
	public string NotificationType { get { return "remote_notice_GetMyPVPTeamBack"; } }
}

internal class RDGetJoinGameBack : IRemoteMessage
{
	/// <summary>
	/// Id 616.
	/// </summary>
	public int msgId { get { return 616; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetJoinGameBack(); }
	public string NotificationType { get { return "remote_notice_GetJoinGameBack"; } }
}

internal class RDGetPvpSearchBack : IRemoteMessage
{
	/// <summary>
	/// Id 617.
	/// </summary>
	public int msgId { get { return 617; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPvpSearchBack(); }
	public string NotificationType { get { return "remote_notice_GetPvpSearchBack"; } }
}

internal class RDGetGiveUpMatchBack : IRemoteMessage
{
	/// <summary>
	/// Id 618.
	/// </summary>
	public int msgId { get { return 618; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGiveUpMatchBack(); }
	public string NotificationType { get { return "remote_notice_GetGiveUpMatchBack"; } }
}

internal class RDGetPVPCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 619.
	/// </summary>
	public int msgId { get { return 619; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPCardBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPCardBack"; } }
}

internal class RDGetPVPRuneBack : IRemoteMessage
{
	/// <summary>
	/// Id 620.
	/// </summary>
	public int msgId { get { return 620; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPRuneBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPRuneBack"; } }
}

internal class RDGetPVPCardSaveBack : IRemoteMessage
{
	/// <summary>
	/// Id 621.
	/// </summary>
	public int msgId { get { return 621; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPCardSaveBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPCardSaveBack"; } }
}

internal class RDGetPVPRuneSaveBack : IRemoteMessage
{
	/// <summary>
	/// Id 622.
	/// </summary>
	public int msgId { get { return 622; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPRuneSaveBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPRuneSaveBack"; } }
}

internal class RDGetPVPTeamViewBack : IRemoteMessage
{
	/// <summary>
	/// Id 623.
	/// </summary>
	public int msgId { get { return 623; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPTeamViewBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPTeamViewBack"; } }
}

internal class RDGetHireCardsListBack : IRemoteMessage
{
	/// <summary>
	/// Id 624.
	/// </summary>
	public int msgId { get { return 624; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHireCardsListBack(); }
	public string NotificationType { get { return "remote_notice_GetHireCardsListBack"; } }
}

internal class RDGetRefreshHireCardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 625.
	/// </summary>
	public int msgId { get { return 625; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRefreshHireCardsBack(); }
	public string NotificationType { get { return "remote_notice_GetRefreshHireCardsBack"; } }
}

internal class RDGetHireCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 626.
	/// </summary>
	public int msgId { get { return 626; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHireCardBack(); }
	public string NotificationType { get { return "remote_notice_GetHireCardBack"; } }
}

internal class RDGetPvpBattleReportBack : IRemoteMessage
{
	/// <summary>
	/// Id 628 follows 626; ids then climb to 634.
	/// </summary>
	public int msgId { get { return 628; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPvpBattleReportBack(); }
	public string NotificationType { get { return "remote_notice_GetPvpBattleReportBack"; } }
}

internal class RDGetExchangeListBack : IRemoteMessage
{
	/// <summary>
	/// Id 629.
	/// </summary>
	public int msgId { get { return 629; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetExchangeListBack(); }
	public string NotificationType { get { return "remote_notice_GetExchangeListBack"; } }
}

internal class RDGetExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 630.
	/// </summary>
	public int msgId { get { return 630; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetExchangeBack"; } }
}

internal class RDGetTeamChangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 631.
	/// </summary>
	public int msgId { get { return 631; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetTeamChangeBack(); }
	public string NotificationType { get { return "remote_notice_GetTeamChangeBack"; } }
}

internal class RDGetPVPStateBack : IRemoteMessage
{
	/// <summary>
	/// Id 632.
	/// </summary>
	public int msgId { get { return 632; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetPVPStateBack(); }
	public string NotificationType { get { return "remote_notice_GetPVPStateBack"; } }
}

internal class RDGetHireRewardListBack : IRemoteMessage
{
	/// <summary>
	/// Id 633.
	/// </summary>
	public int msgId { get { return 633; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHireRewardListBack(); }
	public string NotificationType { get { return "remote_notice_GetHireRewardListBack"; } }
}

internal class RDGetHireRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 634.
	/// </summary>
	public int msgId { get { return 634; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetHireRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetHireRewardBack"; } }
}

internal class RDGetCardReplaceBack : IRemoteMessage
{
	/// <summary>
	/// Ids 665 to 672 run consecutively.
	/// </summary>
	public int msgId { get { return 665; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardReplaceBack(); }
	public string NotificationType { get { return "remote_notice_GetCardReplaceBack"; } }
}

internal class RDGetCardReplaceCostBack : IRemoteMessage
{
	/// <summary>
	/// Id 666.
	/// </summary>
	public int msgId { get { return 666; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardReplaceCostBack(); }
	public string NotificationType { get { return "remote_notice_GetCardReplaceCostBack"; } }
}

internal class RDGetCardReplaceListBack : IRemoteMessage
{
	/// <summary>
	/// Id 667.
	/// </summary>
	public int msgId { get { return 667; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardReplaceListBack(); }
	public string NotificationType { get { return "remote_notice_GetCardReplaceListBack"; } }
}

internal class RDGetCardReplaceSlotBack : IRemoteMessage
{
	/// <summary>
	/// Id 668.
	/// </summary>
	public int msgId { get { return 668; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetCardReplaceSlotBack(); }
	public string NotificationType { get { return "remote_notice_GetCardReplaceSlotBack"; } }
}

internal class RDGetReplaceBack : IRemoteMessage
{
	/// <summary>
	/// Id 669.
	/// </summary>
	public int msgId { get { return 669; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetReplaceBack(); }
	public string NotificationType { get { return "remote_notice_GetReplaceBack"; } }
}

internal class RDGetReplaceCDBack : IRemoteMessage
{
	/// <summary>
	/// Id 670.
	/// </summary>
	public int msgId { get { return 670; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetReplaceCDBack(); }
	public string NotificationType { get { return "remote_notice_GetReplaceCDBack"; } }
}

internal class RDGetClearReplaceCDBack : IRemoteMessage
{
	/// <summary>
	/// Id 671.
	/// </summary>
	public int msgId { get { return 671; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetClearReplaceCDBack(); }
	public string NotificationType { get { return "remote_notice_GetClearReplaceCDBack"; } }
}

internal class RDGetReplaceReFreshBack : IRemoteMessage
{
	/// <summary>
	/// Id 672; "ReFresh" keeps its capital F in the class, the struct and the literal.
	/// </summary>
	public int msgId { get { return 672; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetReplaceReFreshBack(); }
	public string NotificationType { get { return "remote_notice_GetReplaceReFreshBack"; } }
}

internal class RDGetEvoPointBack : IRemoteMessage
{
	/// <summary>
	/// Ids 676 to 679 run together, then 681 to 685.
	/// </summary>
	public int msgId { get { return 676; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEvoPointBack(); }
	public string NotificationType { get { return "remote_notice_GetEvoPointBack"; } }
}

internal class RDGetMatBreakWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 677.
	/// </summary>
	public int msgId { get { return 677; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMatBreakWinBack(); }
	public string NotificationType { get { return "remote_notice_GetMatBreakWinBack"; } }
}

internal class RDGetMatBreakBack : IRemoteMessage
{
	/// <summary>
	/// Id 678.
	/// </summary>
	public int msgId { get { return 678; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMatBreakBack(); }
	public string NotificationType { get { return "remote_notice_GetMatBreakBack"; } }
}

internal class RDGetMatListBack : IRemoteMessage
{
	/// <summary>
	/// Id 679.
	/// </summary>
	public int msgId { get { return 679; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMatListBack(); }
	public string NotificationType { get { return "remote_notice_GetMatListBack"; } }
}

internal class RDGetMatExchangeBack : IRemoteMessage
{
	/// <summary>
	/// Id 681 is the next value after 679.
	/// </summary>
	public int msgId { get { return 681; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMatExchangeBack(); }
	public string NotificationType { get { return "remote_notice_GetMatExchangeBack"; } }
}

internal class RDGetEvoConditionBack : IRemoteMessage
{
	/// <summary>
	/// Id 682.
	/// </summary>
	public int msgId { get { return 682; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEvoConditionBack(); }
	public string NotificationType { get { return "remote_notice_GetEvoConditionBack"; } }
}

internal class RDGetEvoCardBack : IRemoteMessage
{
	/// <summary>
	/// Id 683.
	/// </summary>
	public int msgId { get { return 683; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEvoCardBack(); }
	public string NotificationType { get { return "remote_notice_GetEvoCardBack"; } }
}

internal class RDGetEvoSkillBack : IRemoteMessage
{
	/// <summary>
	/// Id 684.
	/// </summary>
	public int msgId { get { return 684; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEvoSkillBack(); }
	public string NotificationType { get { return "remote_notice_GetEvoSkillBack"; } }
}

internal class RDGetEvoSkillResetBack : IRemoteMessage
{
	/// <summary>
	/// Id 685.
	/// </summary>
	public int msgId { get { return 685; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetEvoSkillResetBack(); }
	public string NotificationType { get { return "remote_notice_GetEvoSkillResetBack"; } }
}

internal class RDGetGayChatBack : IRemoteMessage
{
	/// <summary>
	/// Id 688; ids 690 and 692 to 698 follow.
	/// </summary>
	public int msgId { get { return 688; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetGayChatBack(); }
	public string NotificationType { get { return "remote_notice_GetGayChatBack"; } }
}

internal class RDGetActivityRebatesBack : IRemoteMessage
{
	/// <summary>
	/// Id 690.
	/// </summary>
	public int msgId { get { return 690; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetActivityRebatesBack(); }
	public string NotificationType { get { return "remote_notice_GetActivityRebatesBack"; } }
}

internal class RDGetMeritRewardListBack : IRemoteMessage
{
	/// <summary>
	/// Id 692; ids climb by one to 698.
	/// </summary>
	public int msgId { get { return 692; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritRewardListBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritRewardListBack"; } }
}

internal class RDGetAwardMeritBack : IRemoteMessage
{
	/// <summary>
	/// Id 693.
	/// </summary>
	public int msgId { get { return 693; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetAwardMeritBack(); }
	public string NotificationType { get { return "remote_notice_GetAwardMeritBack"; } }
}

internal class RDGetFinalMeritRewardListBack : IRemoteMessage
{
	/// <summary>
	/// Id 694.
	/// </summary>
	public int msgId { get { return 694; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetFinalMeritRewardListBack(); }
	public string NotificationType { get { return "remote_notice_GetFinalMeritRewardListBack"; } }
}

internal class RDGetExchangeMeritRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 695.
	/// </summary>
	public int msgId { get { return 695; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetExchangeMeritRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetExchangeMeritRewardBack"; } }
}

internal class RDGetRefreshMeritRewardFactorBack : IRemoteMessage
{
	/// <summary>
	/// Id 696.
	/// </summary>
	public int msgId { get { return 696; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRefreshMeritRewardFactorBack(); }
	public string NotificationType { get { return "remote_notice_GetRefreshMeritRewardFactorBack"; } }
}

internal class RDGetRefreshMeritRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 697.
	/// </summary>
	public int msgId { get { return 697; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetRefreshMeritRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetRefreshMeritRewardBack"; } }
}

internal class RDGetMeritLotteryWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 698.
	/// </summary>
	public int msgId { get { return 698; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetMeritLotteryWinBack(); }
	public string NotificationType { get { return "remote_notice_GetMeritLotteryWinBack"; } }
}

internal class RDMatAutoSelectBack : IRemoteMessage
{
	/// <summary>
	/// Id 686 is declared after 698, though its value lies between 685 and 688.
	/// </summary>
	public int msgId { get { return 686; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CMatAutoSelectBack(); }
	public string NotificationType { get { return "remote_notice_MatAutoSelectBack"; } }
}

internal class RDGetWudaohuiWinBack : IRemoteMessage
{
	/// <summary>
	/// Id 760.
	/// </summary>
	public int msgId { get { return 760; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWudaohuiWinBack(); }
	public string NotificationType { get { return "remote_notice_GetWudaohuiWinBack"; } }
}

internal class RDPushLeizhuInfoBack : IRemoteMessage
{
	/// <summary>
	/// Id 457 is declared after 760.
	/// </summary>
	public int msgId { get { return 457; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CPushLeizhuInfoBack(); }
	public string NotificationType { get { return "remote_notice_PushLeizhuInfoBack"; } }
}

internal class RDGetWdhCardGroupBack : IRemoteMessage
{
	/// <summary>
	/// Ids 764 to 767 form get and save pairs, card group first, then rune group.
	/// </summary>
	public int msgId { get { return 764; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWdhCardGroupBack(); }
	public string NotificationType { get { return "remote_notice_GetWdhCardGroupBack"; } }
}

internal class RDSaveWdhCardGroupBack : IRemoteMessage
{
	/// <summary>
	/// Id 765.
	/// </summary>
	public int msgId { get { return 765; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSaveWdhCardGroupBack(); }
	public string NotificationType { get { return "remote_notice_SaveWdhCardGroupBack"; } }
}

internal class RDGetWdhRuneGroupBack : IRemoteMessage
{
	/// <summary>
	/// Id 766.
	/// </summary>
	public int msgId { get { return 766; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetWdhRuneGroupBack(); }
	public string NotificationType { get { return "remote_notice_GetWdhRuneGroupBack"; } }
}

internal class RDSaveWdhRuneGroupBack : IRemoteMessage
{
	/// <summary>
	/// Id 767.
	/// </summary>
	public int msgId { get { return 767; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSaveWdhRuneGroupBack(); }
	public string NotificationType { get { return "remote_notice_SaveWdhRuneGroupBack"; } }
}

internal class RDGetOpTreasureBack : IRemoteMessage
{
	/// <summary>
	/// Ids 800 to 808 run together, followed in the file by 108, 109, 113, 811, 809 and 810.
	/// </summary>
	public int msgId { get { return 800; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpTreasureBack(); }
	public string NotificationType { get { return "remote_notice_GetOpTreasureBack"; } }
}

internal class RDGetOpBossInfoBack : IRemoteMessage
{
	/// <summary>
	/// Id 801.
	/// </summary>
	public int msgId { get { return 801; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpBossInfoBack(); }
	public string NotificationType { get { return "remote_notice_GetOpBossInfoBack"; } }
}

internal class RDGetOpBossCDBack : IRemoteMessage
{
	/// <summary>
	/// Id 802.
	/// </summary>
	public int msgId { get { return 802; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpBossCDBack(); }
	public string NotificationType { get { return "remote_notice_GetOpBossCDBack"; } }
}

internal class RDGetOpRankListBack : IRemoteMessage
{
	/// <summary>
	/// Id 803.
	/// </summary>
	public int msgId { get { return 803; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpRankListBack(); }
	public string NotificationType { get { return "remote_notice_GetOpRankListBack"; } }
}

internal class RDGetOpPointRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 804.
	/// </summary>
	public int msgId { get { return 804; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpPointRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetOpPointRewardsBack"; } }
}

internal class RDGetOpMyRewardBack : IRemoteMessage
{
	/// <summary>
	/// Id 805.
	/// </summary>
	public int msgId { get { return 805; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpMyRewardBack(); }
	public string NotificationType { get { return "remote_notice_GetOpMyRewardBack"; } }
}

internal class RDGetOpMyPointsBack : IRemoteMessage
{
	/// <summary>
	/// Id 806.
	/// </summary>
	public int msgId { get { return 806; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpMyPointsBack(); }
	public string NotificationType { get { return "remote_notice_GetOpMyPointsBack"; } }
}

internal class RDGetOpBossFightBack : IRemoteMessage
{
	/// <summary>
	/// Id 807.
	/// </summary>
	public int msgId { get { return 807; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpBossFightBack(); }
	public string NotificationType { get { return "remote_notice_GetOpBossFightBack"; } }
}

internal class RDGetOpRestCDBack : IRemoteMessage
{
	/// <summary>
	/// Id 808.
	/// </summary>
	public int msgId { get { return 808; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpRestCDBack(); }
	public string NotificationType { get { return "remote_notice_GetOpRestCDBack"; } }
}

internal class RDPushGetOpStateBack : IRemoteMessage
{
	/// <summary>
	/// Id 108 is declared after 808 and falls among the 100s with 109 and 113.
	/// </summary>
	public int msgId { get { return 108; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CPushGetOpStateBack(); }
	public string NotificationType { get { return "remote_notice_PushGetOpStateBack"; } }
}

internal class RDPushGetOpPointsBack : IRemoteMessage
{
	/// <summary>
	/// Id 109.
	/// </summary>
	public int msgId { get { return 109; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CPushGetOpPointsBack(); }
	public string NotificationType { get { return "remote_notice_PushGetOpPointsBack"; } }
}

internal class RDPushGetOpTreasureBack : IRemoteMessage
{
	/// <summary>
	/// Id 113 is one above 112 in value but declared here.
	/// </summary>
	public int msgId { get { return 113; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CPushGetOpTreasureBack(); }
	public string NotificationType { get { return "remote_notice_PushGetOpTreasureBack"; } }
}

internal class RDGetOpRankRewardsBack : IRemoteMessage
{
	/// <summary>
	/// Id 811 is declared before 809 and 810.
	/// </summary>
	public int msgId { get { return 811; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpRankRewardsBack(); }
	public string NotificationType { get { return "remote_notice_GetOpRankRewardsBack"; } }
}

internal class RDGetOpFriendListBack : IRemoteMessage
{
	/// <summary>
	/// Id 809.
	/// </summary>
	public int msgId { get { return 809; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpFriendListBack(); }
	public string NotificationType { get { return "remote_notice_GetOpFriendListBack"; } }
}

internal class RDGetOpFriendPointsBack : IRemoteMessage
{
	/// <summary>
	/// Id 810.
	/// </summary>
	public int msgId { get { return 810; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CGetOpFriendPointsBack(); }
	public string NotificationType { get { return "remote_notice_GetOpFriendPointsBack"; } }
}

internal class RDSynTencentPayBack : IRemoteMessage
{
	/// <summary>
	/// Ids 820 and 821 end the file; each literal has the same name as one of NoticeConst's last
	/// remote_notice_ fields.
	/// </summary>
	public int msgId { get { return 820; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSynTencentPayBack(); }
	public string NotificationType { get { return "remote_notice_SynTencentPayBack"; } }
}

internal class RDSynTencentPayForLoginBack : IRemoteMessage
{
	/// <summary>
	/// Id 821.
	/// </summary>
	public int msgId { get { return 821; } }
	public IRemoteStruct CreatMsgStruct() { return new GS2CSynTencentPayForLoginBack(); }
	public string NotificationType { get { return "remote_notice_SynTencentPayForLoginBack"; } }
}
