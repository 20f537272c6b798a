/*
 * Fills a DevExpress report with per-employee attendance-type time sums and a summary of the whole
 * period. SetSource is the single entry point: it applies captions from a language dictionary,
 * attaches BeforePrint handlers and data bindings, and then assigns the list as DataSource. Each
 * top-level record drives the nested DetailReport band, which prints a header with name and date
 * range, one row per attendance-type sum, and a footer summary table followed by a page break. The
 * BeforePrint handlers then adjust each row as it prints: they compose header text, tint the color
 * swatch and shade summary rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Drawing;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common;
using DevExpress.Data.Filtering;
using DevExpress.Data.Utils;
using DevExpress.XtraExport;
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// Raport sum czasów pracy w okresie.
    /// Prezentuje sumy czasów według typów obecności oraz podsumowanie całego okresu
    /// (godziny kalendarzowe, przepracowane, saldo, spóźnienia, wcześniejsze wyjścia, nadgodziny).
    /// </summary>
    public partial class WorkPeriodTotalSumsAllInOneReport : XtraReport
    {
        /// <summary>
        /// Caption prefix for the period summary label, taken from the "WorkTimeSummaryCaption"
        /// key; it stays null when the language pack has no such key.
        /// </summary>
        string _worktimeCaptionString = null;

        public WorkPeriodTotalSumsAllInOneReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Default report title. A translation replaces it, and it is used both in the printed
        /// header and as the preview export file name.
        /// </summary>
        private string reportName = "Czas i obecności - sumy czasów pracy w okresie";
        
        public void SetSource(List<TaWorkHistoryWrapper> input, string operatorLogin, Dictionary<string, string> languagePack)
        {
            string printingDateString = "Data wydruku";
            // Keys that match no case are ignored, and any caption whose key is missing keeps its
            // designer text.
            foreach (string key in languagePack.Keys)
            {
                switch (key)
                {
                    
                    case "WorkTimeSummaryCaption":
                        _worktimeCaptionString = languagePack[key];
                        break;
                    #region Tłumaczenia dla nagłówka raportu
                    case "WorkPeriodTotalSumsAllInOneReportHeaderCaption":
                        this.reportName = languagePack[key];
                        break;
                    #endregion

                    #region Tłumaczenia dla nagłówków kolumn w kodzie części z opisem per dzień
                    case "WorkHistoryTotalSumsBottomCode":
                        this.xrTableCellHeaderCode.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnColorCode":
                        this.xrTableCellHeaderColor.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnWorkDayName" :
                        this.xrTableCellHeaderWorkDayName.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnTotalTime" :
                        this.xrTableCellHeaderTotalTime.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnCalculatedTime":
                        this.xrTableCellHeaderCalculatedTime.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnSundaysAndHolidays":
                        this.xrTableCellHeaderSundaysAndHolidays.Text = languagePack[key];
                        break;

                    case "WorkHistoryDaysListGridColumnNightHours":
                        this.xrTableCellHeaderNightHours.Text = languagePack[key];
                        break;
                    #endregion

                    #region Tłumaczenia dla kodu w podsumowaniu całego okresu    
                    case "TotalSumsBottomCalculatedWorkingHoursCaption":
                        this.xrTableCellCalculatedWorkHours.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomCalendarWorkingHoursCaption":
                        this.xrTableCellCalendarWorkHours.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomBalanceCaption":
                        this.xrTableCellBalance.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomLateEntriesCaption":
                        this.xrTableCellLateEntries.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomEarlyDeparturesCaption":
                        this.xrTableCellEarlyDepartures.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomSundaysAndHolidaysCaption":
                        // The same caption goes to the footer label cell xrTableCell1 and to the
                        // per-type detail cell, whose Text is bound to data further down.
                        this.xrTableCellSundaysAndHolidays.Text = this.xrTableCell1.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomNightHoursCaption":
                        this.xrTableCellNightHours.Text = this.xrTableCell2.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomOvertimesCaption":
                        this.xrTableCellOvertimes.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomGridColumnNameCaption":
                        this.xrTableHeaderCellName.Text = languagePack[key];
                        break;

                    case "TotalSumsBottomGridColumnValueCaption":
                        this.xrTableHeaderCellValue.Text = languagePack[key];
                        break;

                    #endregion

                    case "LabelPrintingDate":
                        printingDateString = languagePack[key];
                        break;

                    case "LabelCopyright":
                        this.xrLabelCopyright.Text = languagePack[key];
                        break;

                    case "LabelCreatedBy":
                        // Produces "<caption>: <operatorLogin>". Without this key the label keeps
                        // its designer text and the login is not shown.
                        this.xrLabelCreatorLabel.Text = languagePack[key] + ": " + operatorLogin;
                        break;
                }
            }

            // Runs after the loop so the export file name uses the translated title when one was
            // supplied.
            this.ExportOptions.PrintPreview.DefaultFileName = this.reportName;
            // Uses the local clock at the time SetSource runs, not at print time, formatted as
            // "<caption>: yyyy-MM-dd".
            this.xrLabelPrintPreviewDate.Text = string.Format("{0}: {1}", printingDateString, DateTime.Now.ToString("yyyy-MM-dd"));

            // Handlers are attached here rather than in the designer, so they only run for reports
            // prepared through SetSource.
            xrLabelReport.BeforePrint += xrLabelReport_BeforePrint;
            xrLabelIsSummary.BeforePrint += xrLabelIsSummary_BeforePrint;
            xrTableCellColor.BeforePrint += xrTableCellColor_BeforePrint;
            // Paths are relative to each input item. Those under AttendanceTypesSums resolve per
            // detail row, because that collection is the DetailReport's DataMember.
            this.xrTableCellCode.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.Code");
            this.xrTableCellWorkDayName.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.AttendanceTypeName");
            this.xrTableCellTotalTime.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.TotalTime");
            this.xrTableCellCalculatedTime.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.CalculatedWorkTime");
            this.xrTableCellSundaysAndHolidays.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.SundaysAndHolidays");
            this.xrTableCellNightHours.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.NightHours");
            // Fills the hidden label that xrTableCellColor_BeforePrint reads to choose the swatch
            // color.
            this.xrLabelColorCode.DataBindings.Add("Text", input, "BottomSumsItems.AttendanceTypesSums.ColorCode");
            // These footer cells bind to single values of the current input item, so each
            // employee's summary shows that employee's period totals.
            this.xrTableCellCalendarWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalendarWorkHours");
            this.xrTableCellCalculatedWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalculatedTime");
            this.xrTableCellBalanceValue.DataBindings.Add("Text", input, "BottomSumsItems.Balance");
            this.xrTableCellLateEntriesValue.DataBindings.Add("Text", input, "BottomSumsItems.LateEntries");
            this.xrTableCellEarlyDeparturesValue.DataBindings.Add("Text", input, "BottomSumsItems.EarlyDepartures");
            this.xrTableCellSundaysAndHolidaysValue.DataBindings.Add("Text", input, "BottomSumsItems.SundaysAndHolidays");
            this.xrTableCellNightHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.NightHours");
            this.xrTableCellOvertimesValue.DataBindings.Add("Text", input, "BottomSumsItems.Overtimes");

            // Clears the placeholder text so that only the colored label inside the cell is
            // visible.
            this.xrTableCellColor.Text = string.Empty;
            // DataSource must be set before DataMember, which names the nested list, so that
            // DetailReport emits one row per AttendanceTypesSums entry of each input item.
            this.DataSource = input;
            this.DetailReport.DataMember = "BottomSumsItems.AttendanceTypesSums";
        }

        private void xrTableCellColor_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty color code gives a white swatch. Text that does not parse as an integer
            // skips both branches, so the swatch keeps the color left from the previous row.
            if (this.xrLabelColorCode.Text != string.Empty)
            {
                int value = 0;
                if (Int32.TryParse(this.xrLabelColorCode.Text, out value))
                    this.xrLabelColor.BackColor = ColorHelper.FromArgb(value);
            }
            else
            {
                this.xrLabelColor.BackColor = Color.White; 
            }
        }

        /// <summary>
        /// Shades all six data cells of a row AntiqueWhite when the hidden label's text is exactly
        /// "True". The check is case-sensitive, so "true" does not match. Every other row is set
        /// back to White, so the shading does not carry over to later rows.
        /// </summary>
        private void xrLabelIsSummary_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool is_summary = false;
            if (sender is XRLabel)
            {
                if ((sender as XRLabel).Text.Equals("True"))
                {
                    is_summary = true;
                }                
                this.xrTableCellCode.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellWorkDayName.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellTotalTime.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellCalculatedTime.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellSundaysAndHolidays.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellNightHours.BackColor = is_summary ? Color.AntiqueWhite : Color.White;
            }
        } 

        private void xrLabelReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // GetCurrentColumnValue reads fields of the current top-level record, not the nested
            // attendance row.
            var pdatestart = this.GetCurrentColumnValue("DateRangeStart");
            var pdateend = this.GetCurrentColumnValue("DateRangeEnd");

            var prow = this.GetCurrentColumnValue("TaEmployee");
          
            // A non-null TaEmployee that is not a TaEmployeeDescriptor makes these casts throw.
            // The same holds for a date field that is not a DateTime.
            string firstName = (prow == null) ? "" : ((TaEmployeeDescriptor)prow).EmployeeFirstName;
            string lastName = (prow == null) ? "" : ((TaEmployeeDescriptor)prow).EmployeeLastName;
            string daldefenId = (prow == null) ? "" : ((TaEmployeeDescriptor)prow).DaldefenId;

            // Produces "LastName FirstName [DaldefenId]". A missing employee or null parts print as
            // empty text, leaving "  []".
            string nameString = $"{lastName ?? string.Empty} {firstName ?? string.Empty} [{daldefenId ?? string.Empty}]";
            // Gives "(yyyy-MM-dd - yyyy-MM-dd)". A null boundary prints as blank, so a missing
            // start yields "( - <end>)".
            string daterangeString = $"({(pdatestart == null ? string.Empty : ((DateTime)pdatestart).ToString("yyyy-MM-dd"))} - {(pdateend == null ? string.Empty : ((DateTime)pdateend).ToString("yyyy-MM-dd"))})";

            // Result shape: "<LastName> <FirstName> [<Id>] <reportName> (<start> - <end>)".
            this.xrLabelReport.Text = $"{nameString} {this.reportName} {daterangeString}";
            // The summary heading reuses the same range. When no caption was supplied, the null
            // prefix renders as empty, so the text begins with a space.
            this.xrLabel1.Text = $"{_worktimeCaptionString} {daterangeString} ";
        }
    }
}
