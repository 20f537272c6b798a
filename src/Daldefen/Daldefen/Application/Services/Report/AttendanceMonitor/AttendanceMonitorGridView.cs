/*
 * Sets up a read-only DevExpress grid view for attendance monitor rows. Callers set column
 * captions through write-only properties, call CreateGridColumns, give the status list to
 * FillStatusesItemRepository and pass rows to FillResult. The Status column shows each status by
 * name by matching its value to a ListItem ID. Captions are remembered by field name, so they can
 * be set before or after the columns exist, and rebuilding the columns keeps them.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Application.Services.Report.AttendanceMonitor
{
    /// <summary>
    /// The attendance monitor's grid: one row per AttendanceMonitorState, the status shown by name.
    /// </summary>
    public class AttendanceMonitorGridView : GridView
    {
        /// <summary>
        /// The Status column uses this editor each time the columns are built; its list comes from
        /// FillStatusesItemRepository.
        /// </summary>
        private readonly RepositoryItemLookUpEdit _statusRepositoryItem = new RepositoryItemLookUpEdit();

        /// <summary>
        /// Holds the caption for each AttendanceMonitorState field name, kept apart from the
        /// columns so CreateGridColumns can apply captions again after Columns.Clear.
        /// </summary>
        private readonly Dictionary<string, string> _captions = new Dictionary<string, string>();

        public AttendanceMonitorGridView(GridControl gridControl)
            : base(gridControl)
        {
            // The row's Status value is matched against ListItem.ID and shown as ListItem.Name; a
            // value with no matching ID shows the null text.
            _statusRepositoryItem.ValueMember = nameof(ListItem.ID);
            _statusRepositoryItem.DisplayMember = nameof(ListItem.Name);
            _statusRepositoryItem.ShowHeader = false;
            _statusRepositoryItem.Columns.Add(new LookUpColumnInfo(nameof(ListItem.Name)));
            // Adding the item to the grid control lets this view's columns use it as their editor.
            gridControl.RepositoryItems.Add(_statusRepositoryItem);
            // Rows are only displayed, so editing is turned off for the whole view.
            OptionsBehavior.Editable = false;
        }

        public string GridColumnOrdinalNumberCaption { set { SetCaption(nameof(AttendanceMonitorState.OrdinalNumber), value); } }

        public string GridColumnEmployeeLastNameCaption { set { SetCaption(nameof(AttendanceMonitorState.EmployeeLastName), value); } }

        public string GridColumnEmployeeFirstNameCaption { set { SetCaption(nameof(AttendanceMonitorState.EmployeeFirstName), value); } }

        public string GridColumnGroupCaption { set { SetCaption(nameof(AttendanceMonitorState.GroupName), value); } }

        public string GridColumnStatusCaption { set { SetCaption(nameof(AttendanceMonitorState.Status), value); } }

        public string GridColumnLoggedDateCaption { set { SetCaption(nameof(AttendanceMonitorState.LoggedDate), value); } }

        public string GridColumnLoggedTimeCaption { set { SetCaption(nameof(AttendanceMonitorState.LoggedTime), value); } }

        public string GridColumnEventTypeNameCaption { set { SetCaption(nameof(AttendanceMonitorState.EventTypeName), value); } }

        public string GridColumnAttendanceTypeNameCaption { set { SetCaption(nameof(AttendanceMonitorState.AttendanceTypeName), value); } }

        public string GridColumnTerminalCaption { set { SetCaption(nameof(AttendanceMonitorState.TerminalName), value); } }

        /// <summary>Text of the status column for a status the statuses do not name.</summary>
        public string GridColumnRepositoryNullText { set { _statusRepositoryItem.NullText = value; } }

        /// <summary>The grid, for printing the monitor.</summary>
        public IPrintable ReportGridControl => GridControl;

        /// <summary>
        /// Builds the columns, in the order of AttendanceMonitorState, with the captions set so far.
        /// </summary>
        public void CreateGridColumns()
        {
            // Clearing first means a second call rebuilds the columns instead of adding a second
            // set.
            Columns.Clear();
            var fields = new[]
            {
                nameof(AttendanceMonitorState.OrdinalNumber), nameof(AttendanceMonitorState.EmployeeLastName),
                nameof(AttendanceMonitorState.EmployeeFirstName), nameof(AttendanceMonitorState.GroupName),
                nameof(AttendanceMonitorState.Status), nameof(AttendanceMonitorState.LoggedDate),
                nameof(AttendanceMonitorState.LoggedTime), nameof(AttendanceMonitorState.EventTypeName),
                nameof(AttendanceMonitorState.AttendanceTypeName), nameof(AttendanceMonitorState.TerminalName)
            };
            for (int i = 0; i < fields.Length; i++)
            {
                // VisibleIndex follows the array order; for example Status, at index 4, is the
                // fifth column shown.
                var column = new GridColumn { FieldName = fields[i], Visible = true, VisibleIndex = i };
                // A field with no stored caption keeps the grid's default caption.
                if (_captions.TryGetValue(fields[i], out var caption))
                    column.Caption = caption;
                if (fields[i] == nameof(AttendanceMonitorState.Status))
                    column.ColumnEdit = _statusRepositoryItem;
                Columns.Add(column);
            }
        }

        public void FillStatusesItemRepository(IList<ListItem> statuses)
        {
            // Status values that have no matching ID in this list show the null text.
            _statusRepositoryItem.DataSource = statuses;
        }

        public void FillResult(List<AttendanceMonitorState> results)
        {
            GridControl.DataSource = results;
            // Asks the grid to read the rows from the list again after the assignment.
            GridControl.RefreshDataSource();
        }

        private void SetCaption(string fieldName, string caption)
        {
            // Storing the caption first lets it survive a later CreateGridColumns.
            _captions[fieldName] = caption;
            // Before CreateGridColumns has run there is no column yet, so only the stored caption
            // is kept.
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
                column.Caption = caption;
        }
    }
}
