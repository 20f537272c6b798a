/*
 * Shows an employee's work norms in a grid and keeps the grid's data in a collection built from
 * the list passed to FillControls. InitGridColumns builds three columns whose captions and
 * empty-date texts come from the localization properties, so those must be set before the columns
 * are built. The update, add and remove methods edit that collection and then move the grid focus.
 * SetControlsAsDisabled turns the view read-only by disabling the toolbar, hiding popup menu items
 * and blocking row double-click.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class EmployeeWorkNormListView : ListView, IEmployeeWorkNormListView
    {
        public delegate void AddButtonClickDelegate();

        private EmployeeWorkNormCollection _employeeWorkNormCollection;
        public event AddButtonClickDelegate AddButtonClickEventHandler;

        public bool CanAdd { get; set; }
        public int MasterEmployeeId { get; set; }

        #region Manually implemented localization

        public string GridColumnStartDateCaption { get; set; }
        public string GridColumnEndDateCaption { get; set; }
        public string GridColumnTimeNormCaption { get; set; }
        public string GridColumnStartDateNullText { get; set; }
        public string GridColumnEndDateNullText { get; set; }

        #endregion

        /// <summary>
        /// Starts true and is only cleared by SetControlsAsDisabled; nothing shown sets it back, so
        /// a disabled view stays blocked from row double-click.
        /// </summary>
        private bool _canRowDoubleClick = true;

        public EmployeeWorkNormListView()
        {
            InitializeComponent();
        }

        public void AddButtonClickEventHandlerExecute()
        {
            AddButtonClickEventHandler?.Invoke();
        }

        protected override void InitGridColumns()
        {
            // Each date column gets its own editor so the start and end columns can show different
            // texts for an empty date.
            var startDateRepositoryItemDateEdit = RepositoryItemHelper.CreateDateEdit(GridColumnStartDateNullText);
            var endDateRepositoryItemDateEdit = RepositoryItemHelper.CreateDateEdit(GridColumnEndDateNullText);

            AddColumnToGrid(GridControlHelper
                .CreateColumn("StartDate", 1)
                .Caption(GridColumnStartDateCaption)
                .RepositoryItem(startDateRepositoryItemDateEdit)
                .Width(100));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("EndDate", 2)
                .Caption(GridColumnEndDateCaption)
                .RepositoryItem(endDateRepositoryItemDateEdit)
                .Width(100));
            AddColumnToGrid(GridControlHelper
                .CreateColumn("TimeNorm", 3)
                .Caption(GridColumnTimeNormCaption)
                .Width(60));
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Every command code falls through to the default branch, so no command state is
            // changed here.
            switch (command.CommandCode)
            {
                default:
                    return;
            }
        }

        public override object GetSelectedRowId()
        {
            //For not existed value for ad row and new row, but add command enability states will be detected
            var row = FocusedRow as EmployeeWorkNorm;
            if (row != null)
            {
                return row.ID;
            }
            // This fixed value is returned whenever the focused row is missing or is not an
            // EmployeeWorkNorm.
            return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is EmployeeWorkNorm))
                throw new ArgumentException("Invalid param type", "data");

            var employeeWorkNorm = (EmployeeWorkNorm)data;
            // Single throws unless exactly one item has a matching ID; the match's index is then
            // used to replace it with the passed instance.
            _employeeWorkNormCollection[_employeeWorkNormCollection.IndexOf(_employeeWorkNormCollection.Single(ap => ap.ID == employeeWorkNorm.ID))] = employeeWorkNorm;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is EmployeeWorkNorm))
                throw new ArgumentException("Invalid param type", "data");

            _employeeWorkNormCollection.Add(data as EmployeeWorkNorm);
            // Called after Add so that focus lands on the last row once the new item is in the
            // collection.
            MoveLast();
        }

        public override void RemoveSelectedRow()
        {
            _employeeWorkNormCollection.Remove(FocusedRow as EmployeeWorkNorm);
            // Raised after removal so listeners react to the row that gains focus once the old one
            // is gone.
            OnSelectedRowChanged();
        }

        public override void OnMouseDoubleClick()
        {
            if (_canRowDoubleClick)
                base.OnMouseDoubleClick();
        }

        public new IEmployeeWorkNormListViewEvents EventsHandler
        {
            // The cast throws InvalidCastException if the base handler does not implement
            // IEmployeeWorkNormListViewEvents.
            get => (IEmployeeWorkNormListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public void FillControls(IList<EmployeeWorkNorm> employeeWorkNorms)
        {
            // ToList copies the input into a new list, so the caller's list is not changed by the
            // row methods; this must run before them, because the collection is null until then.
            _employeeWorkNormCollection = new EmployeeWorkNormCollection(employeeWorkNorms.ToList());
            DataSource = _employeeWorkNormCollection;
        }

        public void SetControlsAsDisabled()
        {
            ListControlToolbar.Enabled = false;
            foreach (DevExpress.XtraBars.BarItemLink itemLink in popupMenu.ItemLinks)
            {
                itemLink.Visible = false;
            }
            _canRowDoubleClick = false;
        }

        public IPrintable GetReportView()
        {
            // Printing uses the header print settings set on the grid view when the form is built.
            return gridControl;
        }

        public void OnTestCommand()
        {
            EventsHandler?.OnTestCommand();
        }
    }
}
