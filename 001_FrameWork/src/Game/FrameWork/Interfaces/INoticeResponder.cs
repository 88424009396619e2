/*
 * Declares a responder that returns a string list and accepts notification objects.
 */
using System.Collections.Generic;

namespace Game.FrameWork.Interfaces
{
    public interface INoticeResponder
    {
        IList<string> NotificationList();

        void NotifyHandler(INotification note);
    }
}
