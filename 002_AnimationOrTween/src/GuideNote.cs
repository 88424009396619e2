/*
 * Notification keys that start, steer and end the new-player guide, including turning card-select
 * dragging on and off.
 */
using UnityEngine;

public class GuideNote
{
    /// <summary>
    /// 新手引导事件
    /// </summary>
    public const string GEvent = "gevent";

    /// <summary>
    /// 启动新手引导
    /// </summary>
    public const string GUIDE_START = "guide_start";

    /// <summary>
    /// 启用卡组界面拖动
    /// </summary>
    public const string GUIDE_ENABLE_CARDSELECT_DRAG = "guide_enable_cardselect_drag";

    /// <summary>
    /// 禁用卡组界面拖动
    /// </summary>
    public const string GUIDE_DISENABLE_CARDSELECT_DRAG = "guide_disenable_cardselect_drag";

    /// <summary>
    /// Pairs with GUIDE_START to close the guide.
    /// </summary>
    public const string GUIDE_OVER = "guide_over";

    public const string GUIDE_STEP_POS_UPDATE = "guide_step_pos_update";

   
}
