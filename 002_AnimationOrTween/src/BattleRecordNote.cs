/// <summary>
/// Holds the keys for fetching ordinary and meeting battle records, showing a record and sharing
/// one. Each value is its constant's name in lower case.
/// </summary>
public class BattleRecordNote
{
    // 拉取战报信息
    public const string MV_GET_BATTLE_RECORD_SUCC = "mv_get_battle_record_succ";
    //拉取团战战报
    public const string MV_GET_MEETING_BATTLE_RECORD_SUCC = "mv_get_meeting_battle_record_succ";

    // 展示战报信息
    public const string MV_SHOW_BATTLE_RECORD_SUCC = "mv_show_battle_record_succ";

    // 分享成功
    public const string MV_SHARE_BATTLE_RECORD_SUCC = "mv_share_battle_record_succ";
}
