/*
 * Shows export entry formats in a grid and keeps the grid in step with edits by changing one
 * shared collection. FillControls builds that collection from an array and binds it as the data
 * source; the update, add, remove and deleted-by-another-user methods then change it in place, so
 * FillControls must run before them. Grid selection changes and the test command go to the events
 * handler, and the presenter can ask whether the selection holds any row not in a build.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Domain.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using Dratara.Daldefen.Domain.Entities;
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Collections;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Displays a list of Export Entry Format.
    /// </summary>
    public partial class ExportEntryFormatListView : ListView, IExportEntryFormatListView
    {

        /// <summary>
        /// Null until FillControls runs; every row-editing method below works on this instance,
        /// which is also the grid's data source.
        /// </summary>
        private ExportEntryFormatCollection _exportEntryFormatCollection;

        /// <summary>
        /// Initializes a new instance fo the ExportEntryFormatListView class.
        /// </summary>
        public ExportEntryFormatListView()
        {
            InitializeComponent();
            // Passes each grid selection change on to the presenter through OnSelectionChanged.
            gridView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(SelectionChanged);
          
        }

        /// <summary>
        /// Called when the selection is changed.
        /// </summary>
        private void SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            OnSelectionChanged();
        }

        protected override void InitGridColumns()
        {

            // Three columns are added, ID, Name and Description, at widths 50, 300 and 650; Name
            // and Description take their captions from properties.
            AddColumnToGrid(GridControlHelper.CreateColumn("ID", 1, false, 0, "", -1).Caption("ID")
                .Width(50));
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 2, false, 0, "", -1).Width(300).Caption(GridColumnNameCaption));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 3, false, 0, "", -1).Width(650).Caption(GridColumnDescriptionCaption));
        }

        public override void SetCommandState(ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 returns early, so the base never sets its state; every other code
                // falls through to the base.
                case 1:
                    return;
                default:
                    break;
            }
            base.SetCommandState(command, commandState);
        }

        public override Object GetSelectedRowId()
        {
            // When no row is focused, or the focused row is some other type, the fixed value -7000
            // is returned instead of an ID.
            if (FocusedRow is ExportEntryFormat)
            {
                return (FocusedRow as ExportEntryFormat).ID;
            }
            else return -7000;
        }

        public override void UpdateSelectedRow(object data)
        {
            if (!(data is ExportEntryFormat)) throw new ArgumentException("Invalid param type", "data");

            ExportEntryFormat ExportEntryFormat = data as ExportEntryFormat;
            // The row is found by ID rather than by reference and replaced at its index; Single
            // throws if no row, or more than one, has that ID.
            _exportEntryFormatCollection[_exportEntryFormatCollection.IndexOf(
                _exportEntryFormatCollection.Single(p => p.ID == ExportEntryFormat.ID))] = ExportEntryFormat;
        }

        public override void AddRowAndSelectIt(object data)
        {
            if (!(data is ExportEntryFormat)) throw new ArgumentException("Invalid param type", "data");
            _exportEntryFormatCollection.Add(data as ExportEntryFormat);
            // The add must come first so that the new row is the last one when it is selected.
            SelectLastRow();
        }

        public override void RemoveSelectedRow()
        {
            _exportEntryFormatCollection.Remove(FocusedRow as ExportEntryFormat);
        }

      

        public override void ShowSelectedRowInfoDeletedByAnotherUser()
        {
            ExportEntryFormat ExportEntryFormat = FocusedRow as ExportEntryFormat;
            // The flag is changed on the existing object in place, so ResetBindings follows to
            // make the grid show the change.
            ExportEntryFormat.ModificationInfo.Deleted = true;
            _exportEntryFormatCollection.ResetBindings();
        }

        #region IExportEntryFormatListView Members

        /// <summary>
        /// Gets or sets IExportEntryFormatListView presenter.
        /// </summary>
        public new IExportEntryFormatListViewEvents EventsHandler
        {
            // The cast throws if the base handler is not an IExportEntryFormatListViewEvents.
            get { return (IExportEntryFormatListViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Gets or sets IExportEntryFormatListView presenter.
        /// </summary>
        public IExportEntryFormatListViewEvents EventHandler { get; set; }

        /// <summary>
        /// Gets wheter selection contains removable rows.
        /// </summary>
        public bool IsSelectionContainsRemovableRow
        {
            get { return SelectionContainsModifiyableRow(); }
        }


        private bool SelectionContainsModifiyableRow()
        {
            // An empty selection skips the loop and gives false; otherwise the first selected row
            // that is an ExportEntryFormat with IsInBuild false gives true, e.g. rows 0 and 2
            // where only row 2 is out of a build.
            int[] selection = gridView.GetSelectedRows();
            foreach (int i in selection)
            {
                var row = gridView.GetRow(i) as ExportEntryFormat;
                if (row != null && !row.IsInBuild)
                    return true;
            }
            return false;
        }



        /// <summary>
        /// Displays specified ExportEntryFormat into grid.
        /// </summary>
        /// <param name="ExportEntryFormats">ExportEntryFormat to display.</param>
        public void FillControls(ExportEntryFormat[] ExportEntryFormats)
        {
            // ToList copies the array into a new list, so later adds and removes change the
            // collection, not the caller's array.
            _exportEntryFormatCollection = new ExportEntryFormatCollection(ExportEntryFormats.ToList<ExportEntryFormat>());
            this.DataSource = _exportEntryFormatCollection;
        }

        public void OnTestCommand()
        {
            // With no handler set, the call does nothing.
            this.EventsHandler?.OnTestCommand();
        }

        public void OnSelectionChanged()
        {
            this.EventsHandler?.OnSelectionChanged();
        }

        /// <summary>
        /// Read by InitGridColumns as the Name column caption, so it should be set before the
        /// columns are built.
        /// </summary>
        public string GridColumnNameCaption { get; set; }

        #endregion
    }
}
