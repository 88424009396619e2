using UnityEngine;

namespace AnimationOrTween
{
    /// <summary>
    /// Toggle is 0, so an unassigned Direction field defaults to Toggle.
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// 逆序播放动画
        /// </summary>
        Reverse = -1,
        /// <summary>
        /// 两者取其一播放动画
        /// </summary>
        Toggle = 0,
        /// <summary>
        /// 往前播放动画
        /// </summary>
        Forward = 1,
    };

    /// <summary>
    /// The reverse and forward members use Direction's numbers, -1 and 1, so a cast between the two
    /// enums keeps the direction.
    /// </summary>
    public enum DisableCondition
    {
        /// <summary>
        /// 逆序播放结束后隐藏
        /// </summary>
        DisableAfterReverse = -1,
        /// <summary>
        /// 不隐藏
        /// </summary>
        DoNotDisable = 0,
        /// <summary>
        /// 往前播放结束后隐藏
        /// </summary>
        DisableAfterForward = 1,
    };

    public enum EnableCondition
    {
        /// <summary>
        /// 不做处理
        /// </summary>
        DoNothing = 0,
        /// <summary>
        /// 先显示再播放
        /// </summary>
        EnableThenPlay = 1,
    };
}
