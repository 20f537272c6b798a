/*
 * Keeps a grid of event log entries in sync with a single EventLogEntryCollection that is rebound
 * whenever the grid is refilled and is otherwise changed in place by add, update, remove and
 * refresh calls, some of which are marshalled to the UI thread. Two flags coordinate these calls:
 * _moveLast makes row-count changes scroll to the newest row and lets selection changes be
 * reported, and removeFlag makes UpdateSelectedRow do nothing while an entry is being removed.
 * User actions such as Clear, focus changes and undelete are forwarded to the typed EventsHandler,
 * and SetCommandState shows or enables the Clear button and hides the standard buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EventLogEntryMonitorListView : ListView, IEventLogEntryMonitorListView,
        IEventLogEntryMonitorListViewLocalizableElements, IEventLogEntryMonitorListViewEvents
    {
        #region Private Members

        /// <summary>
        /// Backing list for the grid; the lookups, updates and removals all work on this instance,
        /// and FillControls and the constructor replace it along with DataSource.
        /// </summary>
        private EventLogEntryCollection _eventLogEntryCollection;
        /// <summary>
        /// Lookup editor for the group column; it shows a group's Name for the stored ID, and
        /// FillGroups supplies its rows.
        /// </summary>
        private RepositoryItemLookUpEdit _groupRepository;

        private BarButtonItem _toolbarItemUndelEvent;
        private BarItem _popupMenuItemUndelEvent;
        private BarButtonItem _btnClear;

        private GridColumn _isDeletedGridColumn;

        /// <summary>
        /// When true, each row-count change scrolls to the last row and selection changes are
        /// reported; bulk operations clear it so they don't scroll or notify once per row.
        /// </summary>
        private bool _moveLast;
        /// <summary>
        /// True only while an entry is being removed, so that UpdateSelectedRow calls made during
        /// the removal are ignored.
        /// </summary>
        private bool removeFlag;

        #endregion

        #region Constructor

        /// <summary>
        ///  Initializes a new instance of class EventLogEntryMonitorListView
        /// </summary>
        public EventLogEntryMonitorListView()
        {
            _moveLast = true;
            removeFlag = false;
            // Must run before the steps below, which use the grid and toolbar that the designer
            // setup configures.
            InitializeComponent();

            InitializeToolbarItems();
            InitializePopupMenuItems();

            gridView.FocusedRowChanged += gridView_FocusedRowChanged;

            CreateClearToolbarItem();

            gridView.BeginUpdate();
            // Starts with an empty collection so the other methods never see a null list.
            DataSource = _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());
            gridView.EndUpdate();
            gridView.RefreshData();
            // Subscribed after the first binding, so binding the empty list doesn't trigger a
            // scroll.
            gridView.RowCountChanged += gridView_RowCountChanged;

        }

        private void gridView_RowCountChanged(object sender, EventArgs e)
        {
            // Keeps the newest row in view as entries arrive; AddRows, FillControls and
            // RefreshItemsInDataSource clear _moveLast to skip this during bulk changes.
            if (_moveLast)
                gridView.MoveLast();
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            // The Clear button was created in the constructor; its click is routed here once the
            // view has loaded.
            _btnClear.ItemClick += BtnClearEventLogItemClick;
        }

        private void BtnClearEventLogItemClick(object sender, ItemClickEventArgs e)
        {
            OnClearEventLogCommand();
        }

        public void OnClearEventLogCommand()
        {
            EventsHandler?.OnClearEventLogCommand();
        }

        #endregion

        #region private Methods

        /// <summary>
        /// Get selectedId from grid
        /// </summary>
        /// <returns></returns>
        private int GetSelectedIdFromGrid()
        {
            // Returns an ID only if a row has focus and exactly one row is selected; for example,
            // with two rows selected or no focused row it returns -1.
            if (gridView.FocusedRowHandle >= 0)
            {
                var selectRowHandle = gridView.SelectedRowsCount == 1 ? gridView.GetSelectedRows()[0] : -1;
                if (selectRowHandle != -1)
                {
                    // The selection count only gates the call; the ID comes from the focused row,
                    // and a null row also gives -1.
                    var row = (EventLogEntry)gridView.GetFocusedRow();
                    return row?.ID ?? -1;
                }
                else
                    return -1;
            }
            else
                return -1;
        }

        /// <summary>
        /// On FocusedRowChanged grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OnSelectedEventLogEntryMonitorChanged();
        }

        
          

        /// <summary>
        /// Initializes the toolbar items.
        /// </summary>
        private void InitializeToolbarItems()
        {
          
            // Hides the standard list buttons; this view offers only the Clear button and what
            // SetCommandState turns on.
            AddButtonVisibility =
                EditButtonVisibility =
                    DeleteButtonVisibility =
                        RefreshButtonVisibility = 
                            SelectAllButtonVisibility =
                                ReportButtonVisibility= BarItemVisibility.Never;
        }

        /// <summary>
        /// Initializes the popup menu items.
        /// </summary>
        private void InitializePopupMenuItems()
        {
        }

        private void CreateClearToolbarItem()
        {
            // Caption "Clear" is the default; ButtonClearText can replace it later.
            _btnClear = ListControlToolbar.AddBarButton("btnClear", "Clear", 5, Resources.clearTemplate_16x16, true, BarItemLinkAlignment.Left);
            _btnClear.Enabled = true;
        }

        public void ClearEntries()
        {
            // Goes through FillControls, so the grid is rebound to a new empty collection and its
            // sort order is reset.
            FillControls(new List<EventLogEntry>());
        }

        #endregion

        #region IListView Methods

        /// <summary>
        /// Initialize columns
        /// </summary>
        protected override void InitGridColumns()
        {
            // The captions are read from the caption properties at this point, so setting those
            // properties afterwards doesn't change the headers.
            EnableMultiSelect(true);
            
            AddColumnToGrid(
            GridControlHelper.CreateColumn("ID", 0).Caption("ID").Width(100).Visible(false));
            // LoggedOn is the sort column; FillControls clears sorting and sets this ascending
            // order again after every refill.
            AddColumnToGrid(GridControlHelper.CreateColumn("LoggedOn", 1).Caption(GridColumnLoggedOnCaption)
                .DisplayFormatString("yyyy-MM-dd HH:mm:ss", FormatType.DateTime)
                .SortOrder(ColumnSortOrder.Ascending)
                .Width(120).MinWidth(120));
            AddColumnToGrid(
            GridControlHelper.CreateColumn("EmployeeFirstName", 2).Caption(GridColumnEmployeeFirstNameCaption).Width(200));
            AddColumnToGrid(
             GridControlHelper.CreateColumn("EmployeeLastName", 3).Caption(GridColumnEmployeeLastNameCaption).Width(200));
            AddColumnToGrid(
            GridControlHelper.CreateColumn("EmployeeDaldefenId", 4).Caption(GridColumnEmployeeTAIdCaption).Width(60).FixedWidth(true));
           
            // Displays the Name of the group whose ID matches EmployeeGroupId; until FillGroups
            // supplies data, cells show GridColumnEmployeeGroupNullText.
            _groupRepository = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID")
               .NullText(GridColumnEmployeeGroupNullText)
               .AddColumn("ID", "ID", 20)
               .AddColumn("Name", GridColumnGroupRepositoryColumnNameCaption, 80);
            AddColumnToGrid(
            GridControlHelper.CreateColumn("EmployeeGroupId", 5).Caption(GridColumnEmployeeGroupCaption)
                       .Width(200)
                       .RepositoryItem(_groupRepository));
            
            AddColumnToGrid(
            GridControlHelper.CreateColumn("TerminalName", 6).Caption(GridColumnTerminalCaption).Width(200));
            AddColumnToGrid(
            GridControlHelper.CreateColumn("EventTypeCode", 7).Caption(GridColumnEventTypeCodeCaption).Width(60)
                .FixedWidth(true));
            AddColumnToGrid(
            GridControlHelper.CreateColumn("EventTypeName", 8).Caption(GridColumnEventTypeNameCaption).Width(200));
            AddColumnToGrid(
            GridControlHelper.CreateColumn("IsAdded", 9).Caption(GridColumnIsAddedCaption).Width(60).FixedWidth(true));
            
            // The column reference is kept in a field as well as added to the grid.
            AddColumnToGrid(_isDeletedGridColumn = GridControlHelper.CreateColumn("IsDeleted", 10).Caption(GridColumnIsDeletedCaption)
                .Width(60)
                .FixedWidth(true));

            AddColumnToGrid(GridControlHelper.CreateColumn("EmployeeID", 11).Caption("EmployeeID").Visible(false).Width(100));
           
        }

       
        /// <summary>
        /// Sets the state of the command.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="commandState">State of the command.</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Code 1 does nothing, codes 3 to 5 hide Add, Edit and Delete, code 2038 drives the
            // Clear button, and any other code goes to the base class.
            switch (command.CommandCode)
            {
                case 1:
                    {
                       
                        break;
                    }

                case 3:
                case 4:
                case 5:
                    {
                        AddButtonVisibility =
                            EditButtonVisibility =
                                DeleteButtonVisibility = BarItemVisibility.Never;
                        break;
                    }
                case 2038:
                    {
                        // Visibility is also restored here, so a button hidden by HideClearButton
                        // can be shown again by this command.
                        _btnClear.Enabled = IsEnabled(commandState);
                        _btnClear.Visibility = IsVisible(commandState);
                        break;
                    }

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Applies the style format conditions.
        /// </summary>
        protected override void ApplyStyleFormatConditions()
        {
       }

        /// <summary>
        /// Handles the CustomDrawCell event of the gridView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs"/> instance containing the event data.</param>
        protected override void OnGridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var row = GetRow(e.RowHandle) as EventLogEntry;
            // Greys out deleted entries; the LoggedOn cell stays readable in italics, while the
            // other cells are also struck through.
            if (row != null && row.IsDeleted)
            {
                if ("LoggedOn".Equals(e.Column.FieldName))
                    e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic);
                else
                    e.Appearance.Font = new Font(AppearanceObject.DefaultFont, FontStyle.Italic | FontStyle.Strikeout);
                e.Appearance.ForeColor = SystemColors.GrayText;
            }
        }
        #endregion

        #region IEventLogEntryMonitorListView Members

        /// <summary>
        /// Gets the selected row id.
        /// </summary>
        /// <returns></returns>
        public override object GetSelectedRowId()
        {
            // With no focused entry this returns -7000, not the -1 that SelectedId uses.
            var row = FocusedRow as EventLogEntry;
            if (row != null) return row.ID;
            return -7000;
        }

        /// <summary>
        /// Gets the selected rows.
        /// </summary>
        /// <returns></returns>
        public List<EventLogEntry> GetSelectedRows()
        {
            var rowsIds = gridView.GetSelectedRows().ToList();
            // Maps every selected row handle to its row; a row that isn't an EventLogEntry gives a
            // null element rather than being skipped.
            return rowsIds.Select(selectedRowsId => gridView.GetRow(selectedRowsId) as EventLogEntry).ToList();
        }

        public EventLogEntry GetSelectedRow()
        {
            // A negative handle means no data row has focus, and null is returned.
            if (gridView.FocusedRowHandle >= 0)
            {
                return (EventLogEntry)gridView.GetRow(gridView.FocusedRowHandle);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Finds the event log entry with the given id.
        /// </summary>
        /// <param name="id">The entry id.</param>
        /// <returns>The matching entry or null.</returns>
        public EventLogEntry GetEventLogEntryMonitorById(int id)
        {
            // Searches the backing collection rather than the grid, so entries hidden by the
            // auto-filter row are still found.
            return _eventLogEntryCollection.FirstOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// Adds the row and select it.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void AddRowAndSelectIt(object data)
        {
            // Only appends the entry; it does not focus the row itself, and the move to the end
            // comes from gridView_RowCountChanged when _moveLast is true.
            if (!(data is EventLogEntry))
                throw new ArgumentException(@"Invalid param type", "data");
            gridView.BeginUpdate();
            _eventLogEntryCollection.Add(data as EventLogEntry);
            gridView.EndUpdate();
            gridView.RefreshData();
          
        }

        
        /// <summary>
        /// Updates the selected row.
        /// </summary>
        /// <param name="data">The data.</param>
        public override void UpdateSelectedRow(object data)
        {
            // During a removal this does nothing, so a row change caused by the removal can't
            // write into the collection.
            if (!removeFlag)
            {
                if (_eventLogEntryCollection == null) 
                    _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());

                if (!(data is EventLogEntry)) throw new ArgumentException(@"Invalid param type", "data");
                gridView.BeginUpdate();
                EventLogEntry updatedEventLogEntry = data as EventLogEntry;
                if (gridView.FocusedRowHandle >= 0)
                {
                    EventLogEntry eventLogEntryFromGrid = (EventLogEntry)gridView.GetRow(gridView.FocusedRowHandle);
                    // The slot is found by the ID of the focused row, not by the ID of data; if no
                    // row has focus, nothing is replaced.
                    if (_eventLogEntryCollection.Any(x => x.ID == eventLogEntryFromGrid.ID))
                    {
                        EventLogEntry FoundEventLogEntry =
                            _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == eventLogEntryFromGrid.ID);
                        int index = _eventLogEntryCollection.IndexOf(FoundEventLogEntry);
                        // Replaces the item in place at the same index, so its position in the
                        // collection is kept.
                        _eventLogEntryCollection[index] = updatedEventLogEntry;
                    }
                }

                gridView.EndUpdate();
            }
        }


        /// <summary>
        /// Removes the event log entry.
        /// </summary>
        /// <param name="input">The event log entry.</param>
        public void RemoveEventLogEntryMonitor(EventLogEntry input)
        {
            if (_eventLogEntryCollection == null)
                _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());

            // Presence is checked by ID, while removal passes the given instance to the
            // collection's Remove.
            if (input != null && _eventLogEntryCollection.Any(x => x.ID == input.ID))
            {
                // Guards UpdateSelectedRow during the removal; it is reset right after EndUpdate.
                removeFlag = true;
                gridView.BeginUpdate();
                _eventLogEntryCollection.Remove(input);
                gridView.EndUpdate();
                removeFlag = false;
            }
        }

        public List<EventLogEntry> EventLogListSource
        {
            // Returns a new list, so changing it does not change the grid.
            get { return _eventLogEntryCollection.ToList(); }
        }

        /// <summary>
        /// Refreshes the selected row.
        /// </summary>
        public void RefreshSelectedRow()
        {
            // Raises the base selection-changed notification again without changing focus.
            OnSelectedRowChanged();
        }

        /// <summary>
        /// Refreshes the event log entries in the list view.
        /// </summary>
        /// <param name="inputs">The inputs.</param>
        public void RefreshItemsInDataSource(IList<EventLogEntry> inputs)
        {
            try
            {
                if (_eventLogEntryCollection == null) 
                    _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());

                gridView.BeginUpdate();
                if (inputs != null)
                {
                    // Turns off scrolling and selection notifications for the whole batch; finally
                    // turns them back on.
                    _moveLast = false;
                    foreach (var EventLogEntryMonitor in inputs)
                    {
                        // Only entries already present are touched; for example, with IDs 1, 2 and
                        // 3 loaded, an input with ID 5 is ignored.
                        if (_eventLogEntryCollection.Any(x => x.ID == EventLogEntryMonitor.ID))
                        {
                            // An input flagged both IsAdded and IsDeleted is removed from the
                            // grid; any other input replaces the stored entry with the same ID.
                            if (EventLogEntryMonitor.IsAdded && EventLogEntryMonitor.IsDeleted)
                            {
                                removeFlag = true;
                                _eventLogEntryCollection.Remove(EventLogEntryMonitor);
                                removeFlag = false;
                            }
                            else
                            {
                                EventLogEntry FoundEventLogEntry =
                                    _eventLogEntryCollection.FirstOrDefault(ap => ap.ID == EventLogEntryMonitor.ID);
                                int index = _eventLogEntryCollection.IndexOf(FoundEventLogEntry);
                                _eventLogEntryCollection[index] = EventLogEntryMonitor;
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
                // Runs even when an exception is rethrown, so the grid is never left in
                // BeginUpdate with scrolling turned off.
                _moveLast = true;
                gridView.EndUpdate();
            }
        }
        #endregion

        #region IModuleView Members

        public void HideClearButton()
        {
            // Stays hidden until SetCommandState receives code 2038 and sets the visibility again.
            _btnClear.Visibility = BarItemVisibility.Never;
        }

        public void EnableClearButton()
        {
            _btnClear.Enabled = true;
        }

        public void DisableClearButton()
        {
            _btnClear.Enabled = false;
        }
        #endregion


        public void AddRow(EventLogEntry data)
        {
            if (_eventLogEntryCollection == null)
                _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());
            // Callers on other threads are marshalled to the UI thread, since the collection is
            // bound to the grid.
            if (InvokeRequired)
                Invoke(new Action(() => _eventLogEntryCollection.Add(data)));
            else
                _eventLogEntryCollection.Add(data);
        }

        public void AddRows(IList<EventLogEntry> entries)
        {
            if (_eventLogEntryCollection == null)
                _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());
            // Batches over ten entries stop the per-row scroll; for example, 25 entries give one
            // MoveLast at the end instead of one per row change.
            if(entries.Count > 10)
                _moveLast = false;
            if (InvokeRequired)
            {
                // The adds and the final MoveLast are two separate blocking Invoke calls on the UI
                // thread.
                Invoke(new Action(() => entries.ForEach(entry => _eventLogEntryCollection.Add(entry))));
                Invoke(new Action(() => gridView.MoveLast()));
            }
            else
            {
                entries.ForEach(entry => _eventLogEntryCollection.Add(entry));
                gridView.MoveLast();
            }
            // Scrolling is turned back on only when it was turned off, so the count test matches
            // the one above.
            if (entries.Count > 10)
            {
                _moveLast = true;
            }



        }


        public override void RemoveSelectedRow()
        {
            if (_eventLogEntryCollection == null)
                _eventLogEntryCollection = new EventLogEntryCollection(new List<EventLogEntry>());
            // Removes the focused entry and then reports the selection change, because focus moves
            // to another row.
            _eventLogEntryCollection.Remove(FocusedRow as EventLogEntry);
            OnSelectedRowChanged();
        }

        protected override void OnGridSelectionChanged()
        {
             // Skipped while _moveLast is false, so bulk fills and refreshes don't report every
             // intermediate selection.
             if (_moveLast)
                 OnSelectedRowChanged();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
        }

        #region IEventLogEntryMonitorListViewEvents Members

        public new IEventLogEntryMonitorListViewEvents EventsHandler
        {
            // An explicit cast, so reading this throws InvalidCastException if the base handler is
            // of another type.
            get { return (IEventLogEntryMonitorListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        public void FillGroups(IList<Group> groups)
        {
            // The lookup's display and value members are Name and ID, so the groups must expose
            // those properties.
            _groupRepository.DataSource = groups;
        }

        public int SelectedEventId
        {
            // Same result as SelectedId: the focused entry's ID, or -1 unless exactly one row is
            // selected.
            get { return SelectedId; }
        }

        public void FillControls(IList<EventLogEntry> eventLogEntries)
        {
            gridView.BeginUpdate();
            _moveLast = false;
            // Replaces both the collection and the binding; references held to the old collection
            // no longer affect the grid.
            DataSource = _eventLogEntryCollection = new EventLogEntryCollection(eventLogEntries.ToList());
            _moveLast = true;
            // Clears any sort the user chose and sorts by LoggedOn ascending again, so MoveLast
            // below lands on the newest entry.
            gridView.ClearSorting();
            gridView.Columns["LoggedOn"].SortOrder =ColumnSortOrder.Ascending; 
            gridView.EndUpdate();
            gridView.RefreshData();
            gridView.MoveLast();

        }

        #region Properties

        public int SelectedId
        {
            // Worked out from the grid on each read; nothing is cached.
            get { return GetSelectedIdFromGrid(); }
        }

        public string GridColumnLoggedOnCaption { get; set; }

        public string GridColumnEmployeeLastNameCaption { get; set; }

        public string GridColumnEmployeeFirstNameCaption { get; set; }

        public string GridColumnEmployeeTAIdCaption { get; set; }

        public string GridColumnEmployeeGroupCaption { get; set; }

        public string GridColumnTerminalCaption { get; set; }

        public string GridColumnEventTypeCodeCaption { get; set; }

        public string GridColumnEventTypeNameCaption { get; set; }

        public string GridColumnIsAddedCaption { get; set; }
        
        public string GridColumnIsDeletedCaption { get; set; }
   
        public string GridColumnEmployeeGroupNullText { get; set; }
  
        public string GridColumnGroupRepositoryColumnNameCaption { get; set; }
              
        /// <summary>
        /// Set-only; each target gets the caption only if that item exists when the value is set.
        /// </summary>
        public string ItemUndelEventCaption
        {
            set
            {
                if (_toolbarItemUndelEvent != null) _toolbarItemUndelEvent.Caption = value;
                if (_popupMenuItemUndelEvent != null) _popupMenuItemUndelEvent.Caption = value;
            }
        }

        public string ButtonClearText
        {
            set
            {
                // Ignored if the Clear button hasn't been created yet.
                if (_btnClear != null)
                    _btnClear.Caption = value;
            }
        }

        #endregion

      
        private void ToolbarItemUndelEventClick(object sender, ItemClickEventArgs e)
        {
            // Forwards the undelete click to the events handler through OnUndelEventLogCommand.
            OnUndelEventLogCommand();
        }

        public void OnTestCommand()
        {
            // This and the other On methods below do nothing when no EventsHandler is set.
            EventsHandler?.OnTestCommand();
        }

        public void OnUndelEventLogCommand()
        {
            EventsHandler?.OnUndelEventLogCommand();
        }

        public void OnSelectedEventLogEntryMonitorChanged()
        {
            // Raised on every focus change, which gridView_FocusedRowChanged routes here.
            EventsHandler?.OnSelectedEventLogEntryMonitorChanged();
        }

        public void OnExportCommand()
        {
            EventsHandler?.OnExportCommand();
        }
    }
}
