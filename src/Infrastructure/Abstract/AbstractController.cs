/*
 * Defines two display contexts, an observer interface that receives notifications, and the added,
 * modified and deleted notification kinds.
 */
using System;

namespace DRANEREL.Infrastructure
{
    public enum BusinessDisplayContext
    {
        Default = 0,
        Alternative1 = 1
    }

    public interface IObserver
    {
        void Notify(Notification notification);
    }

    public enum NotificationType
    {
        Added = 0,
        Modified = 1,
        Deleted = 2
    }
}
