/*
 * Dialog base class for picking entities from a grid whose first two columns are fixed: an image
 * column bound to State and a check box column bound to Selected, so bound rows need both
 * properties. Subclasses add their own columns in InitGridColumns, which DataSource runs once, on
 * its first assignment. The choice is the checked rows, not the highlighted ones:
 * GetSelectedRowIds and IsAnyRowSelected read the check column, while GetSelectedRow and
 * GetSelectedRowId use the focused row. Buttons, focus changes and select-all forward to the
 * IAssignViewEvents handler, and each call is skipped while no handler of that type is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A dialog that picks entities in a grid: each row has a check box ("Selected"), and OK
    /// confirms the choice. Checking a row is reported through OnSelectionChangedCommand.
    /// </summary>
    public class AssignView : Dratara.Presentation.WindowsForms.Core.View, IAssignView
    {
        /// <summary>
        /// Set the first time DataSource runs InitGridColumns, so that path creates the subclass
        /// columns only once.
        /// </summary>
        private bool _columnsInitialized;
        /// <summary>
        /// Layout items of the two select buttons, kept so SetVisible can hide each item together
        /// with its button.
        /// </summary>
        private LayoutControlItem _itemSelectAll;
        private LayoutControlItem _itemDeselectAll;

        protected LayoutControl layoutControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected GridColumn selectedColumn;
        protected RepositoryItemImageComboBox repositoryNotificationColumn;
        protected ToolTipController toolTipController;
        protected ImageList imageList;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;
        protected SimpleButton btnSelectAll;
        protected SimpleButton btnDeselectAll;
        protected DXErrorProvider errorProvider;

        public AssignView()
        {
            imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            toolTipController = new ToolTipController();
            gridControl = new GridControl { Name = "gridControl", ToolTipController = toolTipController };
            gridView = new GridView { Name = "gridView" };
            // The view is made the grid's MainView, given its grid and added to ViewCollection.
            // All three links are set up here in code.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridControl.ViewCollection.Add(gridView);
            gridView.OptionsView.ShowGroupPanel = false;

            repositoryNotificationColumn = new RepositoryItemImageComboBox { Name = "repositoryNotificationColumn", SmallImages = imageList };
            gridControl.RepositoryItems.Add(repositoryNotificationColumn);
            notificationColumn = new GridColumn { Name = "notificationColumn", FieldName = "State", Caption = string.Empty, Width = 22, VisibleIndex = 0, ColumnEdit = repositoryNotificationColumn };
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.ShowCaption = false;
            // Blank display text leaves only the image from imageList, so the narrow State column
            // shows an icon and no value text.
            repositoryNotificationColumn.CustomDisplayText += (s, e) => e.DisplayText = string.Empty;
            // Unlike the State column, the check column is editable, which is how the user checks
            // single rows.
            selectedColumn = new GridColumn { Name = "selectedColumn", FieldName = "Selected", Caption = string.Empty, Width = 30, VisibleIndex = 1, ColumnEdit = new RepositoryItemCheckEdit() };
            selectedColumn.OptionsColumn.FixedWidth = true;
            selectedColumn.OptionsColumn.ShowCaption = false;
            gridView.Columns.AddRange(new[] { notificationColumn, selectedColumn });

            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Size = new Size(86, 22) };
            btnSelectAll = new SimpleButton { Name = "btnSelectAll", Text = "Zaznacz wszystko", Size = new Size(110, 22) };
            btnDeselectAll = new SimpleButton { Name = "btnDeselectAll", Text = "Odznacz wszystko", Size = new Size(110, 22) };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Size = new Size(86, 22) };
            layoutControl1 = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill, AllowCustomization = false };
            layoutControl1.Controls.AddRange(new Control[] { gridControl, btnSelectAll, btnDeselectAll, btnOK, btnCancel });
            layoutControl1.Root.GroupBordersVisible = false;
            layoutControl1.Root.TextVisible = false;
            // The items fill one 460-wide design. The grid is 460x300 at the top. Below it runs a
            // 26-high row: select all (0-114), deselect all (114-228), a spacer (228-280), OK
            // (280-370) and Cancel (370-460), which adds up to exactly 460.
            layoutControl1.Root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Name = "layoutControlItemGrid", Control = gridControl, TextVisible = false, Location = new Point(0, 0), Size = new Size(460, 300) },
                _itemSelectAll = new LayoutControlItem { Name = "layoutControlItemSelectAll", Control = btnSelectAll, TextVisible = false, Location = new Point(0, 300), Size = new Size(114, 26) },
                _itemDeselectAll = new LayoutControlItem { Name = "layoutControlItemDeselectAll", Control = btnDeselectAll, TextVisible = false, Location = new Point(114, 300), Size = new Size(114, 26) },
                new EmptySpaceItem { Name = "emptySpaceItemBottom", Location = new Point(228, 300), Size = new Size(52, 26) },
                new LayoutControlItem { Name = "layoutControlItemOk", Control = btnOK, TextVisible = false, Location = new Point(280, 300), Size = new Size(90, 26) },
                new LayoutControlItem { Name = "layoutControlItemCancel", Control = btnCancel, TextVisible = false, Location = new Point(370, 300), Size = new Size(90, 26) }
            });
            errorProvider = new DXErrorProvider { ContainerControl = this };
            Size = new Size(600, 400);
            Controls.Add(layoutControl1);
            // WinForms applies docking from the back of the z-order, so a docked error label takes
            // its edge before the Fill layout takes the rest.
            lblError.SendToBack();

            // Select all and deselect all report one selection change for the whole batch. Focus
            // changes are forwarded as OnSelectedRowChanged, apart from the check boxes.
            btnSelectAll.Click += (s, e) => SetAllSelected(true);
            btnDeselectAll.Click += (s, e) => SetAllSelected(false);
            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
            gridView.FocusedRowChanged += (s, e) => OnSelectedRowChanged();
        }

        /// <summary>Whether the select all button is shown.</summary>
        public bool ButtonSelectAllVisible
        {
            get { return btnSelectAll.Visible; }
            set { SetVisible(btnSelectAll, _itemSelectAll, value); }
        }

        /// <summary>Whether the deselect all button is shown.</summary>
        public bool ButtonDeselectAllVisible
        {
            get { return btnDeselectAll.Visible; }
            set { SetVisible(btnDeselectAll, _itemDeselectAll, value); }
        }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        /// <summary>Checks or unchecks every row.</summary>
        protected void SetAllSelected(bool selected)
        {
            // Ends any open check box edit first, so its pending value is posted before the loop
            // rather than after it, where it would undo the new value for that row.
            gridView.CloseEditor();
            // Only the rows the view currently shows (RowCount) are changed. The change is
            // reported once, after all rows are set.
            for (var i = 0; i < gridView.RowCount; i++)
                gridView.SetRowCellValue(i, selectedColumn, selected);
            OnSelectionChangedCommand();
        }

        /// <summary>
        /// Hiding also sets the layout item to Never, so the layout closes the gap instead of
        /// leaving an empty slot.
        /// </summary>
        private static void SetVisible(Control button, LayoutControlItem item, bool visible)
        {
            button.Visible = visible;
            item.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>The grid's rows; the columns are set up before the first rows are shown (unless the view's InitColumns already did).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                // Columns are created only if nothing beyond the two fixed columns exists yet. A
                // subclass that already added columns keeps them, and InitGridColumns is skipped.
                // Even a null first value triggers the setup.
                if (!_columnsInitialized && gridView.Columns.Cast<GridColumn>().All(c => c == notificationColumn || c == selectedColumn))
                {
                    _columnsInitialized = true;
                    InitGridColumns();
                }
                gridControl.DataSource = value;
            }
        }

        [Browsable(false)]
        public object FocusedRow
        {
            // Null while the grid has no focused row, e.g. when it is empty.
            get { return gridView.GetFocusedRow(); }
        }

        protected virtual void InitGridColumns()
        {
        }

        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected object GetRow(int rowHandle)
        {
            return gridView.GetRow(rowHandle);
        }

        /// <summary>Handles of the selected rows: the checked ones, as the check column is the dialog's selection.</summary>
        protected int[] GetSelectedRowsHandles()
        {
            // Only a boxed true counts; false, null or DBNull leave the row out. Example: three
            // rows with Selected true, false, true give handles 0 and 2.
            return Enumerable.Range(0, gridView.RowCount)
                .Where(i => true.Equals(gridView.GetRowCellValue(i, selectedColumn)))
                .ToArray();
        }

        protected void EnableMultiSelect(bool enable)
        {
            // Allows highlighting several rows. It doesn't change which rows count as checked.
            gridView.OptionsSelection.MultiSelect = enable;
        }

        /// <summary>Removes the rows and the columns the view added (they are added again by InitGridColumns).</summary>
        public override void ClearControls()
        {
            // The rows are unbound and only the subclass columns are removed; the State and
            // Selected columns stay. The list is copied first because the column collection
            // changes while it is being walked.
            base.ClearControls();
            gridControl.DataSource = null;
            foreach (var column in gridView.Columns.Cast<GridColumn>().Where(c => c != notificationColumn && c != selectedColumn).ToList())
                gridView.Columns.Remove(column);
        }

        public virtual object GetSelectedRow()
        {
            // Returns the focused row, which need not be checked. The checked rows come from
            // GetSelectedRowIds.
            return FocusedRow;
        }

        /// <summary>Whether any row is checked.</summary>
        public virtual bool IsAnyRowSelected()
        {
            // Counts checked rows even when their ID is null, because RowId's nulls stay in the
            // array.
            return GetSelectedRowIds().Length > 0;
        }

        public virtual object GetSelectedRowId()
        {
            // Null when no row is focused or the row has no ID property.
            return RowId(FocusedRow);
        }

        /// <summary>The IDs of the checked rows.</summary>
        public virtual object[] GetSelectedRowIds()
        {
            // The IDs follow row handle order, and a row without an ID property contributes null.
            return GetSelectedRowsHandles().Select(i => RowId(gridView.GetRow(i))).ToArray();
        }

        public virtual void UpdateSelectedRow(object data)
        {
            // Works only when DataSource is an IList that holds the focused row, found with
            // IndexOf and so by Equals. Otherwise it throws rather than adding a row. The
            // replacement keeps its position, and RefreshData redraws the grid.
            var rows = DataSource as System.Collections.IList;
            var index = rows == null ? -1 : rows.IndexOf(FocusedRow);
            if (index < 0)
                throw new InvalidOperationException("No row is selected.");
            rows[index] = data;
            gridView.RefreshData();
        }

        public virtual void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ShowError("Wybrany element został usunięty przez innego użytkownika.");
        }

        /// <summary>OK follows the state of the view's commands.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // The command argument is not inspected, so whichever command is reported last decides
            // OK's state. Hidden hides the button, and any other state shows it.
            btnOK.Enabled = IsEnabled(commandState);
            btnOK.Visible = commandState != CommandState.Hidden;
        }

        public virtual void OnOkCommand()
        {
            // Commits a check box still being edited, so the handler reads the final Selected
            // values.
            gridView.CloseEditor();
            (EventsHandler as IAssignViewEvents)?.OnOkCommand();
        }

        public virtual void OnCancelCommand()
        {
            (EventsHandler as IAssignViewEvents)?.OnCancelCommand();
        }

        /// <summary>Another row got the focus.</summary>
        public virtual void OnSelectedRowChanged()
        {
            (EventsHandler as IAssignViewEvents)?.OnSelectedRowChanged();
        }

        /// <summary>A row was checked or unchecked.</summary>
        public virtual void OnSelectionChangedCommand()
        {
            (EventsHandler as IAssignViewEvents)?.OnSelectionChangedCommand();
        }

        private static object RowId(object row)
        {
            // Reads a property named ID through TypeDescriptor, so any row type with such a
            // property works. A row with ID 7 yields 7, and a row without one yields null.
            var id = row == null ? null : TypeDescriptor.GetProperties(row)["ID"];
            return id == null ? null : id.GetValue(row);
        }
    }
}
