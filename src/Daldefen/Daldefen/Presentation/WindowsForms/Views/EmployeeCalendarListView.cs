/*
 * Shows an employee's calendar entries in a grid sorted by year, and binds a private
 * EmployeeCalendarCollection as the grid's data source. FillControls builds that collection. The
 * update, add and remove methods then change the collection in place, so FillControls must have
 * run before any of them. SetControlsAsDisabled makes the view read-only by disabling the toolbar,
 * hiding the popup menu items and blocking the double-click action.
 */
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using System.Linq;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeCalendarListView : ListView, IEmployeeCalendarListView
    {
        public delegate void AddButtonClickDelegate();
        public event AddButtonClickDelegate AddButtonClickEventHandler;

        public bool CanAdd { get; set; }

        public int MasterEmployeeId { get; set; }

        private EmployeeCalendarCollection _employeeCalendarCollection;

        /// <summary>
        /// Starts true and is only cleared by SetControlsAsDisabled. There is no path that sets it
        /// back.
        /// </summary>
        private bool _canRowDoubleClick = true;
        public EmployeeCalendarListView()
        {
            InitializeComponent();
        }

        public void AddButtonClickEventHandlerExecute()
        {
            AddButtonClickEventHandler?.Invoke();
        }

        protected override void InitGridColumns()
        {
            // The year column sorts ascending and gets a width of 5, against 95 for the calendar
            // name. Captions are read from the two caption properties at the moment this runs.
            AddColumnToGrid(GridControlHelper.CreateColumn("Year", 1, false).SortOrder(ColumnSortOrder.Ascending).Caption(GridColumnYearCaption).Width(5));
            AddColumnToGrid(GridControlHelper.CreateColumn("Calendar.Name", 2, false).Caption(GridColumnCalendarCaption).Width(95));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case (short)CommandCodes.Test:

                    break;
            }
        }

        public override object GetSelectedRowId()
        {
            var employeeCalendar = FocusedRow as EmployeeCalendar;

            if (employeeCalendar != null) return employeeCalendar.ID;

            // Callers get the fixed value -7000 instead of an ID when nothing is focused or the
            // focused row is not an EmployeeCalendar.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is EmployeeCalendar))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            var employeeCalendar = (EmployeeCalendar)data;
            // Single throws unless exactly one entry has the same ID. The new object is written at
            // the found index, so the entry keeps its position in the collection.
            _employeeCalendarCollection[_employeeCalendarCollection.IndexOf(_employeeCalendarCollection.Single(ap => ap.ID == employeeCalendar.ID))] = employeeCalendar;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EmployeeCalendar))
                throw new System.ArgumentException("Invalid param type", nameof(data));

            _employeeCalendarCollection.Add(data as EmployeeCalendar);

            // MoveLast runs after the append, so it reaches the entry just added at the end.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _employeeCalendarCollection.Remove(FocusedRow as EmployeeCalendar);

            // Raised after the removal, because the focused row has changed.
            OnSelectedRowChanged();
        }

        public override void OnMouseDoubleClick()
        {
            // After SetControlsAsDisabled, double-clicks are ignored and the base handling never
            // runs.
            if (_canRowDoubleClick)
                base.OnMouseDoubleClick();
        }

        #region IEmployeeCalendarListView Members

        public new IEmployeeCalendarListViewEvents EventsHandler
        {
            // The cast throws if the base handler holds an object that does not implement
            // IEmployeeCalendarListViewEvents.
            get { return (IEmployeeCalendarListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region IEmployeeCalendarListView Members

        public void FillControls(System.Collections.Generic.IList<EmployeeCalendar> employeeCalendars)
        {
            // ToList copies the incoming list, so later changes to the caller's list do not reach
            // the grid.
            _employeeCalendarCollection = new EmployeeCalendarCollection(employeeCalendars.ToList());
            DataSource = _employeeCalendarCollection;
        }

        public void SetControlsAsDisabled()
        {
            ListControlToolbar.Enabled = false;

            foreach (BarItemLink barItemLink in popupMenu.ItemLinks)
                barItemLink.Visible = false;

            _canRowDoubleClick = false;
        }

        public DevExpress.XtraPrinting.IPrintable GetReportView()
        {
            return gridControl;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }

        #endregion
        public string GridColumnYearCaption { get; set; }
        public string GridColumnCalendarCaption { get; set; }
    }
}
