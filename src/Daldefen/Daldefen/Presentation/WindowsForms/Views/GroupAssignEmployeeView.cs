/*
 * Shows employees as checkable rows in a grid and reports which rows are checked or focused
 * through the IGroupAssignEmployeeView members. FillControls wraps the given list in a
 * CheckableEmployeeCollection, keeps it in _employees and binds it as the grid's data source.
 * IsAnyRowSelected, UpdateSelectedRow and ShowSelectedRowInfoDeletedByAnotherUser read or change
 * that field, so FillControls must run before them. InitColumns clears the existing controls and
 * then adds grid columns, taking their captions from the caption properties, so those properties
 * should be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class GroupAssignEmployeeView : DaldefenAssignView, IGroupAssignEmployeeView
    {
        /// <summary>
        /// Set only by FillControls and null until then, so members that read it throw a
        /// NullReferenceException if they are called first.
        /// </summary>
        private CheckableEmployeeCollection _employees;

        public GroupAssignEmployeeView()
        {
            InitializeComponent();
            
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("DaldefenID", 2).Caption(GridColumnDaldefenIDCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("LastName", 3).Caption(GridColumnLastNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("FirstName", 4).Caption(GridColumnFirstNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("GroupName", 5).Caption(GridColumnGroupNameCaption).Width(150));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 6).Caption(GridColumnDescriptionCaption).Width(150));
        }

        public override bool IsAnyRowSelected()
        {
            // Reads the bound collection directly, while GetSelectedRows and GetSelectedRowIds go
            // through gridView rows instead.
            return _employees.Any(e => e.Selected);
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // The OK button is enabled according to IsEnabled and is hidden only when the
                // state is NotAvailable.
                case Dratara.Daldefen.Application.Commands.GroupAssignEmployeeCommandCode.OkGroupAssignEmployee:
                    btnOK.Enabled = IsEnabled(commandState);
                    btnOK.Visible = commandState != CommandState.NotAvailable;
                    break;
                // SaveSelection stops here, so it never reaches base.SetCommandState.
                case Dratara.Daldefen.Application.Commands.CommonCommandCode.SaveSelection:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region [IAssignView Members]

        public new IGroupAssignEmployeeViewEvents EventsHandler
        {
            // A hard cast, so it throws InvalidCastException if the stored handler does not
            // implement IGroupAssignEmployeeViewEvents.
            get { return (IGroupAssignEmployeeViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(List<CheckableEmployee> employees)
        {
            // Each call replaces the collection, so code holding the earlier collection no longer
            // affects the grid.
            _employees = new CheckableEmployeeCollection(employees);
            base.DataSource = _employees;
        }

        public void InitColumns()
        {
            base.ClearControls();
            InitGridColumns();
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            return ConfirmationMessageBox.Show(title, message, ConfirmationButtonYes, ConfirmationButtonYesToAll, ConfirmationButtonNo, ConfirmationButtonNoToAll);
        }

        /// <summary>
        /// Returns the focused row, not the checked ones, and returns null when nothing is focused
        /// or the row is not a CheckableEmployee.
        /// </summary>
        public new CheckableEmployee GetSelectedRow()
        {
            return base.FocusedRow as CheckableEmployee;
        }

        public override object GetSelectedRowId()
        {
            CheckableEmployee employee = base.FocusedRow as CheckableEmployee;
            // Yields null when no employee row is focused.
            return employee?.ID;
        }

        public CheckableEmployee[] GetSelectedRows()
        {
            return GetSelectedEmployeesOnGrid().ToArray();
        }

        private IEnumerable<CheckableEmployee> GetSelectedEmployeesOnGrid()
        {
            List<CheckableEmployee> result = new List<CheckableEmployee>();
            for (int i = 0; i < gridView.RowCount; i++)
            {
                // The as-cast together with the null check skips any row that is not a
                // CheckableEmployee.
                CheckableEmployee employee = gridView.GetRow(i) as CheckableEmployee;
                if (employee != null && employee.Selected)
                    result.Add(employee);
            }
            return result;
        }

        public override object[] GetSelectedRowIds()
        {
            IEnumerable<CheckableEmployee> checkedEmployees = GetSelectedEmployeesOnGrid();
            // Cast<object> boxes each ID so the result fits the object[] return type.
            return checkedEmployees.Select(t => t.ID).Cast<object>().ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            CheckableEmployee employee = data as CheckableEmployee;
            if (employee == null)
                throw new ArgumentException("Invalid param type", "data");
            // Single throws InvalidOperationException when no employee or more than one has that
            // ID. Replacing by index keeps the row at its position in the grid.
            int index = _employees.IndexOf(_employees.Single(checkableEmployee => checkableEmployee.ID == employee.ID));
            _employees[index] = employee;
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var focusedEmployee = base.FocusedRow as CheckableEmployee;
            if (focusedEmployee != null)
                focusedEmployee.State = Dratara.Daldefen.Domain.Enumerations.ObjectState.Deleted;
            // Refreshes the bound grid so that the Deleted state is shown. It runs even when no
            // employee is focused.
            _employees.ResetBindings();
        }

        #endregion
    }
}
