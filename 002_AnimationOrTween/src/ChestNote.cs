/// <summary>
/// Holds keys for the chest list, all chests and a chest push.
/// </summary>
public class ChestNote
{
    public const string MV_GET_CHEST_LIST_SUCC = "mv_get_chest_list_succ";
    public const string MV_GET_ALL_CHEST_SUCC = "mv_get_all_chest_succ";

    public const string MV_GET_CHEST_PUSH_SUCC = "mv_get_chest_push_succ";
}
