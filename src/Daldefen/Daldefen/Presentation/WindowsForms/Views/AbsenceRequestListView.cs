/*
 * Shows employee absence requests in a grid, lets the user tick pending ones, and passes accept,
 * reject, check/uncheck-all, date-range and checked-row actions on to an events handler.
 * FillControls wraps the incoming array in a checkable collection and binds it as the grid's data
 * source. Later updates, additions, removals and bulk checks all edit that same collection and
 * then refresh the grid. Several grid handlers read each row's Status value: it colors the status
 * cell and decides whether the row's Selected checkbox can be changed. A month menu or a
 * custom-range dialog sets the remembered date range before the change command is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Colors;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Enums;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Utils.ResourceManager;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class AbsenceRequestListView : ListView, IAbsenceRequestListView
    {
        #region Fields

        /// <summary>
        /// Accept and Reject each have a toolbar button and a popup item that share one click
        /// handler. SetCommandState enables and shows each pair together.
        /// </summary>
        private BarButtonItem _toolbarItemCheckUncheckAll;
        private BarButtonItem _toolbarItemAccept;
        private BarItem _popupMenuItemAccept;
        private BarButtonItem _toolbarItemReject;
        private BarItem _popupMenuItemReject;

        #region DateRangeFilter

        private BarSubItem _toolbarDateRangeFilterSubItem;
        private BarButtonItem _toolbarSelectDateRangeItem;
        /// <summary>
        /// Stays null until a month is clicked, the custom dialog is confirmed or
        /// LastSelectedDateRange is set. Its Year decides which year the next month click uses.
        /// </summary>
        private EmployeeWorkHistoryDateRange _lastSelectedDateRange;
        /// <summary>
        /// Used only to build a default range when the custom dialog opens before any range exists.
        /// With the initial value 1, the dialog starts on January of the current year.
        /// </summary>
        private int _lastSelectedMonth = 1;

        #endregion

        /// <summary>
        /// Null until FillControls runs. Every grid edit in this class changes this instance, and
        /// GetCheckedRowIds reads its Selected flags.
        /// </summary>
        private CheckableEmployeeAbsenceRequestCollection _absenceRequestCollection;

        private RepositoryItemDateEdit _startDateDateRepositoryItem;
        private RepositoryItemDateEdit _endDateDateRepositoryItem;

        /// <summary>
        /// One read-only, disabled checkbox editor shared by every row whose status is not Pending.
        /// It is assigned per cell in GridViewSource_CustomRowCellEdit.
        /// </summary>
        private RepositoryItemCheckEdit _selectedDisabledRepositoryItem;

        /// <summary>
        /// False at first, so the first SwitchCheckUncheck checks all rows. FillControls does not
        /// reset it, so the next click after a refill continues from the previous state.
        /// </summary>
        private bool _switchCheckUncheckAll;

        /// <summary>
        /// These strings must match property names bound from the collection's items. The two
        /// display field names are only read, to supply the text of the date columns.
        /// </summary>
        private const string COLUMN_SELECTED_FIELD_NAME = "Selected";
        private const string COLUMN_START_DATE_FIELD_NAME = "StartDate";
        private const string COLUMN_END_DATE_FIELD_NAME = "EndDate";
        private const string COLUMN_START_DATE_DISPLAY_FIELD_NAME = "StartDateDisplay";
        private const string COLUMN_END_DATE_DISPLAY_FIELD_NAME = "EndDateDisplay";

        #endregion

        #region Initialization

        /// <summary>
        /// The disabled checkbox editor and the toolbar items are created before
        /// InitializeEventHandlers attaches the grid handlers, and CustomRowCellEdit needs that
        /// editor.
        /// </summary>
        public AbsenceRequestListView()
        {
            InitializeComponent();
            InitializeSelectedDisabledRepositoryItem();
            InitializeToolbarItems();
            InitializePopupMenuItems();
            InitializeEventHandlers();
        }

        private void InitializeSelectedDisabledRepositoryItem()
        {
            _selectedDisabledRepositoryItem = new RepositoryItemCheckEdit();
            _selectedDisabledRepositoryItem.Enabled = false;
            _selectedDisabledRepositoryItem.ReadOnly = true;
        }

        private void InitializeToolbarItems()
        {
            // Each toolbar click handler only raises a command through EventsHandler. Checking,
            // accepting and rejecting are done by whoever handles those commands.
            _toolbarItemCheckUncheckAll = ListControlToolbar.AddBarButton("toolbarItemCheckUncheckAll", "", 4, Properties.Resources.edit_16x16, true);
            _toolbarItemCheckUncheckAll.ItemClick += ToolbarItemCheckUncheckAllItemClick;

            _toolbarItemAccept = ListControlToolbar.AddBarButton("toolbarItemAccept", "", 2, Properties.Resources.edit_16x16, false);
            _toolbarItemAccept.ItemClick += ToolbarItemAcceptItemClick;

            _toolbarItemReject = ListControlToolbar.AddBarButton("toolbarItemReject", "", 3, Properties.Resources.edit_16x16, false);
            _toolbarItemReject.ItemClick += ToolbarItemRejectItemClick;

            // This submenu holds the twelve month buttons, and after them the custom range button.
            _toolbarDateRangeFilterSubItem = ListControlToolbar.AddBarSubItem("", "", 2, Properties.Resources.Filter2HS, true);

            AddDateRangeMonthButtons();
            AddCustomDateRangeButton();
        }

        private void AddDateRangeMonthButtons()
        {
            // The month number 1 to 12 is kept in each button's Tag, so MonthButtonItemClick can
            // rebuild the range without looking at the caption.
            for (int monthIndex = 1; monthIndex <= 12; monthIndex++)
            {
                string text = CalendarHelper.GetMonthName(monthIndex);
                var item = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, text) { Tag = monthIndex };
                item.ItemClick += MonthButtonItemClick;
                _toolbarDateRangeFilterSubItem.AddItem(item);
            }
        }

        private void MonthButtonItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem item)
            {
                // The month is read back from Tag via its string form. The year is taken from the
                // previous range inside GetLastSelectedDateRange, so the month is saved and the
                // range rebuilt before the command is raised and the handler reads
                // LastSelectedDateRange.
                int monthIndex = ConversionHelper.ToIntValue(item.Tag.ToString(), 1);
                _lastSelectedMonth = monthIndex;
                _lastSelectedDateRange = GetLastSelectedDateRange(monthIndex);
                OnChangeDateRangeCommand();
            }
        }

        /// <summary>
        /// Builds a whole-month range in the remembered year, or in the current year when there is
        /// no range or its Year is 0. For month 2 in a leap year the range runs from day 1 to day
        /// 29, otherwise to day 28. Both ends are at midnight, so the end value is the start of the
        /// last day.
        /// </summary>
        private EmployeeWorkHistoryDateRange GetLastSelectedDateRange(int month)
        {
            int rangeYear = (_lastSelectedDateRange == null || _lastSelectedDateRange.Year == 0) ? DateTime.Now.Year : _lastSelectedDateRange.Year;
            DateTime firstDate = new DateTime(rangeYear, month, 1);
            DateTime secondDate = new DateTime(rangeYear, month, DateTime.DaysInMonth(rangeYear, month));
            return new EmployeeWorkHistoryDateRange(firstDate, secondDate, EmployeeWorkHistoryDateRangeType.Month, rangeYear);
        }

        private void AddCustomDateRangeButton()
        {
            _toolbarSelectDateRangeItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, "");
            _toolbarSelectDateRangeItem.ItemClick += SelectDateRangeItemClick;
            // LinkPersistInfo with true starts a new group, so the custom range button is set
            // apart from the month list.
            _toolbarDateRangeFilterSubItem.LinksPersistInfo.Add(new LinkPersistInfo(_toolbarSelectDateRangeItem, true));
        }

        private void SelectDateRangeItemClick(object sender, ItemClickEventArgs e)
        {
            // Makes sure the dialog always receives a range. If none exists yet, it builds the
            // month in _lastSelectedMonth of the current year.
            if (_lastSelectedDateRange == null) _lastSelectedDateRange = GetLastSelectedDateRange(_lastSelectedMonth);

            // The dialog texts come from the resource-bound properties below and are applied again
            // each time the dialog opens.
            var select = new EmployeeAbsenceDayDateRangeSelectView(_lastSelectedDateRange) { FormCaption = DateRangeSelectTitle, ButtonOKText = DateRangeSelectButtonOKText, ButtonCancelText = DateRangeSelectButtonCancelText };

            // On Cancel the stored range is kept and no command is raised.
            if (select.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _lastSelectedDateRange = select.DateRange;
                OnChangeDateRangeCommand();
            }
        }

        private void InitializePopupMenuItems()
        {
            // The popup items reuse the toolbar click handlers, so the right-click menu raises the
            // same Accept and Reject commands.
            _popupMenuItemAccept = AddBarItemToPopUpMenu("popupMenuItemAccept", "", 2, Properties.Resources.edit_16x16, false);
            _popupMenuItemAccept.ItemClick += ToolbarItemAcceptItemClick;

            _popupMenuItemReject = AddBarItemToPopUpMenu("popupMenuItemReject", "", 3, Properties.Resources.edit_16x16, false);
            _popupMenuItemReject.ItemClick += ToolbarItemRejectItemClick;
        }

        private void InitializeEventHandlers()
        {
            gridView.RowCellStyle += GridViewSource_RowCellStyle;
            gridView.CustomRowCellEdit += GridViewSource_CustomRowCellEdit;
            gridView.CustomColumnDisplayText += GridViewSource_CustomColumnDisplayText;
            gridView.ShownEditor += GridViewSource_ShownEditor;
        }

        private void GridViewSource_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            //Ugly hack beacuse FOCUSED ROW is still displayed when reopening form
            if (sender is GridView gridViewSender) gridViewSender.OptionsSelection.EnableAppearanceHideSelection = false;

            // Negative handles are not data rows, so they get no status color.
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "StatusDisplayName")
            {
                // The background color comes from the raw Status value of the row, not from the
                // shown display name. A value that does not convert falls back to
                // AcceptanceStatusType.None.
                var o = gridView.GetRowCellValue(e.RowHandle, "Status");
                e.Appearance.BackColor = DaldefenColors.GetFor(ConversionHelper.ToEnumValue(o, AcceptanceStatusType.None));
            }
        }

        private void GridViewSource_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == COLUMN_SELECTED_FIELD_NAME)
            {
                // Any row that is not Pending gets the disabled checkbox editor. This is one of
                // three checks on Pending, together with CheckAllItems and OnGridViewRowCellClick.
                var o = gridView.GetRowCellValue(e.RowHandle, "Status");
                var status = ConversionHelper.ToEnumValue(o, AcceptanceStatusType.None);
                if (status != AcceptanceStatusType.Pending) e.RepositoryItem = _selectedDisabledRepositoryItem;
            }
        }

        private void GridViewSource_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The date columns show the row's display-text properties in place of the formatted
            // DateTime. As a result, the "g" format set in InitGridColumns does not change what
            // these cells show. A null display value shows as empty.
            if (e.Column.FieldName == COLUMN_START_DATE_FIELD_NAME) e.DisplayText = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, COLUMN_START_DATE_DISPLAY_FIELD_NAME)?.ToString() ?? string.Empty;
            else if (e.Column.FieldName == COLUMN_END_DATE_FIELD_NAME) e.DisplayText = gridView.GetListSourceRowCellValue(e.ListSourceRowIndex, COLUMN_END_DATE_DISPLAY_FIELD_NAME)?.ToString() ?? string.Empty;
        }

        private void GridViewSource_ShownEditor(object sender, EventArgs e)
        {
            // Every time an editor opens in the Selected column, CheckedChanged is attached to the
            // new CheckEdit. The cast works because that column's editors, including the disabled
            // one, are check edits.
            ColumnView view = (ColumnView)sender;
            if (view.FocusedColumn.FieldName == COLUMN_SELECTED_FIELD_NAME)
            {
                CheckEdit edit = (CheckEdit)view.ActiveEditor;
                edit.CheckedChanged += CheckSelection;
            }
        }

        private void CheckSelection(object sender, EventArgs e)
        {
            // CloseEditor writes the checkbox value into the bound row first, so the command
            // handler sees the new Selected state, for example through GetCheckedRowIds.
            gridView.CloseEditor();
            OnChangeCheckedRowCommand();
        }
        #endregion

        #region Event handlers

        private void ToolbarItemCheckUncheckAllItemClick(object sender, ItemClickEventArgs e)
        {
            OnCheckUncheckAllCommand();
        }

        /// <summary>
        /// Checks every pending row when the flag is false and unchecks them when it is true, then
        /// flips the flag. Two calls in a row give check, then uncheck.
        /// </summary>
        public void SwitchCheckUncheck()
        {
            CheckAllItems(!_switchCheckUncheckAll);
            _switchCheckUncheckAll = !_switchCheckUncheckAll;
        }

        private void CheckAllItems(bool check)
        {
            // Walks grid row handles from 0 until one is not valid, so only rows the grid
            // currently shows are visited. Rows hidden by a grid filter keep their Selected value.
            for (int rowHandle = 0; gridView.IsValidRowHandle(rowHandle); rowHandle++)
            {
                CheckableEmployeeAbsenceRequest item = gridView.GetRow(rowHandle) as CheckableEmployeeAbsenceRequest;
                if (item != null && item.Status == (int)AcceptanceStatusType.Pending) item.Selected = check;
            }
            // The items were changed directly rather than through the grid, so ResetBindings is
            // needed to redraw the checkboxes.
            _absenceRequestCollection.ResetBindings();
        }

        private void ToolbarItemAcceptItemClick(object sender, ItemClickEventArgs e)
        {
            OnAcceptCommand();
        }

        private void ToolbarItemRejectItemClick(object sender, ItemClickEventArgs e)
        {
            OnRejectCommand();
        }

        #endregion

        #region IAbsenceRequestListView Members
        #region Overrides

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_EmployeeWhoGridColumnCaption")]
        public string GridColumnWhoCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "CommonColumns_DepartmentGridColumnCaption")]
        public string GridColumnGroupCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_AbsenceTypeGridColumnCaption")]
        public string GridColumnAbsenceTypeCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_EmployeeAbsenceTypeGridColumnCaption")]
        public string GridColumnEmployeeAbsenceTypeCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "CommonColumns_StartDateGridColumnCaption")]
        public string GridColumnStartDateCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "CommonColumns_EndDateGridColumnCaption")]
        public string GridColumnEndDateCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_StatusGridColumnCaption")]
        public string GridColumnStatusCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_StatusUpdatedByOperatorGridColumnCaption")]
        public string GridColumnStatusUpdatedByOperatorDisplayNameCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_StatusUpdatedDateGridColumnCaption")]
        public string GridColumnStatusUpdatedDateCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "Votes_ListView_CheckedGridColumnCaption")]
        public string GridColumnCheckedCaption { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "AbsenceAbsenceRequest_ListView_CommentGridColumnCaption")]
        public string GridColumnCommentCaption { get; set; }

        protected override void InitGridColumns()
        {
            //Disable standard multi select in column view
            EnableMultiSelect(false);

            // Separate date editors for the two date columns. They are created here because this
            // override builds the columns.
            _startDateDateRepositoryItem = RepositoryItemHelper.CreateDateEdit(string.Empty);
            _endDateDateRepositoryItem = RepositoryItemHelper.CreateDateEdit(string.Empty);

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayName", 1).Caption(GridColumnWhoCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDisplayGroupName", 2).Caption(GridColumnGroupCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AbsenceTypeDisplayName", 3).Caption(GridColumnAbsenceTypeCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("AbsenceTimeUnitDisplayName", 4).Caption(GridColumnEmployeeAbsenceTypeCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(COLUMN_START_DATE_FIELD_NAME, 5).Caption(GridColumnStartDateCaption).DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_startDateDateRepositoryItem).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn(COLUMN_END_DATE_FIELD_NAME, 6).Caption(GridColumnEndDateCaption).DisplayFormatString("g", FormatType.DateTime).RepositoryItem(_endDateDateRepositoryItem).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("StatusDisplayName", 7).Caption(GridColumnStatusCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("StatusUpdatedByOperatorDisplayName", 8).Caption(GridColumnStatusUpdatedByOperatorDisplayNameCaption).Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("StatusUpdatedDate", 9).Caption(GridColumnStatusUpdatedDateCaption).DisplayFormatString("g", FormatType.DateTime).Width(200));
            // The Selected column is the only one given AllowFocus(true), which lets its checkbox
            // editor open. The click handling for it is in OnGridViewRowCellClick.
            AddColumnToGrid(GridControlHelper.CreateColumn(COLUMN_SELECTED_FIELD_NAME, 10, true).AllowFocus(true).Caption(GridColumnCheckedCaption).Width(100));
            AddColumnToGrid(GridControlHelper.CreateColumn("Comment", 11).Caption(GridColumnCommentCaption).Width(200));
        }

        /// <summary>
        /// Accept and Reject map the state onto both the Enabled and Visibility of their toolbar
        /// and popup pairs. OnEdit, OnAdd and SelectAll always hide the inherited buttons, whatever
        /// state is passed. Every other command is left to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (int)ApplicationCommands.Accept:
                    EnableButtonsAccept(IsEnabled(commandState));
                    _popupMenuItemAccept.Visibility = IsVisible(commandState);
                    _toolbarItemAccept.Visibility = IsVisible(commandState);
                    break;

                case (int)ApplicationCommands.Reject:
                    EnableButtonsReject(IsEnabled(commandState));
                    _toolbarItemReject.Visibility = IsVisible(commandState);
                    _popupMenuItemReject.Visibility = IsVisible(commandState);
                    break;

                case (int)ApplicationCommands.OnEdit:
                    EditButtonVisibility = BarItemVisibility.Never;
                    break;

                case (int)ApplicationCommands.OnAdd:
                    AddButtonVisibility = BarItemVisibility.Never;
                    break;

                case (int)ApplicationCommands.SelectAll:
                    SelectAllButtonVisibility = BarItemVisibility.Never;
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }

        }

        private bool CanExecute(CommandState commandState)
        {
            return commandState == CommandState.Enabled;
        }

        /// <summary>
        /// Keeps the toolbar button and popup item of Accept in the same enabled state.
        /// EnableButtonsReject does the same for Reject.
        /// </summary>
        private void EnableButtonsAccept(bool enable)
        {
            _toolbarItemAccept.Enabled = enable;
            _popupMenuItemAccept.Enabled = enable;
        }

        private void EnableButtonsReject(bool enable)
        {
            _toolbarItemReject.Enabled = enable;
            _popupMenuItemReject.Enabled = enable;
        }

        /// <summary>
        /// Returns the ID of the focused row. When no request row is focused, it returns the -7000
        /// marker.
        /// </summary>
        public override object GetSelectedRowId()
        {
            CheckableEmployeeAbsenceRequest row = FocusedRow as CheckableEmployeeAbsenceRequest;
            if (row != null) return row.ID;
            return -7000; //invalid fk
        }

        /// <summary>
        /// Reads the collection rather than the grid, so rows hidden by a grid filter are included
        /// when Selected. The IDs come in collection order, and the result is an empty array before
        /// FillControls.
        /// </summary>
        public int[] GetCheckedRowIds()
        {
            if(_absenceRequestCollection == null) return new List<int>().ToArray();

            var ids = _absenceRequestCollection.Where(absenceRequest => absenceRequest.Selected).Select(absenceRequest => absenceRequest.ID).ToArray();
            return ids.ToArray();
        }

        /// <summary>
        /// Finds the row by the incoming item's ID, not by focus, and replaces it at the same
        /// index. An object of another type throws ArgumentException. Single throws
        /// InvalidOperationException when no item, or more than one, has that ID.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            #region Argument checking

            if (!(data is CheckableEmployeeAbsenceRequest)) throw new System.ArgumentException("Invalid param type", "data");

            #endregion

            var absenceRequest = data as CheckableEmployeeAbsenceRequest;
            int selectedRowIndex = _absenceRequestCollection.IndexOf(_absenceRequestCollection.Single(ap => ap.ID == absenceRequest.ID));
            _absenceRequestCollection[selectedRowIndex] = absenceRequest;
        }

        /// <summary>
        /// Appends the request to the bound collection, and MoveLast then focuses it as the final
        /// row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            #region Argument checking

            if (!(data is CheckableEmployeeAbsenceRequest)) throw new System.ArgumentException("Invalid param type", "data");

            #endregion

            _absenceRequestCollection.Add((CheckableEmployeeAbsenceRequest)data);

            MoveLast();
        }

        /// <summary>
        /// Removes the focused request from the collection, then raises OnSelectedRowChanged so
        /// listeners pick up the new focus.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _absenceRequestCollection.Remove(FocusedRow as CheckableEmployeeAbsenceRequest);
            OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Only rebinds the grid, so each row is redrawn from the current collection contents.
            _absenceRequestCollection.ResetBindings();
        }

        protected override void OnGridViewRowCellClick(object sender, RowCellClickEventArgs e)
        {
            if(e.Column.FieldName == COLUMN_SELECTED_FIELD_NAME)
            {
                int selectedRowId = (int)GetSelectedRowId();
                // Uses the focused row's ID from GetSelectedRowId, so it depends on focus already
                // being on the clicked row. If nothing matches, for example with the -7000 marker,
                // Single throws InvalidOperationException.
                int index = _absenceRequestCollection.IndexOf(_absenceRequestCollection.Single(ap => ap.ID == selectedRowId));
                // A click on the Selected cell of a pending request flips the flag directly in the
                // collection instead of running the base click handling.
                if (_absenceRequestCollection[index].Status == (int)AcceptanceStatusType.Pending) _absenceRequestCollection[index].Selected = !_absenceRequestCollection[index].Selected;
            }
            else base.OnGridViewRowCellClick(sender, e);
        }

        #endregion

        #region ScheduleListView Members

        /// <summary>
        /// The getter casts the base handler to the absence-request events interface. A handler of
        /// another type causes an InvalidCastException on read.
        /// </summary>
        public IAbsenceRequestListViewEvents EventsHandler
        {
            get { return (IAbsenceRequestListViewEvents)base.EventsHandler; }
            set
            {
                base.EventsHandler = value;
            }
        }

        /// <summary>
        /// Each call builds a new collection, so checks on the old rows are lost. A null array
        /// makes ToList throw ArgumentNullException. Assigning DataSource rebinds the grid.
        /// </summary>
        public void FillControls(CheckableEmployeeAbsenceRequest[] absenceRequests)
        {
            _absenceRequestCollection = new CheckableEmployeeAbsenceRequestCollection(absenceRequests.ToList());
            DataSource = _absenceRequestCollection;
        }

        #endregion
        #endregion

        #region DateRange

        /// <summary>
        /// The events handler can read the range after OnChangeDateRangeCommand. Setting it also
        /// changes the year used by the next month click and the range the custom dialog opens
        /// with.
        /// </summary>
        public EmployeeWorkHistoryDateRange LastSelectedDateRange
        {
            get { return _lastSelectedDateRange; }
            set { _lastSelectedDateRange = value; }
        }

        /// <summary>
        /// Each On...Command method below only forwards to EventsHandler. With no handler set, the
        /// call throws NullReferenceException.
        /// </summary>
        public void OnAcceptCommand()
        {
            EventsHandler.OnAcceptCommand();
        }

        public void OnRejectCommand()
        {
            EventsHandler.OnRejectCommand();
        }

        public void OnCheckUncheckAllCommand()
        {
            EventsHandler.OnCheckUncheckAllCommand();
        }

        public void OnChangeDateRangeCommand()
        {
            EventsHandler.OnChangeDateRangeCommand();
        }

        public void OnChangeCheckedRowCommand()
        {
            EventsHandler.OnChangeCheckedRowCommand();
        }
        #endregion

        /// <summary>
        /// A write-only caption setter for both the toolbar button and the popup item. It works at
        /// any time after construction because the constructor creates both items.
        /// </summary>
        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "Votes_ListView_ToolbarAccept")]
        public string ButtonAcceptText { set { _toolbarItemAccept.Caption = _popupMenuItemAccept.Caption = value; } }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "Votes_ListView_ToolbarReject")]
        public string ButtonRejectText { set { _toolbarItemReject.Caption = _popupMenuItemReject.Caption = value; } }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "Votes_ListView_ToolbarCheckAll")]
        public string ButtonCheckUncheckAllText { set { _toolbarItemCheckUncheckAll.Caption = value; } }

        /// <summary>
        /// Sets the caption of the date-range submenu. The month buttons keep their own month
        /// names.
        /// </summary>
        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "EmployeeAbsenceDayReset_DateRange_NotSpecified")]
        public string ButtonDateRangeText { set { _toolbarDateRangeFilterSubItem.Caption = value; } }
        /// <summary>
        /// Caption of the custom range button that opens EmployeeAbsenceDayDateRangeSelectView.
        /// </summary>
        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "EmployeeAbsenceDayReset_DateRange_SelectCustomRange")]
        public string ToolbarButtonSelectDateRangeText { set { _toolbarSelectDateRangeItem.Caption = value; } }

        /// <summary>
        /// Read by SelectDateRangeItemClick each time the dialog is created, as its window caption.
        /// </summary>
        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "EmployeeAbsenceDayReset_DateRange_Caption")]
        public string DateRangeSelectTitle { get; set; }

        /// <summary>
        /// Passed to the dialog as the OK button text, along with the Cancel text below.
        /// </summary>
        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "EmployeeAbsenceDayReset_DateRange_ButtonOKText")]
        public string DateRangeSelectButtonOKText { get; set; }

        [CtlResourceProperty(ResourceType = typeof(ApplicationControls), Name = "EmployeeAbsenceDayReset_DateRange_ButtonCancelText")]
        public string DateRangeSelectButtonCancelText { get; set; }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing. Base disposal runs in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            popupMenu.BeginInit();
            SuspendLayout();
            // 
            // ListControlToolbar
            // 
            controlIdExtender.SetControlId(ListControlToolbar, null);
            ListControlToolbar.Size = new System.Drawing.Size(678, 30);
            // 
            // lblError
            // 
            lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            lblError.Size = new System.Drawing.Size(678, 17);
            // 
            // AbsenceRequestListView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            controlIdExtender.SetControlId(this, null);
            Name = "AbsenceRequestListView";
            Size = new System.Drawing.Size(682, 512);
            popupMenu.EndInit();
            ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
