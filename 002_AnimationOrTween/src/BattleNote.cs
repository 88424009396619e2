/// <summary>
/// Defines the keys for battle start, moving to the next section, end of playback, pause, resume
/// and button-state change. Each value is its constant's name in lower case, prefix included.
/// </summary>
public class BattleNote
{
    // 开始战斗
    public const string MV_BATTLE_START = "mv_battle_start";
    // 战斗进入下一个段绘制
    public const string MV_BATTLE_NEXT_SECTION = "mv_battle_next_section";

    // 播放战斗结束
    public const string VM_BATTLE_PLAY_OVER = "vm_battle_play_over";

    // 战斗暂停
    public const string VV_BATTLE_PAUSE = "vv_battle_pause";
    // 战斗恢复播放
    public const string VV_BATTLE_PLAY = "vv_battle_play";

    //战斗按钮状态切换
    public const string MV_BATTLE_BTN_STATE_CHANGE = "mv_battle_btn_state_change";
}
