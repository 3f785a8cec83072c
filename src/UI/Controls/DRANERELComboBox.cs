/*
 * Combo box that lists business objects and keeps that list in step with change notifications from
 * the controller's notifier. The constructor registers the box as an observer. Activate fills it
 * and records the exact element type of the list, and Notify then adds, replaces or removes items
 * of that type only. Registration is undone when the owning form closes or in the finalizer.
 * SelectedId reads and sets the selection by BusinessObject.Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRANEREL.Infrastructure;
using DRANEREL.Business;
using System.Collections;

namespace DRANEREL.UI.Controls
{
    public class DRANERELComboBox : ComboBox, IObserver
    {
        /// <summary>
        /// Set by Activate from the list's generic argument. It is null before then, so Notify
        /// ignores every notification until Activate has run.
        /// </summary>
        private Type businessObjectExactType;

        public class NotifyAddCheckEventArgs : EventArgs
        {
            public BusinessObject BusinessObject;
            /// <summary>
            /// Handlers set this to true to keep an added object out of the list. It starts false.
            /// </summary>
            public bool Cancel;

            public NotifyAddCheckEventArgs(BusinessObject businessObject, bool cancel)
            {
                BusinessObject = businessObject;
                Cancel = cancel;
            }
        }

        public delegate void NotifyAddCheckEventHandler(object sender, NotifyAddCheckEventArgs e);
        public event NotifyAddCheckEventHandler NotifyAddCheck;

        public DRANERELComboBox()
        {
            if (!Utils.IsDesignMode())
            {
                Controller.Instance.Notifier.Add(this);
                Form owningForm = FindForm();
                if (owningForm != null)
                {
                    owningForm.FormClosed += new FormClosedEventHandler(owningForm_FormClosed);
                }
            }
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void owningForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Utils.IsDesignMode())
            {
                Controller.Instance.Notifier.Remove(this);
            }
        }


        /// <summary>
        /// Returns 0 when nothing is selected. The setter scans every item and ends on the last one
        /// whose Id matches. With no match, the selection stays as it was.
        /// </summary>
        public int SelectedId
        {
            get
            {
                int selectedId = 0;
                if ((SelectedItem != null) && (SelectedItem is BusinessObject))
                {
                    selectedId = ((BusinessObject)SelectedItem).Id;
                }
                return selectedId;
            }
            set
            {
                foreach (var item in Items)
                {
                    if ((item is BusinessObject) && (((BusinessObject)item).Id == value))
                    {
                        this.SelectedItem = item;
                    }
                }
            }
        }

        ~DRANERELComboBox()
        {
            if (!Utils.IsDesignMode())
            {
                Controller.Instance.Notifier.Remove(this);
            }
        }

        public void Activate(IList businessObjectList, bool selectIfOneItem)
        {
            Form owningForm = FindForm();
            if (owningForm != null)
            {
                owningForm.FormClosed += new FormClosedEventHandler(owningForm_FormClosed);
            }
            // The list must be a generic type such as List<T>. A non-generic list has no generic
            // arguments, and this index throws. Elements must also be BusinessObject instances, or
            // the Cast below throws.
            businessObjectExactType = businessObjectList.GetType().GetGenericArguments()[0];
            Items.Clear();
            Items.AddRange((
                from bo in businessObjectList.Cast<BusinessObject>()
                select bo).ToArray());
            // With exactly one item and selectIfOneItem set, that item is selected and
            // SelectionChangeCommitted is raised, so handlers run as if the user had picked it.
            if (selectIfOneItem && (Items.Count == 1))
            {
                this.SelectedIndex = 0;
                OnSelectionChangeCommitted(new EventArgs());
            }
        }

        public void Activate(IList businessObjectList)
        {
            Activate(businessObjectList, true);
        }

        /// <summary>
        /// The extra item goes first and is selected. Because the inner call passes true, a
        /// one-element list has already raised SelectionChangeCommitted for its own item before the
        /// extra item takes the selection.
        /// </summary>
        public void Activate(IList businessObjectList, BusinessObject additionalItem)
        {
            Activate(businessObjectList, true);
            Items.Insert(0, additionalItem);
            this.SelectedIndex = 0;
        }

        public void Notify(Notification notification)
        {
            // Matches the exact type, so subclasses of the activated type are not handled.
            if (notification.Obj.GetType() == businessObjectExactType)
            {
                BusinessObject dataObject = notification.Obj;
                if (notification.NotificationType == NotificationType.Added)
                {
                    NotifyAddCheckEventArgs e = new NotifyAddCheckEventArgs(dataObject, false);
                    if (NotifyAddCheck != null)
                    {
                        NotifyAddCheck(this, e);
                    }
                    if (!e.Cancel)
                    {
                        Items.Add(dataObject);
                    }
                }
                else if (notification.NotificationType == NotificationType.Modified)
                {
                    // Matching is by Id, not by reference. The loop stops at the first match
                    // counting from the end, and the notified instance replaces the old one.
                    for (int i = Items.Count - 1; i >= 0; i--)
                    {
                        BusinessObject bo = (BusinessObject)Items[i];
                        if (bo.Id == dataObject.Id)
                        {
                            Items[Items.IndexOf(bo)] = dataObject;
                            break;
                        }
                    }
                }
                else if (notification.NotificationType == NotificationType.Deleted)
                {
                    for (int i = Items.Count - 1; i >= 0; i--)
                    {
                        BusinessObject bo = (BusinessObject)Items[i];
                        if (bo.Id == dataObject.Id)
                        {
                            Items.RemoveAt(Items.IndexOf(bo));
                            break;
                        }
                    }
                }
            }
        }
    }
}
