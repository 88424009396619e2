using System;

namespace Game.FrameWork.Interfaces
{
    /// <summary>
    /// Carries a message name and payload; both are settable after creation.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// 消息名
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// 自定义消息体
        /// </summary>
        object Body { get; set; }
    }
}
