/*
 * Carries a notification type string and an optional body object; Facade creates one per
 * SendNotification and passes it to each matching responder.
 */
using Game.FrameWork.Interfaces;

namespace Game.FrameWork.Core
{
    public partial class Notification : INotification
    {
        private string m_type;

        private object m_body;

        public virtual object Body
        {
            get
            {
                return this.m_body;
            }
            set
            {
                this.m_body = value;
            }
        }

        public virtual string Type
        {
            get
            {
                return this.m_type;
            }
            set
            {
                this.m_type = value;
            }
        }

        /// <summary>
        /// With only a type given, Body is null.
        /// </summary>
        public Notification(string type) : this(type, null)
        {
        }

        public Notification(string type, object body)
        {
            this.m_type = type;
            this.m_body = body;
        }

        public override string ToString()
        {
            string msg = "Notification Type: " + this.Type;
            // A null body prints as "null" rather than calling ToString on it.
            msg = msg + "\nBody:" + ((this.Body == null) ? "null" : this.Body.ToString());
            return msg;
        }
    }
}
