/// <summary>
/// Notice names read as NotifyConst; each equals the constant that the sender or listener spells out.
/// </summary>
public class NotifyConst
{
    /// <summary>
    /// Copies GuideNote.GEvent, the same value as EGuideCmd.gevent and NewsType.C.gevent.
    /// </summary>
    public const string gevent = GuideNote.GEvent;
    public const string mv_cur_ship_succ = GhostShipNote.MV_CUR_SHIP_SUCC;
    /// <summary>
    /// Same source as EGayCmd.mv_gay_list_update.
    /// </summary>
    public const string mv_gay_list_update = GayNote.MV_GAY_LIST_UPDATE;
    public const string mv_get_all_ghostship_succ = GhostShipNote.MV_GET_ALL_GHOSTSHIP_SUCC;
    public const string mv_get_cd_cost_succ = GhostShipNote.MV_GET_CD_COST_SUCC;
    public const string mv_get_fight_ghostship_succ = GhostShipNote.MV_GET_FIGHT_GHOSTSHIP_SUCC;
    /// <summary>
    /// Same string as NoticeConst.MV_PUSH_MSG_SUCC, since both copy PushMsgNote.MV_PUSH_MSG_SUCC.
    /// </summary>
    public const string mv_push_msg_succ = PushMsgNote.MV_PUSH_MSG_SUCC;
    public const string mv_ref_ship_succ = GhostShipNote.MV_REF_SHIP_SUCC;
    public const string mv_remove_gay_succ = GayNote.MV_REMOVE_GAY_SUCC;
    public const string mv_reset_cd_succ = GhostShipNote.MV_RESET_CD_SUCC;
    public const string vm_battle_play_over = BattleNote.VM_BATTLE_PLAY_OVER;
}
