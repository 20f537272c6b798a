/*
 * Builds an ordered selection of export entry format items from two source lists. Items taken from
 * the primary list are moved out of it, while items from the secondary list are copied, so they
 * can be added any number of times. Double-clicks, arrow buttons, per-item context buttons and
 * drag and drop all feed the result list; up and down buttons reorder it. Drag handlers share two
 * fields set on mouse-down, which records the starting point and the source list that the later
 * drop reads. Callers fill the three lists first, then read the final order back through
 * GetResultItems.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Dratara.Daldefen.Domain.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ExportEntryFormatEditItemsControl : DevExpress.XtraEditors.XtraUserControl
    {
        public ExportEntryFormatEditItemsControl()
        {
            InitializeComponent();
        }
        public void FillSecondaryList(IList<ExportEntryFormatItem> items)
        {
            FillListBox(items, this.secondaryList.Items);
        }

        public void FillPrimaryList(IList<ExportEntryFormatItem> items)
        {
            FillListBox(items, this.primaryList.Items);
        }

        public void FillSelectedList(IList<ExportEntryFormatItem> items)
        {
            FillListBox(items, this.resultList.Items);
        }

        /// <summary>
        /// Clears the target list first, so refilling replaces the contents; a null list leaves it
        /// empty rather than throwing.
        /// </summary>
        private void FillListBox(IList<ExportEntryFormatItem> items, ListBoxItemCollection listBoxItemCollection)
        {
            listBoxItemCollection.Clear();
            if (items == null) return;
            foreach (ExportEntryFormatItem item in items)
                listBoxItemCollection.Add(item);
        }

        /// <summary>
        /// Mouse-down position in the source list's client coordinates, or Point.Empty when the
        /// press did not hit an item, which suppresses dragging.
        /// </summary>
        private Point _point = Point.Empty;
        private int _dragSource = 0; // 1 = PrimaryList 2= secondaryList

        private void primaryList_MouseDown(object sender, MouseEventArgs e)
        {
            _dragSource = 1;
            ListBoxControl listBox = sender as ListBoxControl;

            _point = new Point(e.X, e.Y);
            int index = listBox.IndexFromPoint(_point);
            if (index == -1)
                _point = Point.Empty;
        }

        /// <summary>
        /// A drag starts only once the pointer moves past the system drag threshold on either axis
        /// with the left button held, so ordinary clicks and double-clicks are not turned into
        /// drags.
        /// </summary>
        private void primaryList_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_point != Point.Empty)
                {
                    if ((Math.Abs(e.X - _point.X) > SystemInformation.DragSize.Width)
                        || (Math.Abs(e.Y - _point.Y) > SystemInformation.DragSize.Height))
                        primaryList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Only the result list has AllowDrop set, so it is the only drop target and always reports
        /// a move.
        /// </summary>
        private void resultList_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void resultList_DragDrop(object sender, DragEventArgs e)
        {
            ListBoxControl listBox = sender as ListBoxControl;//Destination
            ListBoxControl source;//Source of Drag & Drop

            // Drop coordinates arrive in screen space and must be converted before hit-testing
            // against the list.
            Point p = new Point(e.X, e.Y);
            // Transforms a point to Client Coordinates        
            p = listBox.PointToClient(p);

            // Find the zero based index of the item
            // in the list that was the direct target of the drop.
            // If its -1 the drop occured in the listbox,
            // but on an empty space below the last item.
            int itemIndex = listBox.IndexFromPoint(p);

            if (_dragSource == 1)
            {
                source = primaryList;
            }
            else if (_dragSource == 2)
            {
                source = secondaryList;
            }
            else
            {
                source = resultList;
            }

            // Get the dragged object from the source ListBox
            object item = source.Items[source.IndexFromPoint(_point)];

            // insert at the specifi position
            if (itemIndex == -1)
                listBox.Items.Add(item);
            else
                listBox.Items.Insert(itemIndex, item);

            // Remove the item from the source list after inserting it at destination
            if (_dragSource == 1)
                source.Items.Remove(item);

            // Reordering within the result list: the item was inserted before the original is
            // removed, so the original's index depends on direction. Example: A,B,C with C (index
            // 2) dropped on A gives C,A,B,C; the drop point is above the start point, so index
            // 2+1=3 is removed, leaving C,A,B. Dropping below the start point leaves the
            // original's index unchanged.
            if (_dragSource == 0)
            {
                if (p.Y > _point.Y)
                    source.Items.RemoveAt(source.IndexFromPoint(_point));
                else
                    source.Items.RemoveAt(source.IndexFromPoint(_point) + 1);
            }
        }
        /// <summary>
        /// Handles the hidden "delete" context button. The item returns to the primary list only if
        /// it is not in the secondary list and its Type is neither "Delimiter" nor "CustomText"; in
        /// every case it leaves the result list.
        /// </summary>
        private void resultList_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            ListBoxControl listBox = sender as ListBoxControl;//Destination
            int itemIndex = listBox.IndexFromPoint(e.ItemInfo.HitInfo.HitPoint);
            ExportEntryFormatItem item = listBox.Items[itemIndex] as ExportEntryFormatItem;
            if (!secondaryList.Items.Contains(item))
            {
                if (item.Type != "Delimiter" && item.Type != "CustomText")
                    primaryList.Items.Add(listBox.Items[itemIndex]);
            }
            listBox.Items.RemoveAt(itemIndex);
        }
        /// <summary>
        /// Same as the primary handler but marks the result list as the drag source (0), which
        /// makes a drop a reorder.
        /// </summary>
        private void resultList_MouseDown(object sender, MouseEventArgs e)
        {
            _dragSource = 0;
            ListBoxControl listBox = sender as ListBoxControl;

            _point = new Point(e.X, e.Y);
            int index = listBox.IndexFromPoint(_point);
            if (index == -1)
                _point = Point.Empty;
        }

        private void resultList_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_point != Point.Empty)
                {
                    if ((Math.Abs(e.X - _point.X) > SystemInformation.DragSize.Width)
                        || (Math.Abs(e.Y - _point.Y) > SystemInformation.DragSize.Height))
                        resultList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }


        /// <summary>
        /// Marks the secondary list as the drag source (2); drops from it copy rather than move.
        /// </summary>
        private void secondaryList_MouseDown(object sender, MouseEventArgs e)
        {
            _dragSource = 2;
            ListBoxControl listBox = sender as ListBoxControl;
            _point = new Point(e.X, e.Y);
            int index = listBox.IndexFromPoint(_point);
            if (index == -1)
                _point = Point.Empty;
        }

        private void secondaryList_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_point != Point.Empty)
                {
                    if ((Math.Abs(e.X - _point.X) > SystemInformation.DragSize.Width)
                        || (Math.Abs(e.Y - _point.Y) > SystemInformation.DragSize.Height))
                        secondaryList.DoDragDrop(sender, DragDropEffects.Move);
                }
            }
        }

        /// <summary>
        /// Moves the selected item one place up and keeps it selected. Example: selection at 2 is
        /// removed and reinserted at 1, and the selection follows to 1. Index 0 or no selection
        /// does nothing.
        /// </summary>
        private void upBtn_Click(object sender, EventArgs e)
        {
            if (resultList.Items.Count > 1 && resultList.SelectedIndex > 0)
            {
                int index = resultList.SelectedIndex;
                object o = resultList.Items[index];
                resultList.Items.RemoveAt(index);
                resultList.Items.Insert(index - 1, o);
                resultList.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Mirror of the up button; the last item or no selection (index -1) does nothing.
        /// </summary>
        private void downBtn_Click(object sender, EventArgs e)
        {
            if ((resultList.Items.Count > 1) && ((resultList.SelectedIndex >= 0) && (resultList.SelectedIndex < resultList.ItemCount - 1)))
            {
                int index = resultList.SelectedIndex;
                object o = resultList.Items[index];
                resultList.Items.RemoveAt(index);
                resultList.Items.Insert(index + 1, o);
                resultList.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Moves the selected primary item to the end of the result list.
        /// </summary>
        private void leftoToRightBtn_Click(object sender, EventArgs e)
        {
            if (primaryList.ItemCount > 0)
            {
                object o = primaryList.Items[primaryList.SelectedIndex];
                resultList.Items.Add(o);
                primaryList.Items.Remove(o);
            }
        }

        /// <summary>
        /// Removes the selected result item; it goes back to the primary list unless its Type is
        /// "Delimiter" or "CustomText". Unlike the context button, secondary-list membership is not
        /// checked here.
        /// </summary>
        private void rightToLeftBtn_Click(object sender, EventArgs e)
        {
            if (resultList.ItemCount > 0)
            {
                object o = resultList.Items[resultList.SelectedIndex];
                ExportEntryFormatItem item = o as ExportEntryFormatItem;
                if (item.Type != "Delimiter" && item.Type != "CustomText")
                    primaryList.Items.Add(o);
                resultList.Items.RemoveAt(resultList.SelectedIndex);
            }
        }

        /// <summary>
        /// Returns fresh items rather than the list entries. Each is built from its Type and
        /// DynamicName with a string sample value, and OrderIndex is set to its position in the
        /// result list. Example: three items get OrderIndex 0, 1 and 2.
        /// </summary>
        public System.Collections.Generic.ICollection<ExportEntryFormatItem> GetResultItems()
        {
            int count = 0;
            System.Collections.ObjectModel.Collection<ExportEntryFormatItem> items = new System.Collections.ObjectModel.Collection<ExportEntryFormatItem>();
            foreach (var i in (this.resultList.Items))
            {
                ExportEntryFormatItem item = i as ExportEntryFormatItem;
                ExportEntryFormatItem std = ExportEntryFormatItem.CreateNew(item.Type, 0, item.DynamicName, SampleValueHelper.GetSample(typeof(string), "new"));
                std.OrderIndex = count;
                items.Add(std);
                count++;
            }
            return items;
        }

        /// <summary>
        /// Double-click moves the selected primary item to the end of the result list.
        /// </summary>
        private void primaryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!(this.primaryList.SelectedIndex == -1))
            {
                object o = primaryList.Items[primaryList.SelectedIndex];
                if (o != null)
                {
                    resultList.Items.Add(o);
                    primaryList.Items.Remove(o);
                }
            }

        }

        /// <summary>
        /// Double-click copies the selected secondary item into the result list and leaves the
        /// source unchanged.
        /// </summary>
        private void secondaryList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!(this.secondaryList.SelectedIndex == -1))
            {
                object o = secondaryList.Items[secondaryList.SelectedIndex];
                if (o != null)
                {
                    resultList.Items.Add(o);
                }
            }
        }

        /// <summary>
        /// The "leftToRightSecondary" context button also copies the clicked item, which allows
        /// repeated additions.
        /// </summary>
        private void secondaryList_ContextButtonClick(object sender, DevExpress.Utils.ContextItemClickEventArgs e)
        {
            ListBoxControl listBox = sender as ListBoxControl;//Destination
            int itemIndex = listBox.IndexFromPoint(e.ItemInfo.HitInfo.HitPoint);
            resultList.Items.Add(listBox.Items[itemIndex]);
        }

        /// <summary>
        /// Write-only properties that let the host set the captions above the two columns.
        /// </summary>
        public string LabelListParameters { set { this.labelParametersList.Text = value; } }
        public string LabelListSelectedParameters { set { this.labelChoosedPerametrs.Text = value; } }
    }
}
