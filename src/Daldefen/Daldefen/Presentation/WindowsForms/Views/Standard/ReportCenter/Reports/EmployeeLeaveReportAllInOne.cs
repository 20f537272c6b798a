/*
 * Builds a printable per-employee annual leave report. SetSource wraps each input wrapper in a
 * MainSource that pairs one employee with their annual leave histories, applies captions from a
 * language pack, prepares the print-date and date-range texts, binds the detail cells to paths
 * under "Source", and makes the list the report's data source. DetailReport then prints one table
 * row per history entry of each employee. Two BeforePrint handlers run during printing: one builds
 * the header title for the current employee, the other turns the bound colour value into the fill
 * of the row's shape. SetSource must therefore run before the report is printed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public partial class EmployeeLeaveReportAllInOne : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Set only from the WorkTimeSummaryCaption language-pack key.
        /// </summary>
        private string _worktimeCaptionString;

        /// <summary>
        /// Default title, replaced when the language pack has the header caption key. It is used
        /// both as the export file name and inside each employee's header text.
        /// </summary>
        private string reportName = "Czas i obecności - wymiary urlopów w roku";

        /// <summary>
        /// Filled by SetSource as "(start - end)". It stays empty if the header is printed without
        /// SetSource having run.
        /// </summary>
        private string _reportDateRange = string.Empty;

        /// <summary>
        /// Only builds the layout; no data or captions exist until SetSource is called.
        /// </summary>
        public EmployeeLeaveReportAllInOne()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One element of the top-level list. DetailReport's DataMember "Source" points at the
        /// Source property here, so every binding path starts with "Source.".
        /// </summary>
        private class MainSource
        {
            public MainSource()
            {
                // Starts as an empty list so the Count check in the header handler has a list to
                // read. The initializer in SetSource then replaces it with the wrapper's list.
                Source = new List<Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results.AnnualLeaveHistory>();
            }
            public List<Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory.Results.AnnualLeaveHistory> Source { get; set; }
            public Dratara.Daldefen.Domain.Entities.Employee Employee { get; set; }
        }

        /// <summary>
        /// input, dataRange and languagePack are dereferenced without checks. Employee order in the
        /// report follows the order of input.
        /// </summary>
        public void SetSource(List<Application.Services.CalculationEngine.LeaveHistory.TaLeaveHistoryWrapper> input, EmployeeWorkHistoryDateRange dataRange, string operatorLogin,Dictionary<string, string> languagePack)
        {
            // Fallback label, used when the pack lacks the LabelPrintingDate key.
            string labelPrintingDate = "Data wydruku";

            List<MainSource> source = new List<MainSource>();

            // Each wrapper yields exactly one MainSource, so N wrappers give N header sections,
            // each with its own history rows.
            foreach (Application.Services.CalculationEngine.LeaveHistory.TaLeaveHistoryWrapper item in input)
            {
                MainSource element = new MainSource { Source = item.AnnualLeaveHistories, Employee = item.Employee };
                source.Add(element);
            }

            // Keys not listed below are ignored. A caption whose key is missing keeps its layout
            // text, so the cell prints its own name, such as "colPreviousYear".
            foreach (var key in languagePack.Keys)
            {
                switch (key)
                {
                    case "EmployeeLeaveReportGridColumnPreviousYearCaption":
                        colPreviousYear.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnCurrentYearCaption":
                        colCurrentYear.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedDailyLeavesCaption":
                        colUsedDailyLeaves.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedHourlyLeavesCaption":
                        colUsedHourlyLeaves.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnReamingLeaveCaption":
                        colReamingLeave.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnColorCaption":
                        colColor.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnCodeCaption":
                        colCode.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnLeaveNameCaption":
                        colLeaveName.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnLeftFromPreviousCaption":
                        colLeftFromPrevious.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnHoursFromPreviousYearsCaption":
                        colHoursFromPreviousYears.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnDayCountInYearCaption":
                        colDayCountInYear.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnHourCountInYearCaption":
                        colHourCountInYear.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedCaption":
                        colUsed.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedLeaveHoursByDaysCaption":
                        colUsedLeaveHoursByDays.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnUsedLeaveHoursCaption":
                        colUsedLeaveHours.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnConvertedHoursToDaysCaption":
                        colConvetedHoursToDays.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnRemainingCaption":
                        colRemaining.Text = languagePack[key];
                        break;
                    case "EmployeeLeaveReportGridColumnRemainingLeaveHoursCaption":
                        colRemainingLeaveHours.Text = languagePack[key];
                        break;
                    case "WorkTimeSummaryCaption":
                        _worktimeCaptionString = languagePack[key];
                        break;
                    case "EmployeeLeaveReportAllInOneReportHeaderCaption":
                        reportName = languagePack[key];
                        break;
                    case "LabelPrintingDate":
                        labelPrintingDate = languagePack[key];
                        break;
                    case "LabelCopyright":
                        xrLabelCopyright.Text = languagePack[key];
                        break;
                    case "LabelCreatedBy":
                        // Combines the caption with the login, giving for example "Created by:
                        // operator". Without this key the label keeps "Created:" and shows no
                        // login.
                        xrLabelCreatorLabel.Text = languagePack[key] + ": " + operatorLogin;
                        break;
                }
            }

            // Runs after the loop so that a translated header caption also becomes the default
            // export file name.
            this.ExportOptions.PrintPreview.DefaultFileName = reportName;

            // ustawienie daty wydrukowania raportu
            var createdString = String.Format("{0}: {1}", labelPrintingDate, DateTime.Now.ToString("yyyy-MM-dd"));
            // Produces "<label>: yyyy-MM-dd" using the local clock when SetSource runs, not when
            // the report is printed.
            xrLabelPrintPreviewDate.Text = createdString;

            // Both ends are formatted as yyyy-MM-dd inside parentheses and later appended to the
            // header title.
            this._reportDateRange = String.Format("({0} - {1})", dataRange.Start.ToString("yyyy-MM-dd"), dataRange.End.ToString("yyyy-MM-dd"));

            // ustawienie źródła danych
            xrTableCellColor.DataBindings.Add("Text", source, "Source.AbsenceType.Color");
            // These paths, together with the colour cell bound just above, resolve against each
            // AnnualLeaveHistory in the current employee's Source list. Detail1 therefore repeats
            // once per history entry.
            rowCode.DataBindings.Add("Text", source, "Source.AbsenceType.Code");
            rowLeaveName.DataBindings.Add("Text", source, "Source.AbsenceType.Name");
            rowLeftFromPrevious.DataBindings.Add("Text", source, "Source.DaysFromPreviousYears");
            rowHoursFromPreviousYears.DataBindings.Add("Text", source, "Source.HoursFromPreviousYears");
            rowDayCountInYear.DataBindings.Add("Text", source, "Source.DaysLeavePerYear");
            rowHourCountInYear.DataBindings.Add("Text", source, "Source.HoursLeavePerYear");
            rowUsed.DataBindings.Add("Text", source, "Source.UsedLeaveDays");
            rowUsedLeaveHoursByDays.DataBindings.Add("Text", source, "Source.UsedLeaveHoursByDays");
            rowUsedLeaveHours.DataBindings.Add("Text", source, "Source.UsedLeaveHours");
            rowConvetedHoursToDays.DataBindings.Add("Text", source, "Source.ConvertedHoursToDays");
            rowRemaining.DataBindings.Add("Text", source, "Source.RemainingLeaveDays");
            rowRemainingLeaveHours.DataBindings.Add("Text", source, "Source.RemainingLeaveHours");

            // The colour handler is attached to the shape but reads the text of the enclosing
            // xrTableCellColor, whose binding is already filled when the shape prints.
            xrLabelReport.BeforePrint += new BeforePrintEventHandler(this.xrLabelReport_BeforePrint);
			rowColor.BeforePrint += new BeforePrintEventHandler(this.xrTableCellColor_BeforePrint);

            // ustawia główne źródło danych raportu
            DetailReport.DataMember = "Source";
            // DataSource is assigned last. DetailReport's DataMember "Source" is resolved against
            // this list of MainSource.
            this.DataSource = source;
        }

        /// <summary>
        /// Zostaje wykonany przed wydrukowaniem etykiety z tytułem raportu
        /// </summary>
        private void xrLabelReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The label sits in DetailReport's header, so the current row is the MainSource of the
            // employee whose section is starting.
            object currentRow = this.GetCurrentRow();
            
            if (currentRow is MainSource)
            {
                // An employee with no history rows, a missing Employee, or a row that is not a
                // MainSource all fall back to the fixed placeholder name followed by the title and
                // range.
                if (((MainSource)currentRow).Source.Count > 0)
                {
                    if (((MainSource)currentRow).Employee != null)
                    {
                        string employeeFriendlyName = ((MainSource)(currentRow)).Employee.UserFriendlyName;
                        xrLabelReport.Text = string.Format("{0} {1} {2}", employeeFriendlyName, reportName, this._reportDateRange);
                    }
                    else
                        xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, this._reportDateRange);
                }
                else
                    xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, this._reportDateRange);
            }
            else
                xrLabelReport.Text = string.Format("{0} {1} {2}", "Brak nazwy pracownika", reportName, this._reportDateRange);
        }

        /// <summary>
        /// Ustawia kolor dla skojarzonego z komórką pola kolumny
        /// </summary>
        private void xrTableCellColor_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty colour text paints the shape white. A non-empty text that does not parse as
            // an integer leaves the fill as it was for the previous row.
            if (xrTableCellColor.Text != String.Empty)
            {
                int intColor = 0;
                // A text such as "255" parses to 255 and is passed to ColorHelper.FromArgb to
                // obtain the fill colour.
                if (int.TryParse(xrTableCellColor.Text, out intColor))
                    rowColor.FillColor = ColorHelper.FromArgb(intColor);
            }
            else
                rowColor.FillColor = Color.White;
        }

    }
}
