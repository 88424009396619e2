/*
 * Joins responder registration and sending, and adds notifying observers with a whole
 * notification.
 */
namespace Game.FrameWork.Interfaces
{
    public interface IFacade : INoticeDispatcher, ISender
    {

        void NotifyObserver(INotification notification);
    }
}
