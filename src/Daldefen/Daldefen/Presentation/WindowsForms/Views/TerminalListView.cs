/*
 * Presents a list of terminals in a grid and turns the user's menu and toolbar clicks into calls
 * on an ITerminalListViewEvents handler. FillWorkMode sets WorkMode, which decides in
 * InitGridColumns which columns are built and in popupMenu_BeforePopup whether the terminal
 * commands are visible. FillControls binds a TerminalCollection to the grid, and FillDictionaries
 * supplies the lookup tables for the terminal type and communication type columns. SetCommandState
 * enables or disables the send, read and recover buttons from the focused Terminal's IsAdditional
 * and TerminalType. The row methods keep _terminalCollection in step with changes made elsewhere,
 * matching terminals by ID.
 */
#region USING

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core;
using Dratara.Daldefen.Presentation.Utils.Helpers;
using Dratara.Daldefen.Domain.Enumerations;
using ListView = Dratara.Presentation.WindowsForms.StandardView.Core.ListView;
using DaldefenMasterWorkModeTypes = Dratara.Daldefen.Domain.Enumerations.WorkMode.DaldefenMasterWorkModeTypes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using Dratara.Presentation.Utils.Helpers;
using System.Linq;
using System.Data;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// View of list of terminals
    /// </summary>
    public partial class TerminalListView : ListView, ITerminalListView
    {
        /// <summary>
        /// Creates three popup menu items that act on the focused terminal and two toolbar buttons
        /// that act on all terminals, then wires their click handlers. The captions given here are
        /// replaced whenever the localizable Label and Caption setters at the end of the class are
        /// assigned.
        /// </summary>
        public TerminalListView()
        {
            InitializeComponent();

            sendConfigurationToSelectedTerminalBarButton = AddBarItemToPopUpMenu("SendConfigurationToSelectedTerminalBarButton", "Wyślij konfigurację", 6, Resources.V302_sendconfig_16x16, true);
            sendConfigurationToSelectedTerminalBarButton.Tag = true;
            sendConfigurationToSelectedTerminalBarButton.ItemClick += sendConfigurationToSelectedTerminalBarButton_ItemClick;
            sendConfigurationToAllBarButton = ListControlToolbar.AddBarButton("SendConfigurationToAllBarButton", "Wyślij konfigurację", 7, Resources.V302_sendconfig_16x16, true, BarItemLinkAlignment.Right);
            sendConfigurationToAllBarButton.ItemClick += sendConfigurationToAllBarButton_ItemClick;

            readEventsFromSelectedTerminalBarButton = AddBarItemToPopUpMenu("readEventsFromSelectedTerminalBarButton", "Read events", 7, Resources.V302_get_events_16x16, true);
            readEventsFromSelectedTerminalBarButton.Tag = true;
            readEventsFromSelectedTerminalBarButton.ItemClick += readEventsFromSelectedTerminalBarButton_ItemClick;

            readEventsFromAllTerminalsBarButton = ListControlToolbar.AddBarButton("readEventsFromAllTerminalsBarButton", "Read events from all terminals", 7, Resources.V302_get_events_16x16, true, BarItemLinkAlignment.Right);
            readEventsFromAllTerminalsBarButton.ItemClick += readEventsFromAllTerminalsBarButton_ItemClick;
            
            recoverRemovedEventsFromSelectedTerminalBarButton = AddBarItemToPopUpMenu("RecoverRemovedEventsFromSelectedTerminalBarButton", "recover removed events from device", 8, Resources.V302_sendconfig_16x16, true);
            recoverRemovedEventsFromSelectedTerminalBarButton.Tag = true;
            recoverRemovedEventsFromSelectedTerminalBarButton.ItemClick += recoverRemovedEventsFromSelectedTerminalBarButton_ItemClick;

            // Visibility is settled each time the menu opens rather than once here, because
            // WorkMode and the row count can change after construction.
            popupMenu.BeforePopup += popupMenu_BeforePopup;
        }

        /// <summary>
        /// Reads _terminalCollection, so FillControls must have assigned it before the menu is
        /// first opened.
        /// </summary>
        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            
            // With rows present, all five commands are shown only in ComStandardEvo mode. With an
            // empty list, only the three selected-terminal items are hidden, and the two
            // all-terminal buttons keep whatever visibility they had before.
            if (_terminalCollection.Count > 0)
            {
                sendConfigurationToAllBarButton.Visibility = WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo ? BarItemVisibility.Always : BarItemVisibility.Never;
                sendConfigurationToSelectedTerminalBarButton.Visibility = WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo ? BarItemVisibility.Always : BarItemVisibility.Never;
                readEventsFromAllTerminalsBarButton.Visibility = WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo ? BarItemVisibility.Always : BarItemVisibility.Never;
                readEventsFromSelectedTerminalBarButton.Visibility = WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo ? BarItemVisibility.Always : BarItemVisibility.Never;
                recoverRemovedEventsFromSelectedTerminalBarButton.Visibility = WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            else
            {
                sendConfigurationToSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;
                readEventsFromSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;
                recoverRemovedEventsFromSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;               
            }
        }

        /// <summary>
        /// Runs the base handling first and then hides the three items that need a focused
        /// terminal, since none is selected.
        /// </summary>
        protected override void OnEmptyRowSelected()
        {
            base.OnEmptyRowSelected();
            sendConfigurationToSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;
            readEventsFromSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;
            recoverRemovedEventsFromSelectedTerminalBarButton.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Prevent of edit additional terminal
        /// </summary>
        public override void OnMouseDoubleClick()
        {
            // A focused row that is not a Terminal, or no row at all, gives null and falls through
            // to the base double-click handling.
            var t = FocusedRow as Terminal;
            if (t != null && t.IsAdditional)
            {
                //do nothing
            }
            else
                base.OnMouseDoubleClick();
        }

        private void readEventsFromAllTerminalsBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnReadEventsFromAllTerminalsCommand();
        }

        private void sendConfigurationToAllBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnSendConfigurationToAllCommand();
        }

        /// <summary>
        /// DevExpress uses negative row handles for no focused row and for special rows such as the
        /// auto-filter row shown by this grid, so only a real data row starts the command.
        /// </summary>
        private void readEventsFromSelectedTerminalBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
                OnReadEventsFromSelectedTerminalCommand();
        }
        private void sendConfigurationToSelectedTerminalBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
                OnSendConfigurationToSelectedTerminalCommand();
        }
        private void recoverRemovedEventsFromSelectedTerminalBarButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView.FocusedRowHandle >= 0)
                OnRecoverRemovedEventsFromSelectedTerminalCommand();
        }

        /// <summary>
        /// The column set depends on WorkMode at the moment this runs, so FillWorkMode must be
        /// called first for the ComStandardEvo columns to appear. The caption properties are also
        /// read here, so they need their values before this method runs.
        /// </summary>
        protected override void InitGridColumns()
        {
            gridView.OptionsView.ShowDetailButtons = false;

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1)
                .Caption(GridColumnNameCaption)
                .Width(200));

            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 2)
                .Caption(GridColumnTeminalIDCaption)
                .Width(200));

            // Built but hidden; the user can still show it through the grid's column
            // customization.
            AddColumnToGrid(GridControlHelper.CreateColumn("IsActive", 3)
                .Caption(GridColumnIsActiveCaption)
                .FixedWidth(true)
                .Width(60)
                .Visible(false));
            
            if (WorkMode == DaldefenMasterWorkModeTypes.ComStandardEvo)
            {
                // The lookup shows the Name of the dictionary row whose ID matches the cell value.
                // This replaces any item FillDictionaries created earlier, so dictionaries filled
                // before this call are not seen by the grid.
                _terminalRepositoryItem = RepositoryItemHelper
                    .CreateItemLookUpEdit("Name", "ID", 0)
                    .ShowHeader(false)
                    .AddColumn("Name", "")
                    .NullText(GridColumnGroupNullText);

                AddColumnToGrid(GridControlHelper.CreateColumn("TerminalType", 4)
                   .RepositoryItem(_terminalRepositoryItem)
                   .Caption(GridColumnTeminalType)
                   .Width(100));

                _communicationTypesRepositoryItem = RepositoryItemHelper
                    .CreateItemLookUpEdit("Name", "ID", 0)
                    .ShowHeader(false)
                    .AddColumn("Name", "")
                    .NullText(GridColumnGroupNullText);

                AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationType", 5)
                    .RepositoryItem(_communicationTypesRepositoryItem)
                    .Caption(GridColumnCommunicationType)
                    .Width(100));

                AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddressFull", 6)
                    .Caption(GridColumnCommunicationIPAddress)
                    .Width(150));

                AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationSerialPortNumber", 7)
                    .Caption(GridColumnCommunicationSerialPortNumber)
                    .Width(120));

                AddColumnToGrid(GridControlHelper.CreateColumn("IsAdditional", 7)
                    .Caption(GridColumnIsAdditional)
                    .FixedWidth(true)
                    .Width(60));

                AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(800));

                // Enables the group panel that the designer turned off, so the grouping set up by
                // DefineSorting can be seen and changed.
                gridView.OptionsView.ShowGroupPanel = true;
                DefineSorting();
            }
            else
                AddColumnToGrid(GridControlHelper.CreateColumn("Description", 8)
                    .Caption(GridColumnDescriptionCaption)
                    .Width(800));
        }

        /// <summary>
        /// The group count of 2 passed to ClearAndAddRange makes both sort entries grouping
        /// columns: rows are grouped by CommunicationType in ascending order and then by
        /// TerminalType. BeginSort and EndSort make the grid apply the change once instead of after
        /// each entry.
        /// </summary>
        private void DefineSorting()
        {
            gridView.BeginSort();
            gridView.SortInfo.ClearAndAddRange(
                new []
                {
                    new GridColumnSortInfo(gridView.Columns["CommunicationType"], ColumnSortOrder.Ascending),
                    new GridColumnSortInfo(gridView.Columns["TerminalType"], ColumnSortOrder.None)
                }, 2);
            gridView.EndSort();

            // Keeps CommunicationType and TerminalType visible as ordinary columns while they are
            // also used for grouping.
            gridView.OptionsView.ShowGroupedColumns = true;
        }

        /// <summary>
        /// Hide adding, editing and deleting buttons in DaldefenMaster mode and in Infinite mode and update terminal commands
        /// </summary>
        /// <param name="command"></param>
        /// <param name="commandState"></param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Runs on every call, so the add, edit and delete buttons stay hidden in these modes
            // whatever state the base class gives them.
            if (WorkMode == DaldefenMasterWorkModeTypes.DaldefenMaster || WorkMode == DaldefenMasterWorkModeTypes.Infinite )
            {
                AddButtonVisibility = BarItemVisibility.Never;
                EditButtonVisibility = BarItemVisibility.Never;
                DeleteButtonVisibility = BarItemVisibility.Never;
            }
            var terminal = FocusedRow as Terminal;
            switch (command.CommandCode)
            {
                // Ignores the commandState passed in. It is disabled for an additional terminal,
                // or when nothing is focused and the grid has no rows, and enabled in every other
                // case.
                case 4:
                    if ((terminal != null && terminal.IsAdditional) || (terminal == null && gridView.RowCount <= 0))
                        base.SetCommandState(command, CommandState.Disabled);
                    else
                        base.SetCommandState(command, CommandState.Enabled);
                    break;
                // Drives only the recover button and never reaches the base class. For example, a
                // non-additional terminal of TerminalType 1 with the command enabled turns the
                // button on, while TerminalType 2 or null turns it off. With no focused terminal
                // the button keeps its previous Enabled value.
                case 2034:
                    if (terminal != null)
                        recoverRemovedEventsFromSelectedTerminalBarButton.Enabled = (IsEnabled(commandState) && !terminal.IsAdditional && terminal.TerminalType != null && (terminal.TerminalType == 0 || terminal.TerminalType == 1));
                    break;
                // The all-terminals button also needs at least one row. The selected-terminal
                // button accepts any non-null TerminalType except 2, so type 3 is enabled here
                // although recover would reject it.
                case 2033:
                    readEventsFromAllTerminalsBarButton.Enabled = IsEnabled(commandState) && gridView.RowCount > 0;
                    if (terminal != null)
                        readEventsFromSelectedTerminalBarButton.Enabled = (IsEnabled(commandState) && !terminal.IsAdditional && terminal.TerminalType != null && terminal.TerminalType != 2);
                    break;
                case 2035:
                    sendConfigurationToAllBarButton.Enabled = IsEnabled(commandState) && gridView.RowCount > 0;
                    if (terminal != null)
                        sendConfigurationToSelectedTerminalBarButton.Enabled = (IsEnabled(commandState) && !terminal.IsAdditional && terminal.TerminalType != null && terminal.TerminalType != 2);
                    break;
                // This command is absorbed without reaching the base class, so its state never
                // changes.
                case 1:
                    break;
                // Every other command keeps the base behaviour.
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// The empty body replaces the base implementation, so nothing runs for toolbar images in
        /// this view.
        /// </summary>
        protected override void LoadToolbarItemsImages()
        {

        }
        #region ITerminalListView Members

        /// <summary>
        /// Returns the focused Terminal's ID, or -7000 when the focused row is not a Terminal or
        /// nothing is focused.
        /// </summary>
        public override Object GetSelectedRowId()
        {
            var terminal = FocusedRow as Terminal;
            return terminal != null ? terminal.ID : -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is Terminal))
                throw new ArgumentException("Invalid param type", "data");

            // Replaces the item with the same ID at its existing index, so its position in the
            // list is kept. Single throws if no terminal or more than one terminal has that ID.
            var terminal = data as Terminal;
            _terminalCollection[_terminalCollection.IndexOf(_terminalCollection.Single(ap => ap.ID == terminal.ID))] = terminal;
            // Also keeps the linked additional terminal in step: it is replaced in place when its
            // ID is already listed, otherwise appended as a new row.
            if (terminal.AdditionalTerminal != null)
            {
                if (_terminalCollection.Any(ap => ap.ID == terminal.AdditionalTerminal.ID))
                    _terminalCollection[_terminalCollection.IndexOf(_terminalCollection.Single(ap => ap.ID == terminal.AdditionalTerminal.ID))] = terminal.AdditionalTerminal;
                else
                    _terminalCollection.Add(terminal.AdditionalTerminal);
            }
        }

        /// <summary>
        /// Throws for anything but a Terminal. The new item goes to the end of the collection, and
        /// MoveLast then moves focus to the last row.
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is Terminal))
                throw new ArgumentException("Invalid param type", "data");

            _terminalCollection.Add(data as Terminal);
            MoveLast();
        }

        /// <summary>
        /// Removes the focused terminal and then raises the selection-changed handling so that
        /// dependent state follows the new focus.
        /// </summary>
        public override void RemoveSelectedRow()
        {
            _terminalCollection.Remove(FocusedRow as Terminal);
            OnSelectedRowChanged();
        }

        /// <summary>
        /// BeginUpdate and EndUpdate hold back the grid's redrawing while the collection changes,
        /// so it is redrawn once.
        /// </summary>
        public void RemoveRow(Int32 id)
        {
            gridView.BeginUpdate();
            _terminalCollection.RemoveById(id);
            gridView.EndUpdate();
        }
         /// <summary>
        /// Update state of object on grid to Forbidden edit
        /// </summary>
        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Marks the focused terminal ReadOnly and then calls ResetBindings, because changing
            // the State property alone does not make the bound grid redraw.
            var terminal = FocusedRow as Terminal;
            terminal.State = (byte) ObjectState.ReadOnly;
            _terminalCollection.ResetBindings();
        }
        #endregion

        #region ITerminalListViewEvents

        /// <summary>
        /// Hides the base property with a typed view of the same handler; the getter's cast throws
        /// if the stored handler does not implement ITerminalListViewEvents.
        /// </summary>
        public new ITerminalListViewEvents EventsHandler
        {
            get { return (ITerminalListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Fill controls
        /// </summary>
        /// <param name="terminals"></param>
        public void FillControls(IList<Terminal> terminals)
        {
            // ToList builds a new list, so rows added to or removed from the caller's list later
            // do not reach the grid. Each call replaces the previous collection and rebinds the
            // grid.
            _terminalCollection = new TerminalCollection(terminals.ToList());

            DataSource = _terminalCollection;
            // Opens every group, including those created by DefineSorting in ComStandardEvo mode,
            // so no terminals start out collapsed.
            gridView.ExpandAllGroups();
        }

        /// <summary>
        /// Fill work more
        /// </summary>
        /// <param name="workmode">DaldefenMaster or DaldefenMasterEvo</param>
        public void FillWorkMode(DaldefenMasterWorkModeTypes workmode)
        {
            // Must come before InitGridColumns and before the menu opens, since both read
            // WorkMode.
            WorkMode = workmode;
        }

        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        /// <summary>
        /// Creates a lookup item when none exists yet and attaches the table as its data source. It
        /// only affects the grid when run after InitGridColumns has created the items bound to the
        /// columns.
        /// </summary>
        public void FillDictionaries(DataTable teminalTypes, DataTable communicationInterfacesTypes)
        {
            if (_terminalRepositoryItem == null)
                _terminalRepositoryItem = new RepositoryItemLookUpEdit();
            _terminalRepositoryItem.DataSource = teminalTypes;
            if (_communicationTypesRepositoryItem == null)
                _communicationTypesRepositoryItem = new RepositoryItemLookUpEdit();
            _communicationTypesRepositoryItem.DataSource = communicationInterfacesTypes;
        }
       
        /// <summary>
        /// Invoked when user clicks TestCommand button
        /// </summary>
        public void OnTestCommand()
        {
            // With no handler attached, the click is ignored.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }
        
        /// <summary>
        /// Invoked when user clicks SendConfigurationToAllCommand button
        /// </summary>
        public void OnSendConfigurationToAllCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnSendConfigurationToAllCommand();
        }

        /// <summary>
        /// Invoked when user clicks ReadEventsFromAllTerminals button
        /// </summary>
        public void OnReadEventsFromAllTerminalsCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnReadEventsFromAllTerminalsCommand();
        }

        /// <summary>
        /// Checks for a focused data row again, so calls that come straight from outside the menu
        /// handlers still need a real row.
        /// </summary>
        public void OnRecoverRemovedEventsFromSelectedTerminalCommand()
        {
            if (gridView.FocusedRowHandle >= 0)
                if (EventsHandler != null)
                    EventsHandler.OnRecoverRemovedEventsFromSelectedTerminalCommand();
        }
        
        /// <summary>
        /// Invoked when user clicks SendConfigurationToSelectedTerminalCommand button
        /// </summary>
        public void OnSendConfigurationToSelectedTerminalCommand()
        {
            if (gridView.FocusedRowHandle >= 0)
                if (EventsHandler != null)
                    EventsHandler.OnSendConfigurationToSelectedTerminalCommand();
        }

        /// <summary>
        /// Invoked when user clicks ReadEventsFromSelectedTerminal button
        /// </summary>
        public void OnReadEventsFromSelectedTerminalCommand()
        {
            if (gridView.FocusedRowHandle >= 0)
                if (EventsHandler != null)
                    EventsHandler.OnReadEventsFromSelectedTerminalCommand();
        }
        #endregion

        #region ITerminalListViewLocalizableElements

        /// <summary>
        /// Captions read by InitGridColumns; their values must be set before the columns are built
        /// to appear in the headers.
        /// </summary>
        public string GridColumnCodeCaption { get; set; }
        



        public string GridColumnIsActiveCaption { get; set; }

        public string GridColumnTeminalIDCaption { get; set; }

        public string GridColumnTeminalType { get; set; }

        public string GridColumnCommunicationType { get; set; }

        public string GridColumnCommunicationIPAddress { get; set; }

        public string GridColumnCommunicationSerialPortNumber { get; set; }

        public string GridColumnIsAdditional { get; set; }

        public string GridColumnGroupNullText { get; set; }

        /// <summary>
        /// Write-only setters that pass the text straight to the bar items created in the
        /// constructor, so they can be used only after construction.
        /// </summary>
        public string LabelSendConfigurationToTerminalPopupMenuItem { set { sendConfigurationToSelectedTerminalBarButton.Caption = value; } }
        
        public string CaptionCommunicationSendConfigurationToAllTerminalsToolboxButton { set { sendConfigurationToAllBarButton.Caption = value; } }

        public string LabelReadEventsFromAllTerminalsToolboxMenuItem { set { readEventsFromAllTerminalsBarButton.Caption = value; } }

        public string LabelReadEventsFromTerminalPopupMenuItem { set { readEventsFromSelectedTerminalBarButton.Caption = value; } }

        public string LabelRecoverEventsFromSelectedTerminalPopupMenuItem { set { recoverRemovedEventsFromSelectedTerminalBarButton.Caption = value; } }
        #endregion
    }
}
