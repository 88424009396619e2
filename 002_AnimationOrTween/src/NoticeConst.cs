/// <summary>
/// Notice names read as NoticeConst; each equals the constant that the sender or listener spells out.
/// </summary>
public class NoticeConst
{
    /// <summary>
    /// NotifyConst.mv_push_msg_succ copies the same PushMsgNote constant, so the two fields hold
    /// one string.
    /// </summary>
    public const string MV_PUSH_MSG_SUCC = PushMsgNote.MV_PUSH_MSG_SUCC;
    /// <summary>
    /// A const field set from another const is fixed at compile time; a change to ArenaNote's value
    /// only reaches this field on a rebuild.
    /// </summary>
    public const string MV_PVP_ALL_CARD_LIST_UPDATE = ArenaNote.MV_PVP_ALL_CARD_LIST_UPDATE;
    public const string MV_PVP_CARD_GROUP_SUCC = ArenaNote.MV_PVP_CARD_GROUP_SUCC;
    public const string MV_PVP_TEAM_CHANGE_BACK = ArenaNote.MV_PVP_TEAM_CHANGE_BACK;
    /// <summary>
    /// The field name is lower case while the source constant is upper case; only the value is
    /// shared, not the spelling.
    /// </summary>
    public const string list_update_succ = PayMentNote.LIST_UPDATE_SUCC;
    public const string mv_close_mapcard_reward = MapNote.MV_CLOSE_MAPCARD_REWARD;
    public const string mv_create_pay_succ = PayMentNote.MV_CREATE_PAY_SUCC;
    /// <summary>
    /// Comes from PayMentNote like mv_create_pay_succ, but from a separate constant, so the two
    /// names can differ.
    /// </summary>
    public const string mv_create_yyb_pay_succ = PayMentNote.MV_CREATE_YYB_PAY_SUCC;
    public const string mv_get_battle_record_succ = BattleRecordNote.MV_GET_BATTLE_RECORD_SUCC;
    public const string mv_get_buy_cost_succ = CardNote.MV_GET_BUY_COST_SUCC;
    public const string mv_get_escape_maze_succ = MazeNote.MV_GET_ESCAPE_MAZE_SUCC;
    public const string mv_get_fight_maze_result_succ = MazeNote.MV_GET_FIGHT_MAZE_RESULT_SUCC;
    public const string mv_get_fight_maze_succ = MazeNote.MV_GET_FIGHT_MAZE_SUCC;
    public const string mv_get_lookout_maze_succ = MazeNote.MV_GET_LOOKOUT_MAZE_SUCC;
    public const string mv_get_map_data_back = MapNote.MV_GET_MAP_DATA_BACK;
    public const string mv_get_map_invade_back = MapNote.MV_GET_MAP_INVADE_BACK;
    public const string mv_get_map_push_back = MapNote.MV_GET_MAP_PUSH_BACK;
    public const string mv_get_mapcard_reward = MapNote.MV_GET_MAPCARD_REWARD;
    public const string mv_get_node_push_back = MapNote.MV_GET_NODE_PUSH_BACK;
    public const string mv_get_pay_list_succ = PayMentNote.MV_GET_PAY_LIST_SUCC;
    public const string mv_get_reset_maze_succ = MazeNote.MV_GET_RESET_MAZE_SUCC;
    public const string mv_get_result_back = MapNote.MV_GET_RESULT_BACK;
    public const string mv_get_view_mapcard_reward = MapNote.MV_GET_VIEW_MAPCARD_REWARD;
    public const string mv_init_maze_succ = MazeNote.MV_INIT_MAZE_SUCC;
    public const string mv_list_info_succ = PayMentNote.MV_LIST_INFO_SUCC;
    public const string mv_player_props_update_succ = PlayerNote.MV_PLAYER_PROPS_UPDATE_SUCC;
    public const string mv_share_battle_record_succ = BattleRecordNote.MV_SHARE_BATTLE_RECORD_SUCC;
    /// <summary>
    /// The field name equals the NotificationType literal of RDGetBattleResultBack (id 250); the
    /// value comes from RemoteNotification, not from that literal.
    /// </summary>
    public const string remote_notice_GetBattleResultBack = RemoteNotification.GetBattleResultBack;
    public const string remote_notice_GetCreatePayBack = RemoteNotification.GetCreatePayBack;
    public const string remote_notice_GetEscapeMazeBack = RemoteNotification.GetEscapeMazeBack;
    public const string remote_notice_GetFightMazeBack = RemoteNotification.GetFightMazeBack;
    public const string remote_notice_GetFightMazeResultBack = RemoteNotification.GetFightMazeResultBack;
    public const string remote_notice_GetInitMazeBack = RemoteNotification.GetInitMazeBack;
    public const string remote_notice_GetLookOutMazeBack = RemoteNotification.GetLookOutMazeBack;
    /// <summary>
    /// Named like the literal of RDGetMapCardRewardsBack (id 245); mv_get_mapcard_reward above is a
    /// separate MapNote name.
    /// </summary>
    public const string remote_notice_GetMapCardRewardsBack = RemoteNotification.GetMapCardRewardsBack;
    /// <summary>
    /// Named like the literal of RDGetMapDataBack (id 240), the lowest of the map decoders whose
    /// literals these field names repeat.
    /// </summary>
    public const string remote_notice_GetMapDataBack = RemoteNotification.GetMapDataBack;
    public const string remote_notice_GetMapInvadeBack = RemoteNotification.GetMapInvadeBack;
    public const string remote_notice_GetMapPushBack = RemoteNotification.GetMapPushBack;
    public const string remote_notice_GetNodePushBack = RemoteNotification.GetNodePushBack;
    /// <summary>
    /// Named like the literal of RDGetPayListBack (id 511); remote_notice_GetCreatePayBack above
    /// matches id 510 the same way.
    /// </summary>
    public const string remote_notice_GetPayListBack = RemoteNotification.GetPayListBack;
    /// <summary>
    /// Named like RDGetResetMazeBack's literal (id 261); each id from 260 to 265 has a field here
    /// with its literal's name.
    /// </summary>
    public const string remote_notice_GetResetMazeBack = RemoteNotification.GetResetMazeBack;
    public const string remote_notice_GetViewMapCardRewardsBack = RemoteNotification.GetViewMapCardRewardsBack;
    /// <summary>
    /// This field and the next are named like the literals of the decoders with ids 820 and 821,
    /// the last two in RemoteDecoders.
    /// </summary>
    public const string remote_notice_SynTencentPayBack = RemoteNotification.SynTencentPayBack;
    public const string remote_notice_SynTencentPayForLoginBack = RemoteNotification.SynTencentPayForLoginBack;
    public const string remote_notice_WPIAPReceiptBack = RemoteNotification.WPIAPReceiptBack;
    public const string unfull_fill_receipt_back = PayMentNote.UNFULL_FILL_RECEIPT_BACK;
    /// <summary>
    /// BattleNote gives this field and NotifyConst.vm_battle_play_over their values; they are two
    /// separate constants.
    /// </summary>
    public const string vv_battle_play = BattleNote.VV_BATTLE_PLAY;
}
