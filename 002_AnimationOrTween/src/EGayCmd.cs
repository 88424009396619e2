/// <summary>
/// Notice names read as EGayCmd; each equals the constant that the sender or listener spells out.
/// </summary>
public class EGayCmd
{
    public const string mv_accept_gay_apply_succ = GayNote.MV_ACCEPT_GAY_APPLY_SUCC;
    public const string mv_gay_apply_list_update = GayNote.MV_GAY_APPLY_LIST_UPDATE;
    public const string mv_gay_cardgroup_succ = GayNote.MV_GAY_CARDGROUP_SUCC;
    public const string mv_gay_config_save_succ = GayNote.MV_GAY_CONFIG_SAVE_SUCC;
    public const string mv_gay_list_update = GayNote.MV_GAY_LIST_UPDATE;
    public const string mv_gay_slot_update = GayNote.MV_GAY_SLOT_UPDATE;
}
