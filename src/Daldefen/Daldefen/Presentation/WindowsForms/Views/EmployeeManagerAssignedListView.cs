/*
 * Shows a grid of the managers assigned to an employee, built on AssignedListView. FillControls
 * wraps the incoming managers in a CheckableEmployeeCollection and binds it as the DataSource, and
 * later updates, additions and removals change that same collection. Removal takes two steps:
 * GetSelectedRowsIds records the selected CheckableEmployee rows in _managersToRemove and returns
 * their IDs, and RemoveSelectedRow then removes those recorded rows, so the first call must come
 * before the second. The EmployeeAssign command state drives the assign and remove buttons, and
 * other commands except Refresh go to the base view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Linq;

using Dratara.Application.Services.LookAndFeel;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.Views;
using Dratara.Application.Services.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Collections;

using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Domain;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Presentation.WindowsForms.Common.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;



namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeManagerAssignedListView : AssignedListView, IEmployeeManagerAssignedListView
    {
        #region Event definitions

        public delegate void AddButtonClickDelegate();
        /// <summary>
        /// Raised by AddButtonClickEventHandlerExecute, which does nothing when no handler is
        /// attached.
        /// </summary>
        public event AddButtonClickDelegate AddButtonClickEventHandler;
        #endregion

        /// <summary>
        /// Created by FillControls, which must run before UpdateSelectedRow, AddRowsAndSelectIt,
        /// RemoveSelectedRow or ShowSelectedRowInfoDeletedByAnotherUser use it.
        /// </summary>
        private CheckableEmployeeCollection _managerCollection;
        /// <summary>
        /// Holds the rows recorded by the latest GetSelectedRowsIds call and stays null until that
        /// method first runs.
        /// </summary>
        private List<CheckableEmployee> _managersToRemove; 

        #region Properties
       
        public bool CanAdd { get; set; }
        public int MasterEmployeeId { get; set; }
        #endregion

        private System.ComponentModel.IContainer components = null;


        #region Constructors

        public EmployeeManagerAssignedListView():base()
        {
            InitializeComponent();
        }
        #endregion Constructors

        public void AddButtonClickEventHandlerExecute()
        {
            if (AddButtonClickEventHandler != null)
                AddButtonClickEventHandler();
        }

        protected override void InitGridColumns()
        {
            // The numeric argument sets each column's order, 1 to 4. The three caption properties
            // are read when this method runs, so values assigned afterwards do not reach these
            // columns.
            AddColumnToGrid(GridControlHelper
            .CreateColumn("DaldefenID", 1, false)
            .Caption("DALDEFEN ID")
            .Width(70));

            AddColumnToGrid(GridControlHelper
            .CreateColumn("FirstName", 2, false)
            .Caption(GridColumnFirstNameCaption)
            .Width(250));

            AddColumnToGrid(GridControlHelper
            .CreateColumn("LastName", 3, false)
            .Caption(GridColumnLastNameCaption)
            .Width(250));

            AddColumnToGrid(GridControlHelper
            .CreateColumn("GroupName", 4, false)
            .Caption(GridColumnGroupNameCaption)
            .Width(250));
        }


        #region Command state support

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The assign and remove-assign buttons both take the enabled and visible state of
                // this one command.
                case RangeCommandCodes.EmployeeAssign:
                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    RemoveAssignButtonEnabled = IsEnabled(commandState);
                    RemoveAssignButtonVisibility = IsVisible(commandState);

                    AssignButtonEnabled = IsEnabled(commandState);
                    AssignButtonVisibility = IsVisible(commandState);
                    break;

                // A Refresh state is consumed here and never reaches the base implementation.
                case MainListCommandCodes.Refresh:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
         }

        #endregion

        #region IAssignedListView members
        public override Object GetSelectedRowId()
        {
            var employee = FocusedRow as CheckableEmployee;
            // Returns -7000 when the focused row is missing or is not a CheckableEmployee.
            return employee == null ? -7000 : employee.ID;
        }

        public override int[] GetSelectedRowsIds()
        {
            var idsToRemove = new List<int>();
            // A new list is made on each call, so RemoveSelectedRow acts only on the latest
            // selection.
            _managersToRemove = new List<CheckableEmployee>();

            foreach (var rowHandle in gridView.GetSelectedRows())
            {
                var manager = gridView.GetRow(rowHandle) as CheckableEmployee;
                // Rows that are not CheckableEmployee objects are skipped, which keeps the
                // returned IDs and the recorded rows matched.
                if (manager == null)
                {
                    continue;
                }

                _managersToRemove.Add(manager);
                idsToRemove.Add(manager.ID);
            }

            return idsToRemove.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;

            var employee = data as CheckableEmployee;
            if (employee == null)
                throw new ArgumentException("Invalid param type", "data");

            // Single throws unless exactly one item has the ID. Assigning by index keeps the
            // replacement at the old row's position.
            int index = _managerCollection.IndexOf(_managerCollection.Single(ap => ap.ID == employee.ID));
            _managerCollection[index] = employee;
        }

        public override void AddRowsAndSelectIt(object data)
        {
            // Only a List<CheckableEmployee> is accepted. Null, an array or any other type throws
            // ArgumentException.
            var employees = data as List<CheckableEmployee>;
            if (employees == null)
                throw new ArgumentException("Invalid param type", "data");

            foreach (var employee in employees)
            {
                _managerCollection.Add(employee);
            }

            // Moves focus to the last row, which is the last added employee when the list was not
            // empty.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // Works from a copy of the recorded rows. For example, if rows with IDs 4 and 9 were
            // selected, GetSelectedRowsIds returned [4, 9], and this loop removes both IDs from
            // the collection.
            var selectedRows = new CheckableEmployee[_managersToRemove.Count];
            _managersToRemove.CopyTo(selectedRows);
            // BeginUpdate and EndUpdate wrap the loop so the grid redraws once instead of once per
            // removal.
            gridView.BeginUpdate();
            foreach (var employee in selectedRows)
            {
                _managerCollection.RemoveById(employee.ID);
            }
            gridView.EndUpdate();
        }

        public override void OnRemoveAssignCommand()
        {
            base.OnRemoveAssignCommand();
            // After the base removal runs, the list is refreshed so it shows the current
            // assignments.
            OnRefreshCommand();
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Marks the focused row as deleted if it is an Employee. ResetBindings makes the grid
            // read every row again so the change shows.
            var position = FocusedRow as Employee;
            if (position != null)
                position.ModificationInfo.Deleted = true;
            _managerCollection.ResetBindings();
        }

        public IEmployeeManagerAssignedListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException when the base handler does not implement this
            // interface.
            get { return (IEmployeeManagerAssignedListViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        public void FillControls(CheckableEmployee[] managers)
        {
            // Replaces any earlier collection. A null managers array makes ToList throw
            // ArgumentNullException.
            _managerCollection = new CheckableEmployeeCollection(managers.ToList());
            DataSource = _managerCollection;
        }
        public void SetControlsAsDisabled()
        {
            // Disables the whole toolbar and hides every link in the popup menu, so neither route
            // can start a command.
            AssignedListControlToolbar.Enabled = false;

            foreach (DevExpress.XtraBars.BarItemLink barItemLink in popupMenu.ItemLinks)
                barItemLink.Visible = false;
        }

        #region Events

        public void OnTestCommand()
        {
            // The handler call is skipped when no EventsHandler is set.
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, then base cleanup
            // always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
