/*
 * Displays ReportAutomatic entities in a Windows Forms grid and keeps that grid in step with edits
 * made elsewhere. FillControls wraps the given array in a ReportCollection and binds it as the
 * DataSource. The update, add, remove and deleted-by-another-user methods then change that same
 * collection, so FillControls has to run before any of them. InitGridColumns builds seven columns
 * whose captions are read from the caption properties when the columns are created. State changes
 * for command code 1 are dropped, and all other commands go to the base view.
 */
using System;
using System.Linq;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class ReportAutomaticListView : ListView
        , IReportAutomaticListView
    {
        /// <summary>
        /// Null until FillControls runs, and replaced on each call; every row-editing method works
        /// on this instance.
        /// </summary>
        private ReportCollection _reportCollection;

        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        public ReportAutomaticListView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #region Grid Columns

        /// <summary>
        /// Columns bind by entity property name through nameof, so renaming a ReportAutomatic
        /// property keeps the binding in step; the second argument runs 1 to 7 in display order.
        /// </summary>
        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.ID), 1, false, 0, "", -1)
                                                .Caption("ID")
                                                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.Name), 2, false, 0, "", -1)
                                                .Caption(GridColumnNameCaption)
                                                .Width(300));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.TypeDisplayName), 3, false, 0, "", -1)
                                                .Caption(GridColumnTypeCaption)
                                                .Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.ExecutionDateTypeDisplayName), 4, false, 0, "", -1)
                                                .Caption(GridColumnExecutionDateTypeCaption)
                                                .Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.ExecutionTime), 5, false, 0, "", -1)
                                                .Caption(GridColumnExecutionTimeCaption)
                                                .Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.TimeRangeTypeDisplayName), 6, false, 0, "", -1)
                                                .Caption(GridColumnTimeRangeTypeCaption)
                                                .Width(350));
            AddColumnToGrid(GridControlHelper.CreateColumn(nameof(ReportAutomatic.DataTransferTypeDisplayName), 7, false, 0, "", -1)
                                                .Caption(GridColumnDataTransferTypeCaption)
                                                .Width(650));
        }

        #endregion

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Requests for command code 1 return without effect, so this view never changes
                // that command's state.
                case 1:
                    return;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        #endregion

        public override object GetSelectedRowId()
        {
            ReportAutomatic row = FocusedRow as ReportAutomatic;

            // When there is no focused row, or it is not a ReportAutomatic, the value -7000 is
            // returned instead of an ID.
            return (row != null) ? row.ID : -7000;
        }

        /// <summary>
        /// Updates the current FocusedRow using the parameter
        /// </summary>
        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ReportAutomatic)) throw new ArgumentException("Invalid param type", nameof(data));

            var report = data as ReportAutomatic;
            // Finds the stored entity with the same ID and overwrites its slot. For example, with
            // IDs 3, 5 and 9 and report.ID 5, IndexOf gives 1 and slot 1 is replaced. Single
            // throws if no entry, or more than one entry, has that ID.
            _reportCollection[_reportCollection.IndexOf(_reportCollection.Single(p => p.ID == report.ID))] = report;
        }

        /// <summary>
        /// Creates a new row in the grid using the provided entity
        /// </summary>
        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ReportAutomatic)) throw new ArgumentException("Invalid param type", nameof(data));

            _reportCollection.Add(data as ReportAutomatic);
            // Selecting the last row relies on Add appending the new entity at the end of the
            // collection.
            SelectLastRow();
        }

        /// <summary>
        /// Remove current grid selected row
        /// </summary>
        public override void RemoveSelectedRow()
        {
            // Takes the focused entity out of the bound collection rather than working on grid
            // rows directly.
            _reportCollection.Remove(FocusedRow as ReportAutomatic);
        }

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            var reportAutomatic = FocusedRow as ReportAutomatic;
            // The row stays in the grid and is only flagged as deleted; ResetBindings then makes
            // the grid re-read the collection to show the flag. A focused ReportAutomatic row is
            // required, since a null cast result would throw here.
            reportAutomatic.ModificationInfo.Deleted = true;
            _reportCollection.ResetBindings();
        }

        #region IListVIew Events

        /// <summary>
        /// Hides the base property with a typed view over the same storage; the getter throws
        /// InvalidCastException if the base holds a handler of another type.
        /// </summary>
        public new IReportAutomaticListViewEvents EventsHandler
        {
            get => (IReportAutomaticListViewEvents)base.EventsHandler;
            set => base.EventsHandler = value;
        }

        #endregion

        #region IReportAutomaticListView Members

        /// <summary>
        /// This property has its own storage, separate from EventsHandler, which OnTestCommand
        /// uses.
        /// </summary>
        public IReportAutomaticListViewEvents EventHandler { get; set; }

        public void FillControls(ReportAutomatic[] reports)
        {
            // ToList copies the array, so later changes to the array are not seen by the grid; a
            // null array throws here.
            _reportCollection = new ReportCollection(reports.ToList());
            DataSource = _reportCollection;
        }
        #endregion

        #region IReportAutomaticListViewLocalizableElements Members

        /// <summary>
        /// Does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand() => EventsHandler?.OnTestCommand();

        public string GridColumnTypeCaption { get; set; }

        public string GridColumnDataTransferTypeCaption { get; set; }

        public string GridColumnExecutionDateTypeCaption { get; set; }

        public string GridColumnExecutionTimeCaption { get; set; }

        public string GridColumnTimeRangeTypeCaption { get; set; }

        #endregion
    }
}
