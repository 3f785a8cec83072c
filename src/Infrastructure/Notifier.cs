/*
 * Fans notifications out to a list of registered observers, with each observer registered once.
 * While the adapter reports an open transaction, Notify queues notifications instead of delivering
 * them. After a commit, TransactionCommited replays the queue through Notify and empties it. After
 * a rollback, TransactionRollbacked discards the queue.
 */
using System;
using System.Collections.Generic;

namespace DRANEREL.Infrastructure
{
    public class Notifier
    {
        public void Add(IObserver observer)
        {
            if (!observerList.Contains(observer))
                observerList.Add(observer);
        }

        public void Remove(IObserver observer)
        {
            if (observerList.Contains(observer))
                observerList.Remove(observer);
        }
    
        public void Notify(Notification notification)
        {
            // Declared outside the try so the catch can name the observer that failed; it stays
            // null if the failure happens before the loop.
            IObserver observer = null;
            try
            {
                if (Controller.Instance.Adapter.IsInTransaction)
                {
                    waitForTransactionNotificationList.Add(notification);
                    return;
                }
                // Walking backwards means an observer that removes itself from the list during its
                // own Notify call does not make the loop skip another observer.
                for (int i = observerList.Count - 1; i >= 0; i--)
                {
                    observer = observerList[i];
                    observer.Notify(notification);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(observer + ": Notification exception: " + notification.NotificationType + " ID:" + notification.Obj.Id + Environment.NewLine + ex.Message, ex);
            }
        }

        /// <summary>
        /// Relies on IsInTransaction being false by now; otherwise each Notify call would queue
        /// into the list being iterated.
        /// </summary>
        public void TransactionCommited()
        {
            foreach (var notification in waitForTransactionNotificationList)
            {
                Notify(notification);
            }
            // Clearing after the replay stops a later commit from delivering the same
            // notifications again.
            waitForTransactionNotificationList.Clear();
        }

        public void TransactionRollbacked()
        {
            waitForTransactionNotificationList.Clear();
        }

        private List<IObserver> observerList = new List<IObserver>();
        private List<Notification> waitForTransactionNotificationList = new List<Notification>(); 
    }
}
