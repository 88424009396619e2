/*
 * A notification hub and model registry. Registering a responder reads its NotificationList and
 * adds the responder to a per-type list. SendNotification wraps the type and body in a
 * Notification and calls NotifyHandler on each responder listed for that type, in registration
 * order. Models are stored by name for later lookup. Registering a duplicate responder, a
 * duplicate model name, or the same notice twice for one responder throws, as does looking up a
 * missing model.
 */
using Game.FrameWork.Interfaces;
using System.Collections.Generic;

namespace Game.FrameWork.Core
{
    public class Facade : IFacade, INoticeDispatcher, ISender
    {
        #region Core

        /// <summary>
        /// Used only as a set, so that a responder registered a second time is rejected.
        /// </summary>
        Dictionary<INoticeResponder, bool> mResponderMap = new Dictionary<INoticeResponder, bool>();
        Dictionary<string, IList<INoticeResponder>> mNotifyMap = new Dictionary<string, IList<INoticeResponder>>();
        Dictionary<string, Model> mModelMap = new Dictionary<string, Model>();

        public void NotifyObserver(INotification notification)
        {
            IList<INoticeResponder> observers_ref;

            IList<INoticeResponder> observers;

            if (this.mNotifyMap.ContainsKey(notification.Type))
            {
                observers_ref = this.mNotifyMap[notification.Type];

                // Dispatch works on a copy, so handlers may register or remove responders
                // mid-dispatch without disturbing this loop; such changes take effect from the
                // next notification.
                observers = new List<INoticeResponder>(observers_ref);

                for (int i = 0; i < observers.Count; i++)
                {
                    observers[i].NotifyHandler(notification);
                }
            }
        }

        public void RegisterResponder(INoticeResponder responder)
        {
            if (this.mResponderMap.ContainsKey(responder))
            {
                throw new System.Exception("消息响应者已经被注册");
            }
            this.mResponderMap[responder] = true;
            var notices = responder.NotificationList();
            if (notices == null)
            {
                throw new System.Exception(responder.GetType() + ":没有初始化侦听列表");
            }
            // A type listed twice in NotificationList makes RegisterObserver throw on the second
            // occurrence.
            for (int i = 0; i < notices.Count; i++)
            {
                this.RegisterObserver(notices[i],responder);
            }
        }

        public void RemoveResponder(INoticeResponder responder)
        {
            this.mResponderMap.Remove(responder);
            // The list is read again here, so removal follows whatever types NotificationList
            // returns at this moment.
            var notices = responder.NotificationList();
            for (int i = 0; i < notices.Count; i++)
            {
                this.RemoveObserver(notices[i], responder);
            }
            this.mResponderMap.Remove(responder);
        }

        //根据消息类型发送通知
        public void SendNotification(string type)
        {
            this.NotifyObserver(new Notification(type));
        }

        public void SendNotification(string type, object body)
        {
            this.NotifyObserver(new Notification(type, body));
        }
        //注册单个通知类型的监听者

        void RegisterObserver(string notificationType, INoticeResponder responder)
        {
            if (!this.mNotifyMap.ContainsKey(notificationType))
            {
                this.mNotifyMap[notificationType] = new List<INoticeResponder>();
            }
            if (this.mNotifyMap[notificationType].Contains(responder))
            {
                object[] str = { "通知侦听者:", responder, " 在通知（", notificationType, "）上被重复注册" };
                throw new System.Exception(string.Concat(str));
            }
            else
            {
                this.mNotifyMap[notificationType].Add(responder);
            }
        }

        //移除通知侦听者
        void RemoveObserver(string notificationType, INoticeResponder responder)
        {
            if (this.mNotifyMap.ContainsKey(notificationType))
            {
                var observers = this.mNotifyMap[notificationType];

                if (observers.Contains(responder)) observers.Remove(responder);
                // Dropping empty lists keeps mNotifyMap limited to types that still have
                // listeners.
                if (observers.Count == 0)
                {
                    this.mNotifyMap.Remove(notificationType);
                }
            }
        }
        #endregion
        #region ModelManage

        public void RegisterModel(string modelName, Model model)
        {
            if (!this.mModelMap.ContainsKey(modelName))
            {
                this.mModelMap.Add(modelName, model);
                return;
            }
            // An existing name is never overwritten; re-registering throws instead.
            throw new System.Exception("model:" + modelName + " has been registed!!");
        }

        public Model RetrieveModel(string modelName)
        {
            if (this.mModelMap.ContainsKey(modelName))
            {
                return this.mModelMap[modelName];
            }
            // A missing name throws instead of returning null.
            throw new System.Exception("你查找的model：" + modelName + "不存在");
        }

        #endregion
    }

}
