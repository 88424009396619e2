/*
 * Sends a notification by type string, with or without a body object.
 */
namespace Game.FrameWork.Interfaces
{
    public interface ISender
    {
        void SendNotification(string type);

        void SendNotification(string type, object body);
    }
}
