/// <summary>
/// Builds the table that maps numeric message ids to decoder objects by overriding RegisterDecoder
/// and filling the inherited messageDic. Each entry is a new decoder instance. For every decoder
/// class shown in RemoteMessage.cs, the key used here equals the id that class stores in its
/// constructor. Through CreatMsgStruct and NotificationType, that decoder then supplies a new
/// payload object and a fixed notification name for its id. The constructor adds no entries, so
/// nothing is registered until RegisterDecoder runs.
/// </summary>
public class GameServer : AbstractGameServer
{
	public GameServer()
	{
	}

	/// <summary>
	/// Every line creates a fresh decoder and assigns it by key. Running this method again
	/// therefore writes new instances over the same keys rather than adding more. Because each
	/// entry is addressed by its number, the order of the lines has no effect on the result.
	/// </summary>
	public override void RegisterDecoder()
	{
		// The keys are sparse (3, 4, 8, 21, ...). An id with no line here gets no decoder from
		// this method, so code that reads messageDic cannot assume every number is present.
		messageDic[3] = new RDLoginBack();
		messageDic[4] = new RDRegisterBack();
		messageDic[8] = new RDChooseGameServerBack();
		messageDic[21] = new RDGetRoleNickBack();
		messageDic[22] = new RDGetGameServerListBack();
		messageDic[23] = new RDGetCreateRoleBack();
		messageDic[24] = new RDGetPerCreateRoleBack();
		messageDic[30] = new RDEnterGameServerBack();
		messageDic[40] = new RDEnterGameBack();
		messageDic[42] = new RDGetCurAccountStatusBack();
		messageDic[43] = new RDGetAccountBindBack();
		messageDic[44] = new RDGetDevBindBack();
		messageDic[61] = new RDBuyMobilityBack();
		messageDic[64] = new RDLoginByOtherPushBack();
		messageDic[65] = new RDGetBuyMobilityCostBack();
		// Keys 62 and 63 are written after 64 and 65. This is harmless because assignment is by
		// key, not by position.
		messageDic[62] = new RDGetCurTimeRewardsListBack();
		messageDic[63] = new RDGetCurTimeRewardsBack();
		messageDic[66] = new RDGetModifyNickBack();
		messageDic[67] = new RDGetModifyForceBack();
		messageDic[68] = new RDGetBuyCostBack();
		messageDic[69] = new RDGetBuyCostCardBack();
		// Key 105 sits among the 60s and 90s. The source does not follow numeric order, so search
		// the whole method before giving a new decoder a number. A repeated key would make the
		// later line win.
		messageDic[105] = new RDGetCurTimeRewardsPushBack();
		messageDic[97] = new RDGetAwardBack();
		messageDic[98] = new RDPromptmsgBack();
		messageDic[99] = new RDGiveMobilityBack();
		messageDic[100] = new RDPlayerPropsUpBack();
		messageDic[101] = new RDGetCardOrRuneBack();
		messageDic[110] = new RDRealBattleResultBack();
		messageDic[111] = new RDGetSevenDayRewardBack();
		messageDic[112] = new RDGetSevenDayListBack();
		messageDic[120] = new RDGetAllCardsBack();
		messageDic[121] = new RDStrengthenCardBack();
		messageDic[122] = new RDGetEditCardBack();
		messageDic[123] = new RDStrengthenPreBack();
		messageDic[124] = new RDGetCardEvoBack();
		messageDic[125] = new RDRequestEvoBack();
		messageDic[160] = new RDGetAllRuneBack();
		messageDic[161] = new RDStrengthenRuneBack();
		messageDic[162] = new RDGetEditRuneBack();
		messageDic[163] = new RDStrengRunePreBack();
		messageDic[200] = new RDGetPlayerCardGroupBack();
		messageDic[201] = new RDGetGaySlotsBack();
		messageDic[202] = new RDUpDateCardGroupConfigBack();
		messageDic[203] = new RDUpDateRuneConfigBack();
		messageDic[205] = new RDUpDateGpPlayerConfigBack();
		messageDic[300] = new RDGetGayListBack();
		messageDic[301] = new RDGetGayApplyListBack();
		messageDic[302] = new RDGetGayRefreshListBack();
		messageDic[303] = new RDGetGaySearchListBack();
		// RDApplyGayBack also stores 304 as its own msgId, so the key and the decoder's reported
		// id agree.
		messageDic[304] = new RDApplyGayBack();
		// Worked trace: id 305 maps to RDAcceptGayApplyBack, whose constructor also sets 305. Its
		// CreatMsgStruct returns a new GS2CAcceptGayApplyBack, and its NotificationType is
		// "remote_notice_AcceptGayApplyBack".
		messageDic[305] = new RDAcceptGayApplyBack();
		messageDic[306] = new RDRefuseGayApplyBack();
		messageDic[307] = new RDRemoveGayBack();
		messageDic[308] = new RDFightGayBack();
		messageDic[309] = new RDGetGayCardGroupBack();
		messageDic[310] = new RDIsMyGayBack();
		messageDic[320] = new RDOpenCasinoBack();
		messageDic[321] = new RDBetBack();
		messageDic[322] = new RDCasinoAutoSellBack();
		messageDic[324] = new RDWenzhangExchangBack();
		// Keys 330, 333 and 334 are registered here, while 331 and 332 get no entry from this
		// method.
		messageDic[330] = new RDBattleStartBack();
		messageDic[333] = new RDBattleRoundBack();
		messageDic[334] = new RDBattleAutoBack();
		messageDic[370] = new RDGetMailListBack();
		messageDic[371] = new RDSendMailIsViewBack();
		// RDDelMailBack reports msgId 372, matching this key. If the number changes in one place
		// but not the other, the table and the decoder disagree.
		messageDic[372] = new RDDelMailBack();
		messageDic[373] = new RDSendMailBack();
		messageDic[390] = new RDGetStoreMainBack();
		messageDic[391] = new RDStoreItemExchangeBack();
		messageDic[392] = new RDGetStoreItemInfoBack();
		messageDic[393] = new RDGetCostCardBack();
		messageDic[420] = new RDGetHonorStoreBack();
		messageDic[421] = new RDGetHonorExchangeBack();
		messageDic[510] = new RDGetCreatePayBack();
		messageDic[511] = new RDGetPayListBack();
		messageDic[680] = new RDWPIAPReceiptBack();
		// Keys 365 through 368 are added here, after 680, rather than next to 370. Key 369 follows
		// further down.
		messageDic[365] = new RDGetBattleRecordBack();
		messageDic[366] = new RDGetMeetingBattleRecordBack();
		messageDic[367] = new RDGetShareBattleRecordBack();
		messageDic[368] = new RDGetShowBattleRecordBack();
		messageDic[350] = new RDGetMeetingFightBack();
		messageDic[351] = new RDGetMyRankBack();
		messageDic[352] = new RDGetTopRankBack();
		messageDic[353] = new RDGetApplyRankFightBack();
		messageDic[354] = new RDGetAddRankTimesBack();
		messageDic[355] = new RDGetRankCdClearCostBack();
		messageDic[356] = new RDGetRankCdClearBack();
		messageDic[357] = new RDGetTangledFightBack();
		messageDic[358] = new RDGetApplyFreeFightBack();
		messageDic[359] = new RDGetWantedWinBack();
		messageDic[360] = new RDGetFreeCdClearCostBack();
		messageDic[361] = new RDGetTangledCdClearBack();
		// Key 374 is placed inside the 350–364 run. It is still distinct from the 370–373 keys
		// registered above.
		messageDic[374] = new RDGetFreeLifeCardRewardsBack();
		messageDic[363] = new RDGetFreeFightResultBack();
		messageDic[364] = new RDGetWantedPushBack();
		messageDic[369] = new RDGetRankRewardBack();
		messageDic[400] = new RDGetActivityListBack();
		messageDic[401] = new RDGetActivityPayBack();
		messageDic[402] = new RDGetActivityFirstPayBack();
		messageDic[403] = new RDGetActivityCardASLBack();
		messageDic[404] = new RDGetActivityCardASLExchangeBack();
		messageDic[405] = new RDGetActivityVIPWageBack();
		messageDic[406] = new RDGetActivityVIPWageExchangeBack();
		messageDic[407] = new RDGetActivityShipBack();
		messageDic[408] = new RDGetActivityCodeBack();
		messageDic[409] = new RDGetActivityCodeExchangeBack();
		messageDic[410] = new RDGetActivityVIPWeekCardBack();
		messageDic[411] = new RDGetRefActivityVIPWeekCardBack();
		messageDic[412] = new RDGetActivityVIPWeekCardAddTimesBack();
		messageDic[413] = new RDGetActivityVIPWeekCardLotteryBack();
		messageDic[414] = new RDGetActivityVIPWeekCardRewardListBack();
		messageDic[415] = new RDGetActivityVIPTenListBack();
		messageDic[416] = new RDGetActivityVIPTenRewardBack();
		messageDic[417] = new RDGetVIPListBack();
		messageDic[418] = new RDGetJumpBattleBack();
		messageDic[419] = new RDGetBuyJumpBattleBack();
		messageDic[650] = new RDGetOfficialBack();
		messageDic[651] = new RDGetOfficialShowBack();
		messageDic[652] = new RDGetActivitFiveStarWarBack();
		messageDic[653] = new RDGetActivitFiveStarWarExchangeBack();
		messageDic[654] = new RDGetSecretSeaRewardBack();
		messageDic[655] = new RDGetSecretSeaRewardExchangeBack();
		messageDic[656] = new RDGetMonthCardWinBack();
		messageDic[657] = new RDGetMonthCardAllRewardBack();
		messageDic[658] = new RDGetBuyBoxBack();
		messageDic[659] = new RDGetOpenBoxBack();
		messageDic[660] = new RDGetSeaTreasureBack();
		messageDic[661] = new RDGetSeaTreasureBuyBack();
		messageDic[662] = new RDGetGodSendCardBack();
		messageDic[663] = new RDGetGodLotteryBack();
		// Key 751 is assigned after 752 and 753. As elsewhere, placement in the list does not
		// change which key receives which decoder.
		messageDic[750] = new RDGetVIPRevelIslandBack();
		messageDic[752] = new RDGetVIPBuyBoxBack();
		messageDic[753] = new RDGetVIPBuyKeyBack();
		messageDic[751] = new RDGetVIPRevelRewardsBack();
		messageDic[754] = new RDGetVIPOpenBoxBack();
		messageDic[459] = new RDGetInitGuildBack();
		messageDic[460] = new RDGetGuildListBack();
		messageDic[461] = new RDGetMyGuildListBack();
		messageDic[462] = new RDGetGuildMembersBack();
		messageDic[463] = new RDGetSearchGuildBack();
		messageDic[464] = new RDGetCreateGuildBack();
		messageDic[465] = new RDGetApplyGuildBack();
		messageDic[466] = new RDGetExitGuildBack();
		messageDic[468] = new RDGetGuildAffairsBack();
		messageDic[469] = new RDGetDonateBack();
		messageDic[484] = new RDGetSendNewsToPlayerBack();
		messageDic[485] = new RDGetNewsContentBack();
		messageDic[487] = new RDGetNoticeUpdateBack();
		messageDic[488] = new RDGetUpPlayerjobBack();
		messageDic[489] = new RDGetDownPlayerjobBack();
		messageDic[470] = new RDGetMarketWinBack();
		messageDic[471] = new RDGetMarketExChangeBack();
		messageDic[472] = new RDResetExchangeTimeBack();
		messageDic[473] = new RDGetExchangeTimeCostBack();
		messageDic[474] = new RDMarketRefreshBack();
		// Key 490 appears between 474 and 475, away from its numeric neighbours.
		messageDic[490] = new RDMarketRefreshPushBack();
		messageDic[475] = new RDGetGuildApplyListBack();
		messageDic[476] = new RDGetDissolveGuildBack();
		messageDic[477] = new RDGetKickOutGuildBack();
		messageDic[478] = new RDGetTransferChairmanBack();
		messageDic[479] = new RDGetManageGuildBack();
		messageDic[480] = new RDGetApplyRefuseBack();
		messageDic[481] = new RDGetApplyAgreeBack();
		messageDic[482] = new RDStartNightModelBack();
		messageDic[483] = new RDStartNightModePushBack();
		messageDic[500] = new RDGuideUpdateBack();
		messageDic[240] = new RDGetMapDataBack();
		messageDic[241] = new RDGetMapBattleBack();
		messageDic[244] = new RDGetViewMapCardRewardsBack();
		messageDic[245] = new RDGetMapCardRewardsBack();
		messageDic[250] = new RDGetBattleResultBack();
		messageDic[251] = new RDGetNodePushBack();
		messageDic[252] = new RDGetMapPushBack();
		messageDic[253] = new RDGetMapInvadeBack();
		messageDic[280] = new RDGetAllGhostShipBack();
		messageDic[281] = new RDGetPushGhostShipBack();
		messageDic[282] = new RDGetFightGhostShipBack();
		messageDic[283] = new RDGetCDCostBack();
		messageDic[284] = new RDGetResetCdBack();
		messageDic[285] = new RDGetRefGhostShipBack();
		messageDic[291] = new RDGetCurGhostShipPushBack();
		messageDic[260] = new RDGetInitMazeBack();
		messageDic[261] = new RDGetResetMazeBack();
		messageDic[262] = new RDGetLookOutMazeBack();
		messageDic[263] = new RDGetEscapeMazeBack();
		messageDic[264] = new RDGetFightMazeBack();
		messageDic[265] = new RDGetFightMazeResultBack();
		messageDic[439] = new RDGetHegemonyScheduleBack();
		messageDic[440] = new RDGetHegemonyBack();
		messageDic[441] = new RDGetHegemonyBattleBack();
		messageDic[442] = new RDGetHegemonyRewardsBack();
		messageDic[443] = new RDGetHegemonyCDClearCostBack();
		messageDic[444] = new RDGetHegemonyCDClearBack();
		messageDic[445] = new RDGetBuffRefreshBack();
		messageDic[446] = new RDGetMeritRewardTopBack();
		// Key 449 is written before 447 and 448. Each of the three keys still gets exactly the
		// decoder on its own line.
		messageDic[449] = new RDGetMeritRewardLeverBack();
		messageDic[447] = new RDGetMeritExchangeBack();
		messageDic[448] = new RDGetMeritBatBack();
		messageDic[450] = new RDGetHegemonyBattlePushBack();
		messageDic[451] = new RDGetHegemonyPushBack();
		messageDic[452] = new RDGetHegemonyTaskPushBack();
		messageDic[453] = new RDGetHegemonyIconPushBack();
		messageDic[454] = new RDGetStoneExchangeListBack();
		messageDic[455] = new RDGetStoneExchangeBack();
		messageDic[430] = new RDGetSendChatBack();
		messageDic[431] = new RDGetChatPushBack();
		messageDic[432] = new RDGetEnterChatBack();
		messageDic[80] = new RDGetChestListBack();
		messageDic[81] = new RDGetAllChestBack();
		messageDic[82] = new RDGetChestPushBack();
		messageDic[380] = new RDGetCardIllustrationBack();
		messageDic[381] = new RDGetRuneIllustrationBack();
		messageDic[382] = new RDGetSelfHeadBack();
		messageDic[383] = new RDGetHeadChangeBack();
		messageDic[560] = new RDGetMyCardChipBack();
		messageDic[561] = new RDGetCardChipStoreBack();
		messageDic[562] = new RDGetCardChipExchangeBack();
		messageDic[550] = new RDGetWelfareListBack();
		messageDic[551] = new RDGetWelfareBack();
		// Key 433 continues the 430–432 run registered just above, although other lines sit
		// between them.
		messageDic[433] = new RDGetLifeCardListBack();
		messageDic[635] = new RDGetAdventDataBack();
		messageDic[636] = new RDGetRandomEmenyBack();
		messageDic[637] = new RDGetAdventFightBack();
		messageDic[640] = new RDGetPrestigeStoreBack();
		messageDic[641] = new RDGetPrestigeBuyBack();
		messageDic[642] = new RDGetAddAdventTimesCostBack();
		messageDic[643] = new RDGetAddAdventTimesBack();
		messageDic[606] = new RDGetTeamList1V1Back();
		messageDic[607] = new RDGetCreateTeamCostBack();
		messageDic[608] = new RDGetPVPTOP10Back();
		messageDic[609] = new RDGetPVPListBack();
		messageDic[610] = new RDGetPVPTeamListBack();
		messageDic[611] = new RDCreateTeamBack();
		messageDic[612] = new RDJoinPVPTeamBack();
		messageDic[613] = new RDGiveupPVPTeamBack();
		messageDic[614] = new RDKickPVPTeamBack();
		messageDic[615] = new RDGetMyPVPTeamBack();
		messageDic[616] = new RDGetJoinGameBack();
		messageDic[617] = new RDGetPvpSearchBack();
		messageDic[618] = new RDGetGiveUpMatchBack();
		messageDic[619] = new RDGetPVPCardBack();
		messageDic[620] = new RDGetPVPRuneBack();
		messageDic[621] = new RDGetPVPCardSaveBack();
		messageDic[622] = new RDGetPVPRuneSaveBack();
		messageDic[623] = new RDGetPVPTeamViewBack();
		messageDic[624] = new RDGetHireCardsListBack();
		messageDic[625] = new RDGetRefreshHireCardsBack();
		messageDic[626] = new RDGetHireCardBack();
		messageDic[628] = new RDGetPvpBattleReportBack();
		messageDic[629] = new RDGetExchangeListBack();
		messageDic[630] = new RDGetExchangeBack();
		messageDic[631] = new RDGetTeamChangeBack();
		messageDic[632] = new RDGetPVPStateBack();
		messageDic[633] = new RDGetHireRewardListBack();
		messageDic[634] = new RDGetHireRewardBack();
		messageDic[665] = new RDGetCardReplaceBack();
		messageDic[666] = new RDGetCardReplaceCostBack();
		messageDic[667] = new RDGetCardReplaceListBack();
		messageDic[668] = new RDGetCardReplaceSlotBack();
		messageDic[669] = new RDGetReplaceBack();
		messageDic[670] = new RDGetReplaceCDBack();
		messageDic[671] = new RDGetClearReplaceCDBack();
		messageDic[672] = new RDGetReplaceReFreshBack();
		messageDic[676] = new RDGetEvoPointBack();
		messageDic[677] = new RDGetMatBreakWinBack();
		messageDic[678] = new RDGetMatBreakBack();
		messageDic[679] = new RDGetMatListBack();
		messageDic[681] = new RDGetMatExchangeBack();
		messageDic[682] = new RDGetEvoConditionBack();
		messageDic[683] = new RDGetEvoCardBack();
		messageDic[684] = new RDGetEvoSkillBack();
		messageDic[685] = new RDGetEvoSkillResetBack();
		messageDic[688] = new RDGetGayChatBack();
		messageDic[690] = new RDGetActivityRebatesBack();
		messageDic[692] = new RDGetMeritRewardListBack();
		messageDic[693] = new RDGetAwardMeritBack();
		messageDic[694] = new RDGetFinalMeritRewardListBack();
		messageDic[695] = new RDGetExchangeMeritRewardBack();
		messageDic[696] = new RDGetRefreshMeritRewardFactorBack();
		messageDic[697] = new RDGetRefreshMeritRewardBack();
		messageDic[698] = new RDGetMeritLotteryWinBack();
		messageDic[686] = new RDMatAutoSelectBack();
		messageDic[760] = new RDGetWudaohuiWinBack();
		messageDic[761] = new RDWdhTimresetBack();
		messageDic[762] = new RDWdhFightBack();
		messageDic[763] = new RDWdhRewardBack();
		messageDic[768] = new RDWdhFightCDBack();
		// Keys 456 and 457 are registered inside the 760s block, although numerically they follow
		// 455 from the earlier block.
		messageDic[456] = new RDWdhFightResultBack();
		messageDic[457] = new RDPushLeizhuInfoBack();
		messageDic[764] = new RDGetWdhCardGroupBack();
		messageDic[765] = new RDSaveWdhCardGroupBack();
		messageDic[766] = new RDGetWdhRuneGroupBack();
		messageDic[767] = new RDSaveWdhRuneGroupBack();
		messageDic[800] = new RDGetOpTreasureBack();
		messageDic[801] = new RDGetOpBossInfoBack();
		messageDic[802] = new RDGetOpBossCDBack();
		messageDic[803] = new RDGetOpRankListBack();
		messageDic[804] = new RDGetOpPointRewardsBack();
		messageDic[805] = new RDGetOpMyRewardBack();
		messageDic[806] = new RDGetOpMyPointsBack();
		messageDic[807] = new RDGetOpBossFightBack();
		messageDic[808] = new RDGetOpRestCDBack();
		// Keys 108, 109 and 113 fall between 105 and the 110–112 keys near the top, and do not
		// overlap them.
		messageDic[108] = new RDPushGetOpStateBack();
		messageDic[109] = new RDPushGetOpPointsBack();
		messageDic[113] = new RDPushGetOpTreasureBack();
		// Key 811 is assigned before 809 and 810.
		messageDic[811] = new RDGetOpRankRewardsBack();
		messageDic[809] = new RDGetOpFriendListBack();
		messageDic[810] = new RDGetOpFriendPointsBack();
		// Keys 820 and 821 are the highest registered by this method.
		messageDic[820] = new RDSynTencentPayBack();
		messageDic[821] = new RDSynTencentPayForLoginBack();
	}
}
