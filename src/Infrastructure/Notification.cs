/*
 * Pairs a business object with the kind of change made to it; both are set once in the constructor
 * and are read-only afterwards.
 */
using DRANEREL.Business;

namespace DRANEREL.Infrastructure
{
    public class Notification
    {
        public BusinessObject Obj { get; private set; }
        public NotificationType NotificationType { get; private set; }
        public Notification(BusinessObject obj, NotificationType notType)
        {
            this.Obj = obj;
            this.NotificationType = notType;
        }
    }
}
