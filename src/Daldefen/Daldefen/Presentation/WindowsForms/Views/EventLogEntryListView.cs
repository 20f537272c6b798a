/*
 * Shows event log entries in a DevExpress grid and turns toolbar, popup-menu and date-range clicks
 * into calls on the handler set through EventsHandler. The rows live in _eventLogEntryCollection:
 * FillControls replaces it with a copy sorted by LoggedOn and binds it as DataSource, and the add,
 * update, remove and refresh methods then edit that same collection in place between BeginUpdate
 * and EndUpdate. The constructor builds the designer controls, then the toolbar and popup items,
 * then hooks the grid events, so the items exist before any caption setter writes to them. A month
 * button or the custom-range dialog stores _lastSelectedDateRange and asks the handler to reload.
 * SetCommandState enables or hides the extra items by command code and passes any other code to
 * the base class.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Dratara.Infrastructure.Utils.Events;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Colors;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee;
using System;
using System.Drawing;
using System.Linq;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Application.Commands;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EventLogEntryListView : ListView, IEventLogEntryListView, IEventLogEntryListViewEvents
    {
        /// <summary>
        /// Bound rows, null until FillControls runs; every method that reads it, apart from
        /// EventLogListSource, therefore needs FillControls to have run first.
        /// </summary>
        private EventLogEntryCollection _eventLogEntryCollection;
        #region Private properties-controls

        /// <summary>
        /// Lookup editor for the EmployeeGroupId column, created in InitGridColumns and filled by
        /// FillGroups, so group names appear only after both have run.
        /// </summary>
        private RepositoryItemLookUpEdit _groupRepository;
        private GridColumn _isDeletedGridColumn;
        /// <summary>
        /// Each command has a toolbar button and a popup item wired to the same click handler;
        /// SetCommandState and the caption setters update both members of a pair together.
        /// </summary>
        private BarButtonItem _toolbarItemUndelEvent;
        private BarItem _popupMenuItemUndelEvent;

        private BarButtonItem _toolbarItemAcceptEvent;
        private BarItem _popupMenuItemAcceptEvent;

        private BarButtonItem _toolbarItemRejectEvent;
        private BarItem _popupMenuItemRejectEvent;

        /// <summary>
        /// Submenu holding the twelve month buttons followed by the custom-range item.
        /// </summary>
        private BarSubItem _toolbarDateRangeFilterSubItem;
        private BarButtonItem _toolbarSelectDateRangeItem;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// Last chosen range; its Year is reused when a month button is clicked, so picking a month
        /// keeps the year of the previous range rather than jumping to the current year.
        /// </summary>
        private EmployeeWorkHistoryDateRange _lastSelectedDateRange;
        /// <summary>
        /// Month used to seed the custom-range dialog when no range exists yet; starts at January.
        /// </summary>
        private int _lastSelectedMonth = 1;
        /// <summary>
        /// Set only while an entry is being removed, so an UpdateSelectedRow call made during the
        /// removal does nothing; cleared straight after.
        /// </summary>
        private bool removeFlag = false;

        private BarButtonItem _toolbarEditEventLogFilter;

        #endregion

        #region Public properties-controls

        /// <summary>
        /// Raised after the events handler has been told of the focus change, always with
        /// EventArgs.Empty.
        /// </summary>
        public event EventHandler FocusedRowChangedEvent;

        public int SelectedId
        {
            get
            {
                return GetSelectedIdFromGrid();
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The caption setters write straight to the toolbar and popup items, so those items must
        /// be created here before any caption is assigned.
        /// </summary>
        public EventLogEntryListView()
        {
            InitializeComponent();
            InitializeToolbarItems();
            InitializePopupMenuItems();
            InitializeEventHandlers();
        }

        #endregion

        #region Init handlers

        /// <summary>
        /// Focus changes notify the events handler; cell styling colours the acceptance-status
        /// cells.
        /// </summary>
        private void InitializeEventHandlers()
        {
            gridView.FocusedRowChanged += GridViewSource_FocusedRowChanged;
            gridView.RowCellStyle += GridViewSource_RowCellStyle;
        }

        #endregion

        #region Get selected items from grid
        
        /// <summary>
        /// Negative focused handles, such as the auto-filter row the designer enables, give -1.
        /// Example: focused handle 3 with two rows selected gives -1; with only one row selected it
        /// gives the focused entry's ID.
        /// </summary>
        private int GetSelectedIdFromGrid()
        {
            if (gridView.FocusedRowHandle < 0)
                return -1;

            // The selected index only proves that exactly one row is selected; the ID still comes
            // from the focused row.
            var selfocusedRowIndex = gridView.SelectedRowsCount == 1 ? gridView.GetSelectedRows()[0] : -1;
            if (selfocusedRowIndex == -1)
                return -1;

            var contractTimeGroupDay = (EventLogEntry)gridView.GetFocusedRow();
            if (contractTimeGroupDay != null)
                return contractTimeGroupDay.ID;

            return -1;
        }
        #endregion

        #region Init toolbar items

        /// <summary>
        /// Each button's click handler is attached right after it is created. The submenu gets its
        /// month buttons first, then the custom-range item, which begins a new group.
        /// </summary>
        private void InitializeToolbarItems()
        {
            _toolbarItemUndelEvent = ListControlToolbar.AddBarButton("toolbarItemUndelEvent", "Undelete", 5, Resources.edit_undel_16x16, false);
            _toolbarItemUndelEvent.ItemClick += ToolbarItemUndelEventClick;

            _toolbarItemAcceptEvent = ListControlToolbar.AddBarButton("toolbarItemAcceptEvent", "Accept", 6, Resources.edit_16x16, true);
            _toolbarItemAcceptEvent.ItemClick += ToolbarItemAcceptEventClick;

            _toolbarItemRejectEvent = ListControlToolbar.AddBarButton("toolbarItemRejectEvent", "Reject", 7,  Resources.remove_16x16, false);
            _toolbarItemRejectEvent.ItemClick += ToolbarItemRejectEventClick;

            _toolbarEditEventLogFilter = ListControlToolbar.AddBarButton("toolbarEditEventLogFilter", "EditEventLogFilter", 4, Resources.Filter2HS, false);
            _toolbarEditEventLogFilter.ItemClick += ToolbarItemEditEventLogFilterClick;

            _toolbarDateRangeFilterSubItem = ListControlToolbar.AddBarSubItem("", "", 2, Resources.Filter2HS, true);
            AddDateRangeMonthButtons();
            AddCustomDateRangeButton();
        }

        /// <summary>
        /// One button per month from 1 to 12, captioned by CalendarHelper.GetMonthName; the month
        /// number sits in Tag so the shared MonthButtonItemClick handler can tell the buttons
        /// apart.
        /// </summary>
        private void AddDateRangeMonthButtons()
        {

            for (int monthCounter = 1; monthCounter <= 12; monthCounter++)
            {
                var monthName = CalendarHelper.GetMonthName(monthCounter);
                var barButton = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, monthName);
                barButton.Tag = monthCounter;

                var barButtonMonth = barButton;
                barButtonMonth.ItemClick += MonthButtonItemClick;

                _toolbarDateRangeFilterSubItem.AddItem(barButtonMonth);
            }
        }

        /// <summary>
        /// The month comes from Tag, falling back to 1 if it cannot be converted. Example: clicking
        /// the fourth button sets _lastSelectedMonth to 4, builds the range from the 1st to the
        /// 30th of that month in the kept year, and asks the handler to reload.
        /// </summary>
        private void MonthButtonItemClick(object sender, ItemClickEventArgs e)
        {
            var barButton = e.Item as BarButtonItem;
            if (barButton != null)
            {
                int monthNumber = ConversionHelper.ToIntValue(barButton.Tag.ToString(), 1);
                _lastSelectedMonth = monthNumber;
                _lastSelectedDateRange = GetLastSelectedDateRange(monthNumber);
                OnChangeDateRangeCommand();
            }
        }

        /// <summary>
        /// Uses the previous range's year unless there is none or its Year is 0, then the current
        /// year. DateTime.DaysInMonth sets the last day, so month 2 ends on the 29th in a leap year
        /// and the 28th otherwise. dateTo is midnight at the start of that day, and the range type
        /// is ContractTimeYear whatever the month.
        /// </summary>
        private EmployeeWorkHistoryDateRange GetLastSelectedDateRange(int month)
        {
            var year = (_lastSelectedDateRange == null || _lastSelectedDateRange.Year == 0) 
                ? DateTime.Now.Year : _lastSelectedDateRange.Year;

            var dateFrom = new DateTime(year, month, 1);
            var dateTo = new DateTime(year, month, DateTime.DaysInMonth(year, month));

            return new EmployeeWorkHistoryDateRange(dateFrom, dateTo, 
                EmployeeWorkHistoryDateRangeType.ContractTimeYear, year);
        }

        /// <summary>
        /// The item starts with an empty caption until ToolbarButtonSelectDateRangeText sets one;
        /// the true argument of LinkPersistInfo starts a new group in the submenu.
        /// </summary>
        private void AddCustomDateRangeButton()
        {
            _toolbarSelectDateRangeItem = new BarButtonItem(_toolbarDateRangeFilterSubItem.Manager, "");
            _toolbarSelectDateRangeItem.ItemClick += SelectDateRangeItemClick;

            _toolbarDateRangeFilterSubItem.LinksPersistInfo.Add(new LinkPersistInfo(_toolbarSelectDateRangeItem, true));
        }

        /// <summary>
        /// With no range yet, the dialog is seeded with the month range for
        /// _lastSelectedDateRange's fallback month, and that seeded range stays stored even if the
        /// dialog is cancelled. Only OK stores the chosen range and requests a reload.
        /// </summary>
        private void SelectDateRangeItemClick(object sender, ItemClickEventArgs e)
        {
            if (_lastSelectedDateRange == null)
                _lastSelectedDateRange = GetLastSelectedDateRange(_lastSelectedMonth);

            // The three captions come from the localizable properties and are read each time the
            // dialog opens.
            var viewSelectDateRange = new EmployeeAbsenceDayDateRangeSelectView(_lastSelectedDateRange)
            {
                FormCaption = DateRangeSelectTitle,
                ButtonOKText = DateRangeSelectButtonOkText,
                ButtonCancelText = DateRangeSelectButtonCancelText
            };

            if (viewSelectDateRange.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                _lastSelectedDateRange = viewSelectDateRange.DateRange;
                OnChangeDateRangeCommand();
            }
        }

        #endregion

        #region Init popup menu items

        /// <summary>
        /// Popup items mirror the toolbar buttons and share their click handlers, so both routes
        /// raise the same command.
        /// </summary>
        private void InitializePopupMenuItems()
        {
            _popupMenuItemUndelEvent = AddBarItemToPopUpMenu("popupMenuItemUndelEvent", "Undelete", 5, Resources.edit_undel_16x16, false);
            _popupMenuItemUndelEvent.ItemClick += ToolbarItemUndelEventClick;

            _popupMenuItemAcceptEvent = AddBarItemToPopUpMenu("popupMenuItemAcceptEvent", "Accept", 6, Resources.edit_16x16, true);
            _popupMenuItemAcceptEvent.ItemClick += ToolbarItemAcceptEventClick;

            _popupMenuItemRejectEvent = AddBarItemToPopUpMenu("popupMenuItemRejectEvent", "Reject", 7, Resources.remove_16x16, false);
            _popupMenuItemRejectEvent.ItemClick += ToolbarItemRejectEventClick;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The events handler is called before FocusedRowChangedEvent subscribers.
        /// </summary>
        private void GridViewSource_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedEventLogEntryChanged();
            if (FocusedRowChangedEvent != null)
                FocusedRowChangedEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hide-selection is turned off on the sending view for every styled cell, so selected rows
        /// keep their highlight when the grid loses focus. For data rows only, the
        /// acceptance-status text cell gets a background colour from the row's AcceptanceStatus,
        /// using None when the value cannot be converted.
        /// </summary>
        private void GridViewSource_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (grid != null) grid.OptionsSelection.EnableAppearanceHideSelection = false;
            if (e.RowHandle < 0) return;

            if (e.Column.FieldName == "AcceptanceStatusDisplayName")
            {
                var val = gridView.GetRowCellValue(e.RowHandle, "AcceptanceStatus");
                e.Appearance.BackColor = DaldefenColors.GetFor(ConversionHelper.ToEnumValue<AcceptanceStatusType>(val, AcceptanceStatusType.None));
            }
        }
        #endregion

        #region Grid initialization

        /// <summary>
        /// Columns bind by field name to EventLogEntry properties, with the second argument as
        /// position. Multi-select makes GetSelectedRows return several entries, while SelectedId
        /// yields an ID only when exactly one row is selected. ID and EmployeeID stay hidden but
        /// bound so their values can be read. Captions are copied from the localizable properties
        /// now, so those must be set before this runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            EnableMultiSelect(true);
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 0).Caption("ID").Width(100).Visible(false));

            AddColumnToGrid(GridControlHelper.CreateColumn("LoggedOn", 1)
                .Caption(GridColumnLoggedOnCaption)
                .SortOrder(ColumnSortOrder.Ascending)
                .DisplayFormatString("yyyy-MM-dd HH:mm:ss", FormatType.DateTime)
                .Width(120)
                .MinWidth(120));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeFirstName", 2)
                .Caption(GridColumnEmployeeFirstNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeLastName", 3)
                .Caption(GridColumnEmployeeLastNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeDaldefenId", 4)
                .Caption(GridColumnEmployeeTAIdCaption).FixedWidth(true).Width(60));

            // Shows Name while storing ID, so EmployeeGroupId values display as group names once
            // FillGroups supplies the list; otherwise the NullText caption is shown.
            _groupRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
                .NullText(GridColumnEmployeeGroupNullText)
                .AddColumn("ID", "ID", 20)
                .AddColumn("Name", GridColumnGroupRepositoryColumnNameCaption, 80);

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeGroupId", 5)
                .Caption(GridColumnEmployeeGroupCaption).Width(200)
                .RepositoryItem(_groupRepository));

            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalName", 6)
                .Caption(GridColumnTerminalCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeCode", 7)
                .Caption(GridColumnEventTypeCodeCaption).FixedWidth(true).Width(60));

            AddColumnToGrid(GridControlHelper.CreateColumn("EventTypeName", 8)
                .Caption(GridColumnEventTypeNameCaption).Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("IsAdded", 9)
                .Caption(GridColumnIsAddedCaption).FixedWidth(true).Width(60));

            AddColumnToGrid(_isDeletedGridColumn = GridControlHelper.CreateColumn("IsDeleted", 10)
                .Caption(GridColumnIsDeletedCaption).FixedWidth(true).Width(60));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeID", 11).Caption("EmployeeID").Width(100).Visible(false));

            AddColumnToGrid(GridControlHelper.CreateColumn("AcceptanceStatusDisplayName", 12)
                .Caption(GridColumnAcceptanceStatusCaption).Width(200));

            // The photo column exists only in DaldefenStandard mode. WorkMode must be set, for example
            // through FillWorkMode, before the columns are built, or the column is left out.
            if(WorkMode == DaldefenMasterWorkModeTypes.DaldefenStandard)
                AddColumnToGrid(_isDeletedGridColumn = GridControlHelper.CreateColumn("IsFotoExist", 13)
                    .Caption("Foto").FixedWidth(true).Width(40));
        }

        /// <summary>
        /// Codes 1 and 4 are swallowed so the base class never handles them. Undelete is both
        /// disabled and hidden by state, whereas accept and reject only change Enabled and stay
        /// visible.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                case 4:
                    break;
                // Updated only when the base reports the edit button as always visible;
                // barEdit.Tag records whether commandState is nonzero.
                case 2017:
                    if (base.EditButtonVisibility == BarItemVisibility.Always)
                    {
                        ListControlToolbar.btnEdit.Enabled = IsEnabled(commandState);
                        ListControlToolbar.btnEdit.Visibility = IsVisible(commandState);
                        barEdit.Enabled = IsEnabled(commandState);
                        barEdit.Visibility = IsVisible(commandState);
                        barEdit.Tag = commandState != 0;
                    }
                    break;
                case 2019:
                    _toolbarItemUndelEvent.Enabled = IsEnabled(commandState);
                    _toolbarItemUndelEvent.Visibility = IsVisible(commandState);

                    _popupMenuItemUndelEvent.Enabled = IsEnabled(commandState);
                    _popupMenuItemUndelEvent.Visibility = IsVisible(commandState);
                    break;
                case 2055:
                    _toolbarItemAcceptEvent.Enabled = IsEnabled(commandState);
                    _popupMenuItemAcceptEvent.Enabled = IsEnabled(commandState);
                    break;
                case 2056:
                    _toolbarItemRejectEvent.Enabled = IsEnabled(commandState);
                    _popupMenuItemRejectEvent.Enabled = IsEnabled(commandState);
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region Format conditions

        /// <summary>
        /// Empty override; row greying comes from the designer's format conditions and from
        /// OnGridViewCustomDrawCell.
        /// </summary>
        protected override void ApplyStyleFormatConditions()
        {
        }

        #endregion

        /// <summary>
        /// Deleted rows and rows with AcceptanceStatus 3 are drawn in grey text: the LoggedOn cell
        /// in italic only, every other cell italic and struck through. A new Font is created for
        /// each such cell drawn; rows that are not entries are left as they are.
        /// </summary>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var eventLogEntry = GetRow(e.RowHandle) as EventLogEntry;
            if (eventLogEntry != null && (eventLogEntry.IsDeleted || eventLogEntry.AcceptanceStatus == 3))
            {
                if ("LoggedOn".Equals(e.Column.FieldName))
                    e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
                else
                    e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);

                e.Appearance.ForeColor = SystemColors.GrayText;
            }
        }

        #region IEventLogEntryListView Members

        /// <summary>
        /// Returns the focused entry's ID, or -7000 when no EventLogEntry is focused.
        /// </summary>
        public override object GetSelectedRowId()
        {
            var eventLogEntry = FocusedRow as EventLogEntry;
            return eventLogEntry != null ? eventLogEntry.ID : -7000;
        }

        /// <summary>
        /// Maps every selected handle to its row; a handle whose row is not an EventLogEntry gives
        /// a null element.
        /// </summary>
        public List<EventLogEntry> GetSelectedRows()
        {
            var selectedRowsIds = gridView.GetSelectedRows().ToList();
            return selectedRowsIds.Select(selectedRowsId => gridView.GetRow(selectedRowsId) as EventLogEntry).ToList();

        }

        /// <summary>
        /// Returns null for negative handles such as the auto-filter row.
        /// </summary>
        public EventLogEntry GetSelectedRow()
        {
            if (gridView.FocusedRowHandle >= 0)
            {
                return (EventLogEntry)gridView.GetRow(gridView.FocusedRowHandle);
            }
            else
                return null;
        }

        /// <summary>
        /// Matches by ID in the bound collection; returns null when no entry matches.
        /// </summary>
        public EventLogEntry GetEventLogEntryById(int id)
        {
            return _eventLogEntryCollection.FirstOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// Appends to the collection and refreshes the view; no focus or selection call is made
        /// here.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EventLogEntry))
                throw new ArgumentException("Invalid param type", "data");

            gridView.BeginUpdate();
            _eventLogEntryCollection.Add(data as EventLogEntry);
            gridView.EndUpdate();
            gridView.RefreshData();
        }

        /// <summary>
        /// Replaces the collection item with the focused row's ID by data, keeping its position.
        /// Example: focused entry ID 12 at index 5 means index 5 now holds data, whatever its own
        /// ID. Nothing happens while removeFlag is set or when no data row is focused.
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {

            if (!removeFlag)
            {
                if (!(data is EventLogEntry))
                    throw new ArgumentException("Invalid param type", "data");
                gridView.BeginUpdate();

                EventLogEntry eventLogEntry = data as EventLogEntry;

                if (gridView.FocusedRowHandle >= 0)
                {
                    EventLogEntry focusedRow = (EventLogEntry)gridView.GetRow(gridView.FocusedRowHandle);
                    if (_eventLogEntryCollection.Any(x => x.ID == focusedRow.ID))
                    {
                        EventLogEntry ptr = _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == focusedRow.ID);
                        var index = _eventLogEntryCollection.IndexOf(ptr);
                        _eventLogEntryCollection[index] = eventLogEntry;
                    }
                }

                gridView.EndUpdate();
            }
        }

        /// <summary>
        /// Acts only when an entry with input's ID is present; removeFlag brackets the removal so
        /// nested UpdateSelectedRow calls are ignored.
        /// </summary>
        public void RemoveEventLogEntry(EventLogEntry input)
        {

            if (input != null && _eventLogEntryCollection.Any(x => x.ID == input.ID))
            {
                removeFlag = true;
                gridView.BeginUpdate();
                _eventLogEntryCollection.Remove(input);
                gridView.EndUpdate();
                removeFlag = false;
            }

        }

        /// <summary>
        /// Returns a new list of the bound entries, or null before FillControls; adding to or
        /// removing from it does not change the grid.
        /// </summary>
        public List<EventLogEntry> EventLogListSource
        {
            get
            {
                return _eventLogEntryCollection?.ToList();
            }
        }

        /// <summary>
        /// Delegates to the base OnSelectedRowChanged without moving focus.
        /// </summary>
        public void RefreshSelectedRow()
        {
            OnSelectedRowChanged();
        }

        /// <summary>
        /// For each input whose ID is already bound, an entry that is both added and deleted is
        /// removed, and any other replaces the existing item at its index. Inputs with unknown IDs
        /// and a null list are ignored. Example: ID 7 added and deleted drops row 7; ID 8 only
        /// deleted replaces row 8, which stays and is drawn struck through. EndUpdate in finally
        /// keeps the view's update count balanced when a step throws.
        /// </summary>
        public void RefreshItemsInDataSource(IList<EventLogEntry> inputs)
        {
            try
            {
                gridView.BeginUpdate();

                if (inputs != null)
                {
                    foreach (EventLogEntry eventLogEntry in inputs)
                    {
                        if (_eventLogEntryCollection.Any(x => x.ID == eventLogEntry.ID))
                        {
                            if (eventLogEntry.IsAdded && eventLogEntry.IsDeleted)
                            {
                                removeFlag = true;
                                _eventLogEntryCollection.Remove(_eventLogEntryCollection.First(x => x.ID == eventLogEntry.ID));
                                removeFlag = false;
                            }
                            else
                            {
                                EventLogEntry ptr = _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == eventLogEntry.ID);
                                var index = _eventLogEntryCollection.IndexOf(ptr);
                                _eventLogEntryCollection[index] = eventLogEntry;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// Same field used by the month buttons and the dialog; setting it changes the year later
        /// month clicks use and the dialog's starting range.
        /// </summary>
        public EmployeeWorkHistoryDateRange LastSelectedDateRange
        {
            get { return _lastSelectedDateRange; }
            set { _lastSelectedDateRange = value; }
        }

        /// <summary>
        /// Removes the focused entry, passing null when the focused row is not an entry, then
        /// notifies through the base class.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _eventLogEntryCollection.Remove(FocusedRow as EventLogEntry);
            OnSelectedRowChanged();
        }

        #region Row deleted by another user handler

        /// <summary>
        /// Left empty, so nothing is shown when the selected row was deleted elsewhere.
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        #endregion

        #region EventsHandler Property

        /// <summary>
        /// Stores the handler in the base class; the getter casts it back, so a handler that is not
        /// an IEventLogEntryListViewEvents makes every On method here throw InvalidCastException.
        /// </summary>
        public IEventLogEntryListViewEvents EventsHandler
        {
            get
            {
                return (IEventLogEntryListViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        #endregion

        #region Fill data

        /// <summary>
        /// _groupRepository exists only after InitGridColumns, so this must be called after the
        /// columns are built.
        /// </summary>
        public void FillGroups(IList<Dratara.Daldefen.Domain.Entities.Group> groups)
        {
            _groupRepository.DataSource = groups;
        }

        public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
        {
            WorkMode = workmode;
        }

        public void VisibleEditEventLogFilter(bool visible)
        {
            _toolbarEditEventLogFilter.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        #endregion

        #endregion

        /// <summary>
        /// Same value as SelectedId, including -1 when no single row is selected.
        /// </summary>
        public int SelectedEventId
        {
            get { return SelectedId; }
        }

        /// <summary>
        /// Replaces any earlier collection with a new one sorted by LoggedOn; the input list itself
        /// is not reordered. Example: entries logged at 10:05 and 09:30 bind as 09:30 then 10:05.
        /// </summary>
        public void FillControls(IList<EventLogEntry> eventLogEntries)
        {
            gridView.BeginUpdate();
            DataSource = _eventLogEntryCollection = new EventLogEntryCollection(eventLogEntries
                .OrderBy(x => x.LoggedOn)
                .ToList());
            gridView.EndUpdate();
            gridView.RefreshData();
        }

        #region Event handlers

        /// <summary>
        /// These handlers serve both the toolbar and the popup menu.
        /// </summary>
        private void ToolbarItemUndelEventClick(object sender, ItemClickEventArgs e)
        {
            OnUndelEventLogCommand();
        }

        private void ToolbarItemAcceptEventClick(object sender, ItemClickEventArgs e)
        {
            OnAcceptCommand();
        }

        private void ToolbarItemRejectEventClick(object sender, ItemClickEventArgs e)
        {
            OnRejectCommand();
        }

        private void ToolbarItemEditEventLogFilterClick(object sender, ItemClickEventArgs e)
        {
            OnEditEventLogFilterCommand();
        }
        #endregion

        #region Raise events

        /// <summary>
        /// Each raise method forwards to EventsHandler when one is set and does nothing otherwise.
        /// </summary>
        public void OnTestCommand()
        {
            if (EventsHandler != null) EventsHandler.OnTestCommand();
        }

        public void OnUndelEventLogCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnUndelEventLogCommand();
        }

        public void OnEditEventLogFilterCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnEditEventLogFilterCommand();
        }

        public void OnSelectedEventLogEntryChanged()
        {
            if (EventsHandler != null)
                EventsHandler.OnSelectedEventLogEntryChanged();
        }

        public void OnExportCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnExportCommand();
        }

        public void OnAcceptCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnAcceptCommand();
        }

        public void OnRejectCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnRejectCommand();
        }

        /// <summary>
        /// Called by the month buttons and the custom-range dialog after _lastSelectedDateRange has
        /// been updated.
        /// </summary>
        public void OnChangeDateRangeCommand()
        {
            EventsHandler.OnChangeDateRangeCommand();
        }
        #endregion

        #region IEventLogEntryListViewLocalizableElements Members

        public string GridColumnLoggedOnCaption
        {
            get;
            set;
        }

        public string GridColumnEmployeeLastNameCaption
        {
            get;
            set;
        }

        public string GridColumnEmployeeFirstNameCaption
        {
            get;
            set;
        }

        public string GridColumnEmployeeTAIdCaption
        {
            get;
            set;
        }

        public string GridColumnEmployeeGroupCaption
        {
            get;
            set;
        }

        public string GridColumnTerminalCaption
        {
            get;
            set;
        }

        public string GridColumnEventTypeCodeCaption
        {
            get;
            set;
        }

        public string GridColumnEventTypeNameCaption
        {
            get;
            set;
        }

        public string GridColumnIsAddedCaption
        {
            get;
            set;
        }

        public string GridColumnIsDeletedCaption
        {
            get;
            set;
        }

        public string GridColumnAcceptanceStatusCaption
        {
            get;
            set;
        }

        public string GridColumnEmployeeGroupNullText
        {
            get;
            set;
        }

        public string GridColumnGroupRepositoryColumnNameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only; each setter updates the toolbar item and its popup twin together.
        /// </summary>
        public string ButtonAcceptText
        {
            set { _toolbarItemAcceptEvent.Caption = _popupMenuItemAcceptEvent.Caption = value; }
        }

        public string ButtonRejectText
        {
            set { _toolbarItemRejectEvent.Caption = _popupMenuItemRejectEvent.Caption = value; }
        }

        public string ItemUndelEventCaption
        {
            set
            {
                _toolbarItemUndelEvent.Caption = value;
                _popupMenuItemUndelEvent.Caption = value;
            }
        }

        public string ItemEditEventLogFilterCaption
        {
            set { _toolbarEditEventLogFilter.Caption = value; }
        }

        /// <summary>
        /// Caption of the date-range submenu that holds the month and custom-range items.
        /// </summary>
        public string ButtonDateRangeText
        {
            set { _toolbarDateRangeFilterSubItem.Caption = value; }
        }

        public string ToolbarButtonSelectDateRangeText 
        {
            set { _toolbarSelectDateRangeItem.Caption = value; }
        }

        /// <summary>
        /// Read when the custom-range dialog opens, so a new value takes effect the next time it is
        /// shown.
        /// </summary>
        public string DateRangeSelectTitle
        {
            get;
            set;
        }

        public string DateRangeSelectButtonOkText
        {
            get;
            set;
        }
        public string DateRangeSelectButtonCancelText
        {
            get;
            set;
        }

        #endregion
    }
}
