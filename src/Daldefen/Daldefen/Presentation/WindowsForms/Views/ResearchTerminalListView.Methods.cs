/*
 * Shows a grid of CheckableTerminal rows with lookup columns for terminal and communication types,
 * and maps the grid's focus and selection back to terminals. FillControls must run first: it
 * stores the two type tables and wraps the terminals in a BindingList. InitColumns then builds the
 * columns, and its lookup editors read those tables. Row updates and deleted-by-another-user
 * marking work on that same BindingList, so the grid refreshes through its change notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using System;
using DevExpress.XtraEditors.Repository;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ResearchTerminalListView : DaldefenAssignView, IResearchTerminalListView
    {
        /// <summary>
        /// Set only by FillControls, so IsAnyRowSelected and UpdateSelectedRow depend on
        /// FillControls having run.
        /// </summary>
        private BindingList<CheckableTerminal> _terminals;
        private RepositoryItemLookUpEdit _terminalTypesRepositoryItem;
        private RepositoryItemLookUpEdit _communicationTypesRepositoryItem;
        /// <summary>
        /// Both tables are bound to lookup editors only when InitGridColumns runs. Calling
        /// FillControls again later does not rebind columns that already exist.
        /// </summary>
        private DataTable _terminalTypes;
        private DataTable _communicationInterfacesTypes;

        public ResearchTerminalListView()
        {
            InitializeComponent();
        }

        #region IResearchTerminalListView Members

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnTerminalTAIDCaption { get; set; }

        public string GridColumnLastNameCaption { get; set; }

        public string GridColumnTerminalTypeCaption { get; set; }

        public string GridColumnCommunicationTypeCaption { get; set; }

        public string GridColumnCommunicationIPAddressCaption { get; set; }

        public string GridColumnCommunicationIPPortNumberCaption { get; set; }

        public string GridColumnCommunicationSerialPortNumberCaption { get; set; }

        public string ConfirmationButtonYes { get; set; }

        public string ConfirmationButtonYesToAll { get; set; }

        public string ConfirmationButtonNo { get; set; }

        public string ConfirmationButtonNoToAll { get; set; }

        #endregion

        #region IView Members

        protected override void InitGridColumns()
        {
            EnableMultiSelect(false);

            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalTAID", 1).Caption(GridColumnTerminalTAIDCaption).Width(150));

            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2).Caption(GridColumnLastNameCaption).Width(300));

            // The lookup stores the terminal's ID value and displays the matching row's Name. A
            // single visible Name column is used and its header is hidden.
            _terminalTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            _terminalTypesRepositoryItem.DataSource = _terminalTypes;
            AddColumnToGrid(GridControlHelper.CreateColumn("TerminalType", 3).Caption(GridColumnTerminalTypeCaption).RepositoryItem(_terminalTypesRepositoryItem).Width(300));

            _communicationTypesRepositoryItem = RepositoryItemHelper.CreateItemLookUpEdit("Name", "ID").ShowHeader(false).AddColumn("Name");
            _communicationTypesRepositoryItem.DataSource = _communicationInterfacesTypes;
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationType", 4).Caption(GridColumnCommunicationTypeCaption).Width(250).RepositoryItem(_communicationTypesRepositoryItem));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPAddress", 5).Caption(GridColumnCommunicationIPAddressCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationIPPortNumber", 6).Caption(GridColumnCommunicationIPPortNumberCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("CommunicationSerialPortNumber", 7).Caption(GridColumnCommunicationSerialPortNumberCaption).Width(150));
            // A trailing column with the field name "undefined" and no caption is added, 200 wide.
            AddColumnToGrid(GridControlHelper.CreateColumn("undefined", 8).Width(200).ShowCaption(false));
        }

        public override bool IsAnyRowSelected()
        {
            // Reads each terminal's own Selected flag rather than the grid selection, so it is
            // true when any terminal has Selected set.
            return _terminals.Any(e => e.Selected);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // For command code 1036 the OK button's state follows the command. The button is
                // enabled per IsEnabled and hidden only when commandState is the enum's zero
                // value.
                case 1036:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = (commandState == 0) ? false : true;
                    break;
                // Code 1 is swallowed here and is not passed to the base view.
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        #region IDialog Members

        /// <summary>
        /// Both accessors cast. Setting a value that does not also implement IAssignViewEvents
        /// throws InvalidCastException.
        /// </summary>
        public IGroupAssignEmployeeViewEvents EventsHandler
        {
            get
            {
                return (IGroupAssignEmployeeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = (IAssignViewEvents)value;
            }
        }
        #endregion

        public void FillControls(DataTable terminalTypes, DataTable communicationInterfacesTypes, List<CheckableTerminal> terminals)
        {
            _terminalTypes = terminalTypes;
            _communicationInterfacesTypes = communicationInterfacesTypes;
            // The BindingList wraps the passed list instead of copying it, so row replacements in
            // UpdateSelectedRow also change the caller's list.
            _terminals = new BindingList<CheckableTerminal>(terminals);
            DataSource = _terminals;
            ButtonSelectAllVisible = false;
            ButtonDeselectAllVisible = false;
        }

        public void InitColumns()
        {
            // Existing columns are cleared before rebuilding, so calling this again with new
            // tables does not duplicate columns.
            ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // The four caption properties must be set beforehand, because they become the Yes, Yes
            // to all, No and No to all button texts.
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonYesToAll, ConfirmationButtonNo, ConfirmationButtonNoToAll);
        }

        public override object GetSelectedRowId()
        {
            // Returns null when no row is focused or the focused row is not a CheckableTerminal.
            if (FocusedRow is CheckableTerminal ar)
                return ar.ID;
            return null;
        }

        public CheckableTerminal GetSelectedRow()
        {
            if (FocusedRow is CheckableTerminal ar)
                return ar;
            return null;
        }

        public override object[] GetSelectedRowIds()
        {
            int[] rowHandles = GetSelectedRowsHandles();
            // Every selected handle must map to a CheckableTerminal, because ar.ID is read without
            // a null check.
            return rowHandles.Select(rowHandle => GetRow(rowHandle) as CheckableTerminal).Select(ar => ar.ID).Cast<object>().ToArray();
        }

        public CheckableTerminal[] GetSelectedRows()
        {
            int[] rowHandles = GetSelectedRowsHandles();
            // Here a handle whose row is not a CheckableTerminal yields a null entry.
            return rowHandles.Select(rowHandle => GetRow(rowHandle) as CheckableTerminal).Select(ar => ar).ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            var terminal = data as CheckableTerminal;
            if (terminal == null)
                throw new ArgumentException("Invalid param type", "data");
            // The row is matched by ID. Single throws if no terminal or more than one has that ID.
            // For example, with IDs 3, 7 and 9, updating ID 7 replaces index 1, and the indexer
            // set raises ItemChanged so the grid redraws that row.
            _terminals[_terminals.IndexOf(_terminals.Single(t => t.ID == terminal.ID))] = terminal;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var terminal = FocusedRow as CheckableTerminal;
            // Only the state value is changed; the row stays in the list.
            if (terminal != null)
                terminal.State = 4;
            // ResetBindings runs even when no terminal is focused, and makes the grid re-read
            // every row so the new State shows.
            _terminals.ResetBindings();
        }
    }
}
