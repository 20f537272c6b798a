/*
 * Shows employees in a grid with a tick per row for an assign dialog and reports which of them are
 * ticked. FillControls wraps the given list in a CheckableEmployeeCollection, keeps it in
 * _employees and binds it as the DataSource. IsAnyRowSelected, UpdateSelectedRow and
 * ShowSelectedRowInfoDeletedByAnotherUser all read _employees, so FillControls must run first.
 * "Selected" means each employee's Selected flag, except in GetSelectedRow and GetSelectedRowId,
 * which use the focused row.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeSelectorView : DaldefenAssignView, IEmployeeSelectorView
    {
        /// <summary>
        /// Set only by FillControls and null before the first fill.
        /// </summary>
        private CheckableEmployeeCollection _employees;

        public EmployeeSelectorView()
        {
            InitializeComponent();
        }

        #region IGroupAssignEmployeeView Members

        /// <summary>
        /// Adds six columns, each 150 wide except Phone, which is 200.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("DaldefenID", 2, false, 0, "", -1).Caption(GridColumnDaldefenIDCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 3, false, 0, "", -1).Caption(GridColumnLastNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 4, false, 0, "", -1).Caption(GridColumnFirstNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 5, false, 0, "", -1).Caption(GridColumnGroupNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Email", 6, false, 0, "", -1).Caption(GridColumnEmailCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Phone", 7, false, 0, "", -1).Caption(GridColumnPhoneCaption).Width(200));
        }

        public override bool IsAnyRowSelected()
        {
            // Checks every employee in _employees, while GetSelectedEmployeesOnGrid checks only
            // the rows that gridView reports.
            return _employees.Any(e => e.Selected);
        }

        /// <summary>
        /// Ok drives btnOK directly. IsEnabled sets whether it is enabled, and it is hidden only
        /// for CommandState.Hidden. Enable is ignored on purpose, and any other command goes to the
        /// base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case StandardCommandCode.Ok:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;
                case StandardCommandCode.Enable:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public IGroupAssignEmployeeViewEvents EventsHandler
        {
            // The explicit cast throws InvalidCastException if the stored handler does not
            // implement IGroupAssignEmployeeViewEvents.
            get { return (IGroupAssignEmployeeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = (IAssignViewEvents)value; }
        }

        public void FillControls(IList<CheckableEmployee> employees)
        {
            // A new collection replaces the old one, so objects swapped in by UpdateSelectedRow
            // are not kept after a refill.
            _employees = new CheckableEmployeeCollection(employees);
            DataSource = _employees;
        }

        public void InitColumns()
        {
            ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonYesToAll,
                ConfirmationButtonNo, ConfirmationButtonNoToAll);
        }

        public CheckableEmployee GetSelectedRow()
        {
            return FocusedRow as CheckableEmployee;
        }

        public override object GetSelectedRowId()
        {
            CheckableEmployee d = FocusedRow as CheckableEmployee;
            // Null when no row is focused or when the focused row is not a CheckableEmployee.
            return d?.ID;
        }

        public override object[] GetSelectedRowIds()
        {
            var selectedEmployeesOnGrid = GetSelectedEmployeesOnGrid();

            // The IDs are boxed to object and keep the grid's row order.
            return selectedEmployeesOnGrid.Select(t => t.ID).Cast<object>().ToArray();
        }

        public CheckableEmployee[] GetSelectedRows()
        {
            return GetSelectedEmployeesOnGrid().ToArray();
        }

        private IEnumerable<CheckableEmployee> GetSelectedEmployeesOnGrid()
        {
            var selected = new List<CheckableEmployee>();
            // Reads rows 0 to RowCount-1 in order and skips any row whose object is not a
            // CheckableEmployee.
            for (int i = 0; i < gridView.RowCount; i++)
            {
                CheckableEmployee employee = gridView.GetRow(i) as CheckableEmployee;

                if (employee != null && employee.Selected)
                    selected.Add(employee);
            }

            return selected;
        }

        #endregion

        #region IGroupAssignEmployeeView Members

        public string GridColumnCheckedCaption { get; set; }

        public string GridColumnDaldefenIDCaption { get; set; }

        public string GridColumnLastNameCaption { get; set; }

        public string GridColumnFirstNameCaption { get; set; }

        public string GridColumnGroupNameCaption { get; set; }

        public string GridColumnCalendarNameCaption { get; set; }

        public string GridColumnEmailCaption { get; set; }

        public string GridColumnPhoneCaption { get; set; }

        public string ConfirmationButtonYes { get; set; }

        public string ConfirmationButtonYesToAll { get; set; }

        public string ConfirmationButtonNo { get; set; }

        public string ConfirmationButtonNoToAll { get; set; }
        #endregion IGroupAssignEmployeeView Members

        public override void UpdateSelectedRow(object data)
        {
            CheckableEmployee employee = data as CheckableEmployee;
            if (employee == null)
                throw new ArgumentException("Invalid param type", "data");

            // Finds the stored employee with the same ID and puts the new object at its index.
            // Single throws InvalidOperationException if no stored employee has that ID, or if
            // more than one does.
            _employees[_employees.IndexOf(_employees.Single(checkableEmployee => checkableEmployee.ID == employee.ID))] = employee;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            // Only the focused employee is marked. ResetBindings runs even when nothing was
            // marked.
            CheckableEmployee employee = FocusedRow as CheckableEmployee;
            if (employee != null) employee.State = ObjectState.DeletedByAnotherUser;
            _employees.ResetBindings();
        }
    }
}
