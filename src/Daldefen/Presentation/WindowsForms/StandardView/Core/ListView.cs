/*
 * Shows entities in a DevExpress grid under a toolbar, with a context menu that repeats the
 * toolbar's commands. The grid's columns are built lazily, once, by EnsureGridColumns. That
 * happens on the first DataSource assignment or on load, whichever comes first, and
 * EndLocalization rebuilds them. Toolbar buttons, menu items and a double click on a row all go to
 * the virtual On…Command methods, which forward to EventsHandler when it implements
 * IListViewEvents. The presenter drives both the buttons and the menu items back through
 * SetCommandState and the caption and visibility properties. The row methods edit DataSource as an
 * IList and then refresh the grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Commands;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A grid of entities with a toolbar and a context menu. The grid shows DataSource with the
    /// columns that InitGridColumns adds; toolbar and menu clicks and a double-click on a row
    /// become commands for the presenter (OnAddCommand, OnEditCommand …), and a change of the
    /// focused row is reported through OnSelectedRowChanged.
    /// </summary>
    public class ListView : Dratara.Presentation.WindowsForms.Core.View, IListView
    {
        /// <summary>
        /// Set before InitGridColumns runs and cleared only by EndLocalization, so the columns are
        /// built once per localization.
        /// </summary>
        private bool _columnsInitialized;
        /// <summary>
        /// The columns that existed before InitGridColumns ran, notificationColumn among them;
        /// EndLocalization removes every other column and keeps these.
        /// </summary>
        private GridColumn[] _columnsBeforeInit;

        protected ListToolbarControl ListControlToolbar;
        protected SplitContainerControl splitContainerControl1;
        protected GridControl gridControl;
        protected GridView gridView;
        protected GridColumn notificationColumn;
        protected ToolTipController toolTipController;
        protected ImageList imageList;
        protected BarManager popupBarManager;
        protected PopupMenu popupMenu;
        protected BarButtonItem barAdd;
        protected BarButtonItem barEdit;
        protected BarButtonItem barDelete;
        protected BarButtonItem barSelectAll;
        protected BarButtonItem barReport;
        protected BarButtonItem barRefresh;

        public ListView()
        {
            // 16×16 images with 32-bit colour.
            imageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            toolTipController = new ToolTipController();

            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            // CreateGridView is virtual and called from the constructor, so an override runs
            // before the derived view's constructor body.
            gridView = CreateGridView();
            gridView.Name = "gridView";
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridControl.ViewCollection.Add(gridView);
            gridControl.ToolTipController = toolTipController;
            // The grid is read-only: rows change only through the row methods below.
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;

            // The column type matches the view, so a banded view gets a banded column.
            notificationColumn = gridView is BandedGridView ? new BandedGridColumn() : new GridColumn();
            notificationColumn.Name = "notificationColumn";
            // Bound to each row's State property, which NotificationToolTip turns into tooltip
            // text.
            notificationColumn.FieldName = "State";
            notificationColumn.Caption = string.Empty;
            notificationColumn.Width = 22;
            notificationColumn.OptionsColumn.FixedWidth = true;
            notificationColumn.OptionsColumn.AllowEdit = false;
            notificationColumn.OptionsColumn.ShowCaption = false;
            notificationColumn.OptionsColumn.Printable = DefaultBoolean.False;
            var repositoryNotificationColumn = new RepositoryItemImageComboBox();
            // The image combo's text is always blanked, so the cell shows only what the editor
            // draws as an image.
            repositoryNotificationColumn.CustomDisplayText += (s, e) => e.DisplayText = string.Empty;
            notificationColumn.ColumnEdit = repositoryNotificationColumn;
            // Added at visible index 0, so it is the first column and is already in the snapshot
            // that EnsureGridColumns takes.
            notificationColumn.VisibleIndex = 0;
            gridView.Columns.Add(notificationColumn);

            // Only Panel1 is shown, and it holds the grid.
            splitContainerControl1 = new SplitContainerControl { Name = "splitContainerControl1", Dock = DockStyle.Fill, PanelVisibility = SplitPanelVisibility.Panel1 };
            splitContainerControl1.Panel1.Controls.Add(gridControl);

            ListControlToolbar = new ListToolbarControl { Name = "ListControlToolbar", Dock = DockStyle.Top };

            // The bar manager belongs to this form and serves only the context menu; the toolbar
            // is a separate control.
            popupBarManager = new BarManager { Form = this };
            popupMenu = new PopupMenu(popupBarManager);
            // Positions 0 to 5 give the menu the same order as the toolbar.
            barAdd = AddBarItemToPopUpMenu("barAdd", "Dodaj", 0);
            barEdit = AddBarItemToPopUpMenu("barEdit", "Edytuj", 1);
            barDelete = AddBarItemToPopUpMenu("barDelete", "Usuń", 2);
            // Select all and Report each start a new group in the menu.
            barSelectAll = AddBarItemToPopUpMenu("barSelectAll", "Zaznacz wszystko", 3, null, true);
            barReport = AddBarItemToPopUpMenu("barReport", "Raport", 4, null, true);
            barRefresh = AddBarItemToPopUpMenu("barRefresh", "Odśwież", 5);

            Controls.Add(splitContainerControl1);
            // The toolbar is added last, so WinForms docks it first at the top, and the filling
            // split container takes the rest.
            Controls.Add(ListControlToolbar);
            lblError.SendToBack();

            // Each toolbar button and its menu item call the same method, so overriding one
            // On…Command changes both.
            ListControlToolbar.btnAdd.ItemClick += (s, e) => OnAddCommand();
            ListControlToolbar.btnEdit.ItemClick += (s, e) => OnEditCommand();
            ListControlToolbar.btnDelete.ItemClick += (s, e) => OnDeleteCommand();
            ListControlToolbar.btnSelectAll.ItemClick += (s, e) => OnSelectAllCommand();
            ListControlToolbar.btnReport.ItemClick += (s, e) => OnReportCommand();
            ListControlToolbar.btnRefresh.ItemClick += (s, e) => OnRefreshCommand();
            barAdd.ItemClick += (s, e) => OnAddCommand();
            barEdit.ItemClick += (s, e) => OnEditCommand();
            barDelete.ItemClick += (s, e) => OnDeleteCommand();
            barSelectAll.ItemClick += (s, e) => OnSelectAllCommand();
            barReport.ItemClick += (s, e) => OnReportCommand();
            barRefresh.ItemClick += (s, e) => OnRefreshCommand();

            // The focus change is routed through OnFocusedRowChanged, which tells a real row apart
            // from no row.
            gridView.FocusedRowChanged += (s, e) => OnFocusedRowChanged();
            gridView.SelectionChanged += (s, e) => OnGridSelectionChanged();
            gridView.CustomDrawCell += (s, e) => OnGridViewCustomDrawCell(s, e);
            gridView.RowCellClick += (s, e) => OnGridViewRowCellClick(s, e);
            // The double-click handler converts the screen position first and then asks the
            // virtual OnGridViewDoubleClick.
            gridView.DoubleClick += GridViewDoubleClick;
            gridView.PopupMenuShowing += GridViewPopupMenuShowing;
            // Tooltips are built on demand for the cell under the mouse.
            toolTipController.GetActiveObjectInfo += (s, e) => OnToolTipControllerGetActiveObjectInfo(s, e);
        }

        #region Grid

        /// <summary>The grid's rows; the columns are set up before the first rows are shown.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get { return gridControl.DataSource; }
            set
            {
                // Columns are built before the first rows reach the grid, so the grid never sees
                // rows without their columns.
                EnsureGridColumns();
                gridControl.DataSource = value;
                // An empty source reports the empty state directly, so commands on a row are
                // updated after every load that brings no rows.
                if (gridView.RowCount == 0)
                    OnEmptyRowSelected();
            }
        }

        /// <summary>The row object in focus, or null.</summary>
        [Browsable(false)]
        public object FocusedRow
        {
            get { return gridView.GetFocusedRow(); }
        }

        protected IList Rows
        {
            // Null when DataSource is not an IList; AddRowAndSelectIt, UpdateSelectedRow and
            // RemoveSelectedRow all need an IList.
            get { return DataSource as IList; }
        }

        protected ISystemImageService SystemImageService
        {
            // May be null; LoadToolbarItemsImages then leaves the toolbar images as they are.
            get { return ViewServicesCache.SystemImageService; }
        }

        /// <summary>The grid view; banded lists create a banded one.</summary>
        protected virtual GridView CreateGridView()
        {
            // Must return a GridView or a subclass; the constructor uses its type to choose the
            // type of the notification column.
            return new GridView();
        }

        /// <summary>Adds the grid's columns (GridControlHelper builds them).</summary>
        protected virtual void InitGridColumns()
        {
        }

        /// <summary>
        /// Meant for InitGridColumns overrides; a column added here after the snapshot is removed
        /// and added again by EndLocalization.
        /// </summary>
        protected void AddColumnToGrid(GridColumn column)
        {
            gridView.Columns.Add(column);
        }

        protected object GetRow(int rowHandle)
        {
            return gridView.GetRow(rowHandle);
        }

        /// <summary>
        /// Focuses the last row without changing the selection.
        /// </summary>
        protected void MoveLast()
        {
            gridView.MoveLast();
        }

        /// <summary>Focuses the last row and selects only it.</summary>
        protected void SelectLastRow()
        {
            // The focus moves first, then only the newly focused row is selected, so the focus and
            // the selection match.
            gridView.MoveLast();
            gridView.ClearSelection();
            gridView.SelectRow(gridView.FocusedRowHandle);
        }

        protected void EnableMultiSelect(bool enable)
        {
            // SelectionChanged reports to the presenter only while this is on.
            gridView.OptionsSelection.MultiSelect = enable;
        }

        protected void SetRowAutoHeight(bool autoHeight)
        {
            gridView.OptionsView.RowAutoHeight = autoHeight;
        }

        protected void HideNotificationColumn()
        {
            // Hides the column only; it stays in the grid and keeps its tooltip logic.
            notificationColumn.Visible = false;
        }

        /// <summary>Adds an item to the grid's context menu at <paramref name="position"/>.</summary>
        protected BarButtonItem AddBarItemToPopUpMenu(string name, string caption, int position, Image image = null, bool beginGroup = false)
        {
            // The item belongs to popupBarManager, the same manager as the menu.
            var item = new BarButtonItem(popupBarManager, caption) { Name = name };
            item.ImageOptions.Image = image;
            // A position at or past the end appends the item. For example, with 3 links, position
            // 5 appends it, position 1 inserts it before the second link, and a negative position
            // inserts it before the first.
            if (position >= popupMenu.ItemLinks.Count)
                popupMenu.LinksPersistInfo.Add(new LinkPersistInfo(item, beginGroup));
            else
                popupMenu.ItemLinks.Insert(popupMenu.ItemLinks[Math.Max(0, position)], item).BeginGroup = beginGroup;
            // The caller keeps the item in order to wire its click and set its state.
            return item;
        }

        private void EnsureGridColumns()
        {
            // After the first call this returns at once, until EndLocalization clears the flag.
            if (_columnsInitialized)
                return;
            // The flag is raised before InitGridColumns, so a DataSource assignment made from
            // inside it does not start a second build.
            _columnsInitialized = true;
            // The snapshot is taken before the build, so it lists only the columns that existed
            // beforehand.
            _columnsBeforeInit = gridView.Columns.ToArray();
            // BeginUpdate and EndUpdate group the column and format changes into one repaint.
            gridView.BeginUpdate();
            InitGridColumns();
            // Format conditions come after the columns they may refer to.
            ApplyStyleFormatConditions();
            gridView.EndUpdate();
        }

        #endregion

        #region Rows (IListView)

        /// <summary>The ID of the focused row, or null without one.</summary>
        public virtual object GetSelectedRowId()
        {
            // Takes the focused row, not the selection, even when MultiSelect is on.
            var row = FocusedRow;
            // The ID is read through TypeDescriptor, so any row type with a property named "ID"
            // works, including one given by a custom type descriptor.
            var id = row == null ? null : TypeDescriptor.GetProperties(row)["ID"];
            // Null when there is no focused row or the row has no ID property; otherwise the raw
            // value, not converted.
            return id == null ? null : id.GetValue(row);
        }

        public virtual void AddRowAndSelectIt(object data)
        {
            // The row is added to the source list first; RefreshData then makes the grid read the
            // list again.
            Rows.Add(data);
            gridView.RefreshData();
            // Focus goes to the last row in the grid's order, which is where an appended row shows
            // when the rows are not sorted.
            MoveLast();
        }

        public virtual void UpdateSelectedRow(object data)
        {
            // IndexOf compares with Equals, so the row is found by equality, not only by
            // reference.
            var index = Rows.IndexOf(FocusedRow);
            // Also thrown when no row is in focus, because IndexOf(null) finds nothing unless the
            // list holds a null.
            if (index < 0)
                throw new InvalidOperationException("No row is selected.");
            // Replaces the row in place, so the focused position stays the same.
            Rows[index] = data;
            gridView.RefreshData();
        }

        public virtual void RemoveSelectedRow()
        {
            // Remove does nothing when the focused row is not in the list, or when nothing is
            // focused.
            Rows.Remove(FocusedRow);
            gridView.RefreshData();
            // The presenter is told after the removal, so the command states follow the row that
            // now has the focus.
            OnSelectedRowChanged();
        }

        /// <summary>Tells the user that the focused row no longer exists in the database.</summary>
        /// <summary>
        /// The grid through the report engine: a printable link with the header above and the
        /// footer (who printed it, when) below, shown in the print preview.
        /// </summary>
        public virtual void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText)
        {
            // The link prints the grid itself in landscape, on a new printing system made for each
            // report.
            var link = new DevExpress.XtraPrintingLinks.PrintableComponentLink(new DevExpress.XtraPrinting.PrintingSystem()) { Component = gridControl, Landscape = true };
            // The header area gets the header text; the fourth argument is passed as null.
            link.CreateMarginalHeaderArea += (s, e) => Dratara.Daldefen.Presentation.Utils.Helpers.ReportHelper.LinkCreateMarginalHeaderArea(s, e.Graph, header, null);
            // The footer area gets who made the report, the date text and the footer.
            link.CreateMarginalFooterArea += (s, e) => Dratara.Daldefen.Presentation.Utils.Helpers.ReportHelper.LinkCreateMarginalBasicFooterArea(s, e.Graph, reportCreatedBy, reportDateText, footer);
            // The document is created before the preview, so the preview opens with the pages
            // ready.
            link.CreateDocument();
            link.ShowPreviewDialog();
        }

        public virtual void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Uses the same text as the notification tooltip for state 4 when it is set, and the
            // built-in Polish text otherwise.
            ShowError(ToolTipObjectDeletedText ?? "Wybrany element został usunięty przez innego użytkownika.");
        }

        #endregion

        #region Hooks

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer, the grid is not built and no presenter is told anything.
            if (DesignMode)
                return;
            // If a DataSource was assigned before load, the columns already exist and this call
            // returns at once.
            EnsureGridColumns();
            LoadToolbarItemsImages();
            HidePopupMenuItems();
            // OnViewLoaded runs last, when the columns, images and menu visibility are all in
            // place.
            OnViewLoaded();
        }

        /// <summary>Runs once the view is loaded and its columns exist; a hook for derived views.</summary>
        protected virtual void OnViewLoaded()
        {
        }

        /// <summary>Sets the toolbar's images from the system image service.</summary>
        protected virtual void LoadToolbarItemsImages()
        {
            var images = SystemImageService;
            // Without the image service, the toolbar keeps the images it already has.
            if (images == null)
                return;
            // Only Add, Edit, Delete and Refresh get SVG images from the service keys; Select all,
            // Report and Help are left as they are.
            ListControlToolbar.btnAdd.ImageOptions.SvgImage = images["add"];
            ListControlToolbar.btnEdit.ImageOptions.SvgImage = images["edit"];
            ListControlToolbar.btnDelete.ImageOptions.SvgImage = images["delete"];
            ListControlToolbar.btnRefresh.ImageOptions.SvgImage = images["refresh"];
        }

        /// <summary>Hides context menu items the view does not offer.</summary>
        protected virtual void HidePopupMenuItems()
        {
            // The menu's Select all copies the toolbar's visibility at load time; later changes go
            // through SelectAllButtonVisibility or SetCommandState, which set both.
            barSelectAll.Visibility = ListControlToolbar.btnSelectAll.Visibility;
        }

        /// <summary>
        /// A list shown inside another view is loaded before its presenter localizes it: its
        /// columns, built with the captions of that moment, are built again with the localized ones.
        /// </summary>
        public override void EndLocalization()
        {
            // Nothing is rebuilt when the columns were never built; the first EnsureGridColumns
            // then builds them with the localized captions.
            if (_columnsInitialized)
            {
                // Only the columns added since the snapshot are removed, so notificationColumn and
                // any earlier columns remain. The list is copied first, so removing columns does
                // not disturb the loop.
                foreach (GridColumn column in gridView.Columns.Except(_columnsBeforeInit).ToList())
                    gridView.Columns.Remove(column);
                // The format conditions are rebuilt along with the columns, since they may refer
                // to removed columns.
                gridView.FormatConditions.Clear();
                // The flag is cleared so that the next EnsureGridColumns builds again.
                _columnsInitialized = false;
                EnsureGridColumns();
            }
            // The base localization runs after the rebuild.
            base.EndLocalization();
        }

        /// <summary>Sets the grid's format conditions; runs after InitGridColumns.</summary>
        protected virtual void ApplyStyleFormatConditions()
        {
            // The base only turns on the even-row appearance; the format conditions of a derived
            // view are added by its override.
            gridView.OptionsView.EnableAppearanceEvenRow = true;
        }

        protected virtual void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the notification cell is blanked, and only for a handle with no row object
            // behind it.
            if (e.Column == notificationColumn && GetRow(e.RowHandle) == null)
                e.DisplayText = string.Empty;
        }

        protected virtual void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A right click moves the focus to the clicked row, so the context menu that follows
            // acts on that row.
            if (e.Button == MouseButtons.Right)
                gridView.FocusedRowHandle = e.RowHandle;
        }

        protected virtual void OnGridSelectionChanged()
        {
            // With single selection the focus change already reports the row, so the selection
            // change is ignored.
            if (gridView.OptionsSelection.MultiSelect)
                OnSelectedRowChanged();
        }

        /// <summary>Over the notification column, the tooltip tells what the row's state means.</summary>
        protected virtual void OnToolTipControllerGetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only tooltips for this grid are handled.
            if (e.SelectedControl != gridControl)
                return;
            var hit = gridView.CalcHitInfo(e.ControlMousePosition);
            // Only a data cell of the notification column gets a tooltip; headers and other
            // columns get none.
            if (!hit.InRowCell || hit.Column != notificationColumn)
                return;
            // The state value is read from the row under the mouse, not from the focused row.
            var text = NotificationToolTip(gridView.GetRowCellValue(hit.RowHandle, notificationColumn));
            // The key is the row handle and the field name, for example "5:State", so a move to
            // another row gives a new tooltip. An unknown state or an empty text gives none.
            if (!string.IsNullOrEmpty(text))
                e.Info = new ToolTipControlInfo(hit.RowHandle + ":" + hit.Column.FieldName, text);
        }

        /// <summary>States: 1 synchronized, 2 synchronization failed, 3 not synchronized yet, 4 deleted by another user.</summary>
        private string NotificationToolTip(object state)
        {
            // Null gives 0 and so no text; a value that Convert.ToInt32 cannot convert throws. For
            // example, state 2 returns ToolTipSynchronizationErrorText.
            switch (state == null ? 0 : Convert.ToInt32(state))
            {
                case 1: return ToolTipSynchronizationSuccessText;
                case 2: return ToolTipSynchronizationErrorText;
                case 3: return ToolTipSynchronizationNotExecutedText;
                case 4: return ToolTipObjectDeletedText;
                default: return null;
            }
        }

        /// <summary>No row is in focus (the grid is empty): commands on a row can't run.</summary>
        protected virtual void OnEmptyRowSelected()
        {
            // The base reports the empty state as an ordinary change, so the presenter reads
            // GetSelectedRowId, which is null, and disables the commands on a row.
            OnSelectedRowChanged();
        }

        /// <summary>
        /// The single path by which row changes reach the presenter: focus, selection, removal and
        /// empty grid all end here.
        /// </summary>
        public virtual void OnSelectedRowChanged()
        {
            (EventsHandler as IListViewEvents)?.OnSelectedRowChanged();
        }

        private void OnFocusedRowChanged()
        {
            // An invalid handle means no row has the focus, and this is treated as the empty
            // state.
            if (gridView.IsValidRowHandle(gridView.FocusedRowHandle))
                OnSelectedRowChanged();
            else
                OnEmptyRowSelected();
        }

        private void GridViewDoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates; it is converted to the grid's client
            // coordinates before the hit test.
            OnGridViewDoubleClick(gridControl.PointToClient(MousePosition));
        }

        /// <summary>A double-click at <paramref name="pt"/> (grid coordinates) on a row opens it.</summary>
        protected virtual void OnGridViewDoubleClick(Point pt)
        {
            var hit = gridView.CalcHitInfo(pt);
            // Only a data row counts: negative handles, such as group rows, and clicks outside the
            // rows do nothing.
            if (hit.InRow && hit.RowHandle >= 0)
                OnMouseDoubleClick();
        }

        private void GridViewPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The view's own menu is shown at the screen mouse position whenever the grid asks for
            // a context menu.
            popupMenu.ShowPopup(MousePosition);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command method forwards to EventsHandler only when it implements IListViewEvents;
        /// otherwise the click does nothing.
        /// </summary>
        public virtual void OnAddCommand()
        {
            (EventsHandler as IListViewEvents)?.OnAddCommand();
        }

        public virtual void OnEditCommand()
        {
            (EventsHandler as IListViewEvents)?.OnEditCommand();
        }

        public virtual void OnDeleteCommand()
        {
            (EventsHandler as IListViewEvents)?.OnDeleteCommand();
        }

        public virtual void OnSelectAllCommand()
        {
            // The grid selects every row before the presenter is told, so the presenter sees the
            // full selection.
            gridView.SelectAll();
            (EventsHandler as IListViewEvents)?.OnSelectAllCommand();
        }

        public virtual void OnReportCommand()
        {
            (EventsHandler as IListViewEvents)?.OnReportCommand();
        }


        /// <summary>A double-click on a row opens it for editing.</summary>
        public virtual void OnMouseDoubleClick()
        {
            // A double click runs the same path as the Edit button, including any override of
            // OnEditCommand.
            OnEditCommand();
        }

        /// <summary>Maps the list commands to the toolbar buttons and menu items.</summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Each command has a toolbar button and a context-menu item, and both are always given
            // the same state.
            BarItem button, menuItem;
            // Add, Edit, Delete, SelectAll, Report and Refresh are handled; any other code falls
            // to default.
            switch ((ListControlCommands)command.CommandCode)
            {
                case ListControlCommands.Add: button = ListControlToolbar.btnAdd; menuItem = barAdd; break;
                case ListControlCommands.Edit: button = ListControlToolbar.btnEdit; menuItem = barEdit; break;
                case ListControlCommands.Delete: button = ListControlToolbar.btnDelete; menuItem = barDelete; break;
                case ListControlCommands.SelectAll: button = ListControlToolbar.btnSelectAll; menuItem = barSelectAll; break;
                case ListControlCommands.Report: button = ListControlToolbar.btnReport; menuItem = barReport; break;
                case ListControlCommands.Refresh: button = ListControlToolbar.btnRefresh; menuItem = barRefresh; break;
                // A code with no button or item leaves everything unchanged.
                default: return;
            }
            // Enabled follows the state for the button and the menu item together.
            button.Enabled = menuItem.Enabled = IsEnabled(commandState);
            // Select all shows where the view's designer shows it; its state can only hide it.
            if (command.CommandCode != (short)ListControlCommands.SelectAll || IsVisible(commandState) == BarItemVisibility.Never)
                button.Visibility = menuItem.Visibility = IsVisible(commandState);
        }

        #endregion

        #region Toolbar

        /// <summary>
        /// The getters read the toolbar; the setters write the toolbar button and its menu item
        /// together, so the two keep the same caption.
        /// </summary>
        public string AddButtonCaption
        {
            get { return ListControlToolbar.btnAdd.Caption; }
            set { ListControlToolbar.btnAdd.Caption = barAdd.Caption = value; }
        }

        /// <summary>
        /// Writing Never hides both the toolbar button and its menu item.
        /// </summary>
        public BarItemVisibility AddButtonVisibility
        {
            get { return ListControlToolbar.btnAdd.Visibility; }
            set { ListControlToolbar.btnAdd.Visibility = barAdd.Visibility = value; }
        }

        public string EditButtonCaption
        {
            get { return ListControlToolbar.btnEdit.Caption; }
            set { ListControlToolbar.btnEdit.Caption = barEdit.Caption = value; }
        }

        public BarItemVisibility EditButtonVisibility
        {
            get { return ListControlToolbar.btnEdit.Visibility; }
            set { ListControlToolbar.btnEdit.Visibility = barEdit.Visibility = value; }
        }

        public string DeleteButtonCaption
        {
            get { return ListControlToolbar.btnDelete.Caption; }
            set { ListControlToolbar.btnDelete.Caption = barDelete.Caption = value; }
        }

        public BarItemVisibility DeleteButtonVisibility
        {
            get { return ListControlToolbar.btnDelete.Visibility; }
            set { ListControlToolbar.btnDelete.Visibility = barDelete.Visibility = value; }
        }

        public string SelectAllButtonCaption
        {
            get { return ListControlToolbar.btnSelectAll.Caption; }
            set { ListControlToolbar.btnSelectAll.Caption = barSelectAll.Caption = value; }
        }

        public BarItemVisibility SelectAllButtonVisibility
        {
            get { return ListControlToolbar.btnSelectAll.Visibility; }
            set { ListControlToolbar.btnSelectAll.Visibility = barSelectAll.Visibility = value; }
        }

        public string ReportButtonCaption
        {
            get { return ListControlToolbar.btnReport.Caption; }
            set { ListControlToolbar.btnReport.Caption = barReport.Caption = value; }
        }

        public BarItemVisibility ReportButtonVisibility
        {
            get { return ListControlToolbar.btnReport.Visibility; }
            set { ListControlToolbar.btnReport.Visibility = barReport.Visibility = value; }
        }

        public string RefreshButtonCaption
        {
            get { return ListControlToolbar.btnRefresh.Caption; }
            set { ListControlToolbar.btnRefresh.Caption = barRefresh.Caption = value; }
        }

        public BarItemVisibility RefreshButtonVisibility
        {
            get { return ListControlToolbar.btnRefresh.Visibility; }
            set { ListControlToolbar.btnRefresh.Visibility = barRefresh.Visibility = value; }
        }

        /// <summary>
        /// Help exists only on the toolbar, so these two properties write the toolbar alone.
        /// </summary>
        public string HelpButtonCaption
        {
            get { return ListControlToolbar.btnHelp.Caption; }
            set { ListControlToolbar.btnHelp.Caption = value; }
        }

        public BarItemVisibility HelpButtonVisibility
        {
            get { return ListControlToolbar.btnHelp.Visibility; }
            set { ListControlToolbar.btnHelp.Visibility = value; }
        }

        /// <summary>
        /// Enables or disables both Select all entries, independently of SetCommandState.
        /// </summary>
        public bool SelectAllButtonEnabled
        {
            get { return ListControlToolbar.btnSelectAll.Enabled; }
            set { ListControlToolbar.btnSelectAll.Enabled = barSelectAll.Enabled = value; }
        }

        #endregion

        #region Object and localizable elements

        /// <summary>Code of the kind of object the list shows (the system object code).</summary>
        public short ObjectCode { get; set; }

        /// <summary>ID of the object whose entities the list shows (0: all).</summary>
        public int SelectedObjectId { get; set; }

        /// <summary>Name of the object whose entities the list shows.</summary>
        public string SelecedObjectName { get; set; }

        /// <summary>View type of the object whose entities the list shows.</summary>
        [Browsable(false)]
        public Type SelectedObjectChildViewType { get; set; }

        /// <summary>Text the grid's find panel searches for.</summary>
        public string SearchText
        {
            // Reads the text of the grid's find filter.
            get { return gridView.FindFilterText; }
            // Null is stored as an empty string, which clears the find filter.
            set { gridView.ApplyFindFilter(value ?? string.Empty); }
        }

        /// <summary>Caption of the grid's column chooser.</summary>
        public string CustomizeColumnsText { get; set; }

        /// <summary>Tooltips of the notification column: by row state (see NotificationToolTip).</summary>
        public string ToolTipSynchronizationSuccessText { get; set; }

        /// <summary>
        /// Tooltip for state 2.
        /// </summary>
        public string ToolTipSynchronizationErrorText { get; set; }

        /// <summary>
        /// Tooltip for state 3.
        /// </summary>
        public string ToolTipSynchronizationNotExecutedText { get; set; }

        /// <summary>
        /// Tooltip for state 4; ShowSelectedRowInfoDeletedByAnotherUser uses it as its message when
        /// it is set.
        /// </summary>
        public string ToolTipObjectDeletedText { get; set; }

        public string GridColumnNameCaption { get; set; }

        public string GridColumnDescriptionCaption { get; set; }

        #endregion
    }
}
