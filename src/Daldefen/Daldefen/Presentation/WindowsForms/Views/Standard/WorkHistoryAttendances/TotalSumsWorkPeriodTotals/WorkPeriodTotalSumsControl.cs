/*
 * Shows a work period's totals as eight name and value rows in a read-only grid that can also be
 * handed out for printing. FillControls builds a fresh row list from a TotalBottomSums. Each row
 * takes its name from the label caption properties at that moment, and the private TotalRow class
 * turns each TimeValue into text.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals
{
    /// <summary>
    /// The totals of a work period as a two-column grid (name, value), so they can be printed:
    /// calendar and calculated working hours, balance, late entries, early departures, Sunday and
    /// holiday hours, night hours and overtime.
    /// </summary>
    public class WorkPeriodTotalSumsControl : XtraUserControl
    {
        /// <summary>
        /// The field names come from nameof, so renaming a TotalRow property keeps the columns
        /// bound.
        /// </summary>
        private const string CaptionField = nameof(TotalRow.Caption);
        private const string ValueField = nameof(TotalRow.Value);

        private readonly GridControl gridControl1;
        private readonly GridView gridView1;

        public WorkPeriodTotalSumsControl()
        {
            gridControl1 = new GridControl { Name = "gridControl1", Dock = DockStyle.Fill };
            gridView1 = new GridView { Name = "gridView1" };
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            // The grid is read-only and has no group panel, so it only displays and prints the
            // totals.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Columns.AddVisible(CaptionField, "Nazwa");
            gridView1.Columns.AddVisible(ValueField, "Wartość");
            Controls.Add(gridControl1);
            Name = "WorkPeriodTotalSumsControl";
            Size = new System.Drawing.Size(400, 240);
        }

        /// <summary>
        /// These captions are copied into rows only when FillControls runs, so a caption changed
        /// later appears after the next fill.
        /// </summary>
        public string LabelCalendarWorkingHoursCaption { get; set; } = "Godziny pracy wg kalendarza";
        public string LabelCalculatedWorkingHoursCaption { get; set; } = "Obliczone godziny pracy";
        public string LabelBalanceCaption { get; set; } = "Bilans";
        public string LabelLateEntriesCaption { get; set; } = "Spóźnienia";
        public string LabelEarlyDeparturesCaption { get; set; } = "Wcześniejsze wyjścia";
        public string LabelSundaysAndHolidaysCaption { get; set; } = "Niedziele i święta";
        public string LabelNightHoursCaption { get; set; } = "Godziny nocne";
        public string LabelOvertimesCaption { get; set; } = "Nadgodziny";

        /// <summary>
        /// The column always exists because the constructor added it, so ColumnByFieldName finds it
        /// here.
        /// </summary>
        public string GridColumnCaption { set => gridView1.Columns.ColumnByFieldName(CaptionField).Caption = value; }

        public string GridColumnValue { set => gridView1.Columns.ColumnByFieldName(ValueField).Caption = value; }

        /// <summary>
        /// Shows the period's totals; null leaves the grid as it is.
        /// </summary>
        public void FillControls(TotalBottomSums totals)
        {
            if (totals == null) return;
            // A new list replaces the data source on every call, and the row order is fixed:
            // calendar hours first, overtime last.
            gridControl1.DataSource = new List<TotalRow>
            {
                new TotalRow(LabelCalendarWorkingHoursCaption, totals.CalendarWorkHours),
                new TotalRow(LabelCalculatedWorkingHoursCaption, totals.CalculatedTime),
                new TotalRow(LabelBalanceCaption, totals.Balance),
                new TotalRow(LabelLateEntriesCaption, totals.LateEntries),
                new TotalRow(LabelEarlyDeparturesCaption, totals.EarlyDepartures),
                new TotalRow(LabelSundaysAndHolidaysCaption, totals.SundaysAndHolidays),
                new TotalRow(LabelNightHoursCaption, totals.NightHours),
                new TotalRow(LabelOvertimesCaption, totals.Overtimes)
            };
        }

        /// <summary>
        /// Returns the grid itself, which implements IPrintable, so a printout shows the same rows
        /// and captions as the screen.
        /// </summary>
        public IPrintable GetReportView()
        {
            return gridControl1;
        }

        /// <summary>
        /// One line of the totals grid.
        /// </summary>
        private class TotalRow
        {
            /// <summary>
            /// A null TimeValue becomes an empty string, so a missing total shows as a blank cell.
            /// </summary>
            public TotalRow(string caption, TimeValue value)
            {
                Caption = caption;
                Value = value?.ToString() ?? string.Empty;
            }

            public string Caption { get; }

            public string Value { get; }
        }
    }
}
