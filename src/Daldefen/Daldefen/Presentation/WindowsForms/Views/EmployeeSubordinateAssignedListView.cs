/*
 * Shows an employee's subordinates in a grid and keeps the bound EmployeeCollection in step with
 * add, update and remove operations. FillControls must run first, because it creates the
 * collection that the update, add, remove and deleted-mark calls work on. Removal happens in two
 * steps: GetSelectedRowsIds records the selected Employee rows and returns their IDs, then
 * RemoveSelectedRow deletes exactly the rows it recorded. Command states control the remove
 * button, and the OK command is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeSubordinateAssignedListView : AssignedListView,IEmployeeSubordinateAssignedListView
    {
          
        #region Private
        private EmployeeCollection _subordinateCollection;
        /// <summary>
        /// Rebuilt on every GetSelectedRowsIds call and null until the first one, so
        /// RemoveSelectedRow throws if it runs before that.
        /// </summary>
        private List<Employee> _subordinatesToRemove;
        #endregion
        #region Delegate

        public delegate void AddButtonClickDelegate();

        #endregion
               
        public event AddButtonClickDelegate AddButtonClickEventHandler;
		#region IAssignedListView
        
        public bool CanAdd { get; set; }

        public int MasterEmployeeId { get; set; }

        #endregion

        public EmployeeSubordinateAssignedListView()
        {
            InitializeComponent();
        }

        public void AddButtonClickEventHandlerExecute()
        {
            // Raises AddButtonClickEventHandler only when something is subscribed; otherwise
            // nothing happens.
            AddButtonClickEventHandler?.Invoke();
        }

        protected override void InitGridColumns()
        {

            //Id
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("DaldefenID", 1, false, 0,"",-1), "DALDEFEN ID"), 70));

            // These captions are read from the caption properties at the moment this runs, so set
            // those properties beforehand. Only the ID column has a fixed caption.
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("FirstName", 2, false, 0, "", -1), GridColumnFirstNameCaption), 250));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("LastName", 3, false, 0, "", -1), GridColumnLastNameCaption), 250));
            AddColumnToGrid(GridColumnExtension.Width(GridColumnExtension.Caption(GridControlHelper.CreateColumn("GroupName", 4, false, 0, "", -1), GridColumnGroupNameCaption), 250));

        }
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Remove controls both the enabled state and the visibility of the remove button.
                case (int)CommonCommandName.Remove:
                    {
                        RemoveAssignButtonEnabled = IsEnabled(commandState);
                        RemoveAssignButtonVisibility = IsVisible(commandState);
                        break;
                    }
                case (int)CommonCommandName.OK:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #region Public methods

        public override object GetSelectedRowId()
        {
            var currentEmployee = FocusedRow as Employee;
            // When no row is focused, or the focused row is not an Employee, -7000 is returned in
            // place of an ID.
            return currentEmployee?.ID ?? -7000;

        }
        public override int[] GetSelectedRowsIds()
        {
            var rowsIds = new List<int>();
            _subordinatesToRemove = new List<Employee>();
            foreach (var handle in gridView.GetSelectedRows())
            {
                var subordinate = gridView.GetRow(handle) as Employee;
                // Rows that are not Employee objects are skipped, so they appear neither in the
                // returned IDs nor in the removal list.
                if (subordinate == null)
                {
                    continue;
                }
                _subordinatesToRemove.Add(subordinate);
                rowsIds.Add(subordinate.ID);
            }
            return rowsIds.ToArray();
        }

        public override void UpdateSelectedRow(object data)
        {
            if (data == null)
                return;

            if (!(data is Employee))
                throw new System.ArgumentException("Invalid param type", "data");

            var subordinate = data as Employee;
            // Single throws unless exactly one entry has a matching ID. For example, with IDs 3, 5
            // and 8 and an incoming ID of 5, the entry at index 1 is replaced by the new object.
            var currentSubordinate = _subordinateCollection.Single(ap => ap.ID == subordinate.ID);
            int index = _subordinateCollection.IndexOf(currentSubordinate);
            _subordinateCollection[index] = subordinate;
        }

        public override void AddRowsAndSelectIt(object data)
        {

            // Only a List<Employee> or a subclass of it passes this check. An array, a single
            // Employee or null all throw.
            if (!(data is List<Employee>))
                throw new System.ArgumentException("Invalid param type", "data");
            var subordinatesToAdd = data as List<Employee>;
            foreach (var item in subordinatesToAdd)
            {
                _subordinateCollection.Add(item);
            }
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            // BeginUpdate and EndUpdate batch the removals, so the grid redraws once instead of
            // after each row.
            gridView.BeginUpdate();
            foreach (var subordinate in _subordinatesToRemove)
            {
                _subordinateCollection.RemoveById(subordinate.ID);
            }
            gridView.EndUpdate();
        }


        public override void OnRemoveAssignCommand()
        {
            base.OnRemoveAssignCommand();
            OnRefreshCommand();
        }


        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var currentSubordinate = FocusedRow as Employee;
            // The deleted flag is set only when an Employee row is focused, but ResetBindings
            // always runs so the grid re-reads its bound rows.
            if (currentSubordinate != null)
                currentSubordinate.ModificationInfo.Deleted = true;
            _subordinateCollection.ResetBindings();
        }
        #endregion


        #region IEmployeeSubordinateAssignedListView

        public IEmployeeSubordinateAssignedListViewEvents EventsHandler
        {
            get => (IEmployeeSubordinateAssignedListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(Employee[] subordinates)
        {
            // Each call replaces the collection with a new one built from a list copy of the
            // array, then rebinds the grid. A null array throws in ToList.
            _subordinateCollection = new EmployeeCollection(subordinates.ToList());
            DataSource = _subordinateCollection;
        }

        public void SetControlsAsDisabled()
        {
            AssignedListControlToolbar.Enabled = false;
            // Along with disabling the toolbar, every popup menu link is hidden rather than
            // disabled.
            foreach (BarItemLink itemLink in popupMenu.ItemLinks)
                itemLink.Visible = false;
        }

        public void OnTestCommand()

        {
            EventsHandler?.OnTestCommand();
        }


        #endregion

        public string GridColumnFirstNameCaption { get; set; }
        public string GridColumnLastNameCaption { get; set; }
        public string GridColumnGroupNameCaption { get; set; }
    }
}
