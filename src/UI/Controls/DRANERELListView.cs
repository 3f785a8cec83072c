/*
 * A WinForms list view that paints alternating row colours, sorts by whichever column header is
 * clicked, and adds keyboard shortcuts. It keeps its rows in step with business objects, matched
 * by Id, and can copy its contents into a new Excel workbook. Each business object fills its own
 * row through ToListViewItem. The sort state (sortColumn plus the inherited Sorting property) is
 * set in OnColumnClick and read back by Compare, because the control is its own comparer. The
 * Excel export works through late-bound COM calls, so no Excel interop assembly is referenced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DRANEREL.Business;
using DRANEREL.Infrastructure;
using System.Reflection;

namespace DRANEREL.UI.Controls
{
    /// <summary>
    /// Implements IComparer so that it can be assigned as its own ListViewItemSorter.
    /// </summary>
    public class DRANERELListView : ListView, IComparer
    {
        /// <summary>
        /// Turns header-click sorting on or off. Compare does not read this flag, so an explicit
        /// Sort() still orders the rows.
        /// </summary>
        private bool sortable = true;

        /// <summary>
        /// Stays null until the first header click; while it is null, Compare treats every pair of
        /// rows as equal.
        /// </summary>
        private ColumnHeader sortColumn = null;

        public Color RowColorEven { get; set; }

        public Color RowColorOdd { get; set; }

        public ToolStripButton DefaultDoubleClickButton { get; set; }

        public TextBox SearchTextBox { get; set; }

        public DRANERELListView()
            : base()
        {
            // Owner drawing is needed so that OnDrawItem runs and can restripe the rows; each draw
            // handler then sets DrawDefault so the system still paints the text.
            OwnerDraw = true;

            BackColor = Color.Cornsilk;
            RowColorOdd = Color.Beige;
            RowColorEven = Color.Cornsilk;

            AllowColumnReorder = true;
            FullRowSelect = true;
            HideSelection = false;
            VirtualMode = false;
            GridLines = true;

            // With Sorting set to None, Compare returns 0, so rows keep their insertion order
            // until a header is clicked.
            ListViewItemSorter = this;
            Sorting = SortOrder.None;
            Margin = new Padding(0, 0, 0, 0);
        }

        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // The stripe follows each row's current position, not the row's data: index 0 takes
            // RowColorEven and index 1 takes RowColorOdd. BackColor is written only when it
            // differs from the wanted colour.
            if (e.ItemIndex % 2 == 0)
            {
                if (e.Item.BackColor != RowColorEven)
                    e.Item.BackColor = RowColorEven;
            }
            else
            {
                if (e.Item.BackColor != RowColorOdd)
                    e.Item.BackColor = RowColorOdd;
            }

            e.DrawDefault = true;

            base.OnDrawItem(e);
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;

            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;

            base.OnDrawSubItem(e);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);

            if (sortable)
            {
                ColumnHeader column = Columns[e.Column];

                // Clicking the same column again switches between orders: None or Descending
                // become Ascending, and Ascending becomes Descending. A click on a different
                // column always starts Ascending.
                if (column == sortColumn)
                {
                    if (Sorting == SortOrder.Descending || Sorting == SortOrder.None)
                    {
                        Sorting = SortOrder.Ascending;
                    }
                    else
                    {
                        Sorting = SortOrder.Descending;
                    }
                }
                else
                {
                    Sorting = SortOrder.Ascending;
                }

                // sortColumn has to be stored before Sort(), because Compare reads it for every
                // pair of rows.
                sortColumn = column;
                Sort();

                // Repaints the whole control so the alternating colours are reapplied to the rows'
                // new positions after the sort.
                Invalidate();
            }
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            // A double-click runs the assigned toolbar button's action, but only while that button
            // is enabled.
            if (DefaultDoubleClickButton != null && DefaultDoubleClickButton.Enabled)
            {
                DefaultDoubleClickButton.PerformClick();
            }

            base.OnDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Ctrl+A selects every row, and does so only when multi-select is allowed.
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (MultiSelect)
                {
                    for (int n = 0; n < Items.Count; n++)
                    {
                        Items[n].Selected = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same path as a double-click, so it triggers the same
                // default button.
                OnDoubleClick(new EventArgs());
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Pressing Up while the first row is selected moves focus back to the search box,
                // if one has been assigned.
                if (SearchTextBox != null && Items.Count > 0 && Items[0].Selected)
                {
                    SearchTextBox.Select();
                }
            }

            base.OnKeyDown(e);
        }

        #region IComparer Members

        /// <summary>
        /// Orders two rows by the text in sortColumn, choosing the kind of comparison from the
        /// column's alignment. The sign of the result is then set by the current sort direction.
        /// </summary>
        public int Compare(object x, object y)
        {
            ListViewItem listViewItem1 = (ListViewItem)x;
            ListViewItem listViewItem2 = (ListViewItem)y;

            int result = 0;

            if (sortColumn != null)
            {
                // Left- and centre-aligned columns compare as text, using the current culture's
                // string comparison.
                if (sortColumn.TextAlign == HorizontalAlignment.Left || sortColumn.TextAlign == HorizontalAlignment.Center)
                {
                    result = listViewItem1.SubItems[sortColumn.Index].Text.CompareTo(listViewItem2.SubItems[sortColumn.Index].Text);

                    DateTime date1;
                    DateTime date2;
                    // When both cells parse exactly as "dd-MM-yyyy", the date comparison replaces
                    // the text result. Plain text order would rank rows by day digits first and
                    // ignore the year.
                    if (DateTime.TryParseExact(listViewItem1.SubItems[sortColumn.Index].Text, "dd-MM-yyyy", Utils.InternalCultureInfo, System.Globalization.DateTimeStyles.None, out date1) &&
                        DateTime.TryParseExact(listViewItem2.SubItems[sortColumn.Index].Text, "dd-MM-yyyy", Utils.InternalCultureInfo, System.Globalization.DateTimeStyles.None, out date2))
                    {
                        result = date1.CompareTo(date2);
                    }
                }
                else
                {
                    // Right-aligned columns are compared by the values that
                    // Utils.ExtractNumberFromString returns for each cell.
                    result = Utils.ExtractNumberFromString(listViewItem1.SubItems[sortColumn.Index].Text).CompareTo(Utils.ExtractNumberFromString(listViewItem2.SubItems[sortColumn.Index].Text));
                }
            }

            // Ascending returns the result unchanged, Descending negates it, and None makes every
            // pair equal.
            if (Sorting == SortOrder.Ascending)
            {
                return result;
            }
            else if (Sorting == SortOrder.Descending)
            {
                return -result;
            }

            return 0;
        }

        #endregion

        #region Business object methods

        /// <summary>
        /// Appends a new row and lets the business object fill in its cells.
        /// </summary>
        public ListViewItem AddItem(BusinessObject businessObject, BusinessDisplayContext businessDisplayContext)
        {
            ListViewItem lvItem = new ListViewItem();
            businessObject.ToListViewItem(lvItem, businessDisplayContext);
            Items.Add(lvItem);
            return lvItem;
        }

        /// <summary>
        /// Adds the row at the end through AddItem, then moves it to index 0.
        /// </summary>
        public ListViewItem AddItemTop(BusinessObject businessObject, BusinessDisplayContext businessDisplayContext)
        {
            ListViewItem result = AddItem(businessObject, businessDisplayContext);
            Items.Remove(result);
            Items.Insert(0, result);
            return result;
        }

        /// <summary>
        /// Finds the first row whose Tag is a BusinessObject with the same Id and refills that row
        /// in place. It returns null when no row matches.
        /// </summary>
        public ListViewItem UpdateItem(BusinessObject busObj, BusinessDisplayContext businessDisplayContext)
        {
            ListViewItem result = null;

            foreach (ListViewItem lvItem in Items)
            {
                if (lvItem.Tag is BusinessObject && busObj.Id == ((BusinessObject)lvItem.Tag).Id)
                {
                    result = lvItem;
                    busObj.ToListViewItem(lvItem, businessDisplayContext);
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Clears the existing selection so that only this row ends up selected, then scrolls the
        /// row into view.
        /// </summary>
        public ListViewItem ShowItem(ListViewItem lvItem)
        {
            SelectedItems.Clear();
            lvItem.Selected = true;
            lvItem.EnsureVisible();

            return lvItem;
        }

        public List<BusinessObject> GetBusinessObjectList()
        {
            List<BusinessObject> businessObjectList = new List<BusinessObject>();
            foreach (ListViewItem item in Items)
            {
                // Casts every Tag to BusinessObject. A row whose Tag is some other type makes the
                // cast throw, and a null Tag adds a null entry.
                businessObjectList.Add((BusinessObject)item.Tag);
            }

            return businessObjectList;
        }

        public void SetBusinessObjectList(IEnumerable businessObjectList, BusinessDisplayContext businessDisplayContext)
        {
            // Removes all existing rows first, so the list is replaced rather than added to. Each
            // element is cast to BusinessObject as it is enumerated.
            Items.Clear();
            foreach (BusinessObject obj in businessObjectList)
            {
                ListViewItem lvItem = new ListViewItem();
                obj.ToListViewItem(lvItem, businessDisplayContext);
                Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Routes a change notification to the matching operation. Added rows are also selected and
        /// scrolled into view. Any other notification type returns null.
        /// </summary>
        public ListViewItem NotifyItem(BusinessObject businessObject, NotificationType notificationType, BusinessDisplayContext businessDisplayContext)
        {
            ListViewItem result = null;
            if (notificationType == NotificationType.Added)
            {
                result = ShowItem(AddItem(businessObject, businessDisplayContext));
            }
            else if (notificationType == NotificationType.Modified)
            {
                result = UpdateItem(businessObject, businessDisplayContext);
            }
            else if (notificationType == NotificationType.Deleted)
            {
                result = RemoveItem(businessObject);
            }

            return result;
        }

        public ListViewItem RemoveItem(BusinessObject businessObject)
        {
            ListViewItem result = null;

            foreach (ListViewItem lvItem in Items)
            {
                // Uses the same Id match as UpdateItem and removes only the first matching row.
                if (lvItem.Tag is BusinessObject && businessObject.Id == ((BusinessObject)lvItem.Tag).Id)
                {
                    result = lvItem;
                    Items.Remove(lvItem);
                    // Leaving the loop right after the removal stops enumeration from continuing
                    // over a collection that has just changed.
                    break;
                }
            }

            return result;
        }

        public void SelectFirstItem()
        {
            if (Items.Count > 0)
            {
                // Selects the first row and gives keyboard focus to the list. It does nothing when
                // the list is empty.
                ShowItem(Items[0]);
                this.Select();
                this.Focus();
            }
        }

        #endregion

        /// <summary>
        /// Exports listView columns to excel file
        /// </summary>
        /// <param name="onlySelected">if true, export only selected items</param>
        public void ExportToExcel(bool onlySelected)
        {
            try
            {
                // get reference to Excel app
                object missing = System.Reflection.Missing.Value;
                // If Excel is not registered, GetTypeFromProgID returns null, CreateInstance
                // throws, and the outer handler rethrows with its own message prefix.
                Type oType = Type.GetTypeFromProgID("Excel.Application");
                object excelApp = Activator.CreateInstance(oType);

                // create new empty workbook and do some inits
                object Workbooks = excelApp.GetType().InvokeMember("Workbooks", BindingFlags.Public | BindingFlags.GetProperty, null, excelApp, null);
                Workbooks.GetType().InvokeMember("Add", BindingFlags.Public | BindingFlags.InvokeMethod, null, Workbooks, null);
                object ActiveWorkbook = excelApp.GetType().InvokeMember("ActiveWorkbook", BindingFlags.Public | BindingFlags.GetProperty, null, excelApp, null);
                object Sheets = ActiveWorkbook.GetType().InvokeMember("Sheets", BindingFlags.Public | BindingFlags.GetProperty, null, ActiveWorkbook, null);
                // Excel collections start at 1, so index 1 is the first sheet of the new workbook.
                object worksheet = Sheets.GetType().InvokeMember("Item", BindingFlags.Public | BindingFlags.GetProperty, null, Sheets, new object[] { 1 });

                // get reference to cells of active worksheet
                object Cells = worksheet.GetType().InvokeMember("Cells", BindingFlags.Public | BindingFlags.GetProperty, null, worksheet, null);

                // set header cells values
                foreach (ColumnHeader column in Columns)
                {
                    // Headers go in row 1. Excel columns start at 1, so a column's collection
                    // index is shifted by one. That index is the position in Columns, not the
                    // order shown after the user reorders columns.
                    setCellValue(Cells, 1, column.Index + 1, column.Text);
                }

                // set item cells values
                if (onlySelected)
                {
                    foreach (ListViewItem item in SelectedItems)
                    {
                        foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                        {
                            // A sub-item's position within its row is its column index. For
                            // example, the third sub-item maps to Columns[2] and goes to Excel
                            // column 3.
                            int iIndex = item.SubItems.IndexOf(subItem);
                            string cellValue = subItem.Text;

                            if (Columns[iIndex].TextAlign == HorizontalAlignment.Right)
                            {
                                // Removes ordinary and non-breaking spaces from right-aligned
                                // cells, so a value such as "1 234" reaches Excel as "1234".
                                cellValue = cellValue.Replace("\u00A0", "").Replace(" ", "");
                            }
                            // Rows are numbered by position within the selection plus 2, so the
                            // selected rows fill the sheet from row 2 with no gaps, wherever they
                            // sit in the list.
                            setCellValue(Cells, SelectedItems.IndexOf(item) + 2, iIndex + 1, cellValue);
                        } 
                    }
                }
                else
                {
                    foreach (ListViewItem item in Items)
                    {
                        foreach (ListViewItem.ListViewSubItem subItem in item.SubItems)
                        {
                            int iIndex = item.SubItems.IndexOf(subItem);
                            string cellValue = subItem.Text;

                            if (Columns[iIndex].TextAlign == HorizontalAlignment.Right)
                            {
                                cellValue = cellValue.Replace("\u00A0", "").Replace(" ", "");
                            }
                            // For a full export, each row goes to its list index plus 2, just
                            // below the header row.
                            setCellValue(Cells, item.Index + 2, iIndex + 1, cellValue);
                        } 
                    }
                }
                
                // show excel
                try
                {
                    // Excel is made visible only after every cell has been written.
                    excelApp.GetType().InvokeMember("Visible", BindingFlags.Public | BindingFlags.SetProperty, null, excelApp, new object[] { true });
                }
                catch (Exception err)
                {
                    throw new Exception("Excel visibility change failed: " + err.Message);
                }
            }
            catch (Exception err)
            {
                // Any failure, including the visibility error above, comes out as a new exception
                // that keeps only the original message text, under this prefix.
                throw new Exception("Error while exporting to excel: " + err.Message);
            }
        }
        /// <summary>
        /// Gets one cell through the Cells.Item(row, col) property and assigns the value to that
        /// cell's Value2; row and column both start at 1.
        /// </summary>
        private void setCellValue(object cells, int row, int col, object value)
        {
            object currentRowCell = cells.GetType().InvokeMember("Item", BindingFlags.Public | BindingFlags.GetProperty, null, cells, new Object[] { row, col });
            currentRowCell.GetType().InvokeMember("Value2", BindingFlags.Public | BindingFlags.SetProperty, null, currentRowCell, new Object[] { value });
        }
    }
}
