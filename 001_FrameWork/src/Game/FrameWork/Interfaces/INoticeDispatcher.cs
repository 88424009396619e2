/*
 * Adds registering and removing responders to sending notifications by type string.
 */
namespace Game.FrameWork.Interfaces
{
    public interface INoticeDispatcher : ISender
    {
        void RegisterResponder(INoticeResponder responder);
        void RemoveResponder(INoticeResponder responder);
    }
}
