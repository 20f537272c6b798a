/*
 * Builds a report with a page footer that holds two subreports: a list of work days and a block of
 * totals. The constructor fills the footer labels from languagePack and the operator login. It
 * then builds each child report, calls SetSource and CreateDocument on it, and sets it as the
 * source of a subreport control. The list sits in detail level 0 and the totals in level 1, so the
 * totals come after the list.
 */
using DevExpress.XtraPrinting;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using TaWorkResults = Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public partial class WorkHistoryDaysListMasterReport : DevExpress.XtraReports.UI.XtraReport
    {
        public WorkHistoryDaysListMasterReport(List<TaWorkResults.TaDaysListItem> input, TotalBottomSums totalBottomSums, string employeeName, string reportDateRange, String operatorLogin, Dictionary<String, String> languagePack)
        {
            InitializeComponent();


            string _labelPrintingDate = "Data wydruku";
            foreach (var lngKey in languagePack.Keys)
            {
                switch (lngKey)
                {
                    case "LabelPrintingDate":
                        _labelPrintingDate = languagePack[lngKey];
                        break;
                    case "LabelCopyright":
                        this.xrLabelCopyright.Text = languagePack[lngKey];
                        break;
                    case "LabelCreatedBy":
                        this.xrLabelCreatorLabel.Text = languagePack[lngKey];
                        break;
                }
            }

            this.xrLabelCreated.Text = operatorLogin;
            // The date comes from the local clock when the report is constructed, not when it is
            // later printed.
            this.xrLabelPrintPreviewDate.Text = $"{_labelPrintingDate}: {DateTime.Now.ToString("yyyy-MM-dd")}";

            var report = new WorkHistoryDaysListReport();

            // Both child reports get the same employeeName, reportDateRange and languagePack, so
            // their labels match each other.
            report.SetSource(input, employeeName, reportDateRange, languagePack);
            report.CreateDocument();
            this.xrSubreportMain.ReportSource = report;

            var totalSumsReport = new TotalSumsBottomContainerReport();
            totalSumsReport.SetSource(totalBottomSums, employeeName, reportDateRange, languagePack);
            totalSumsReport.CreateDocument();
            this.xrSubreportSummary.ReportSource = totalSumsReport;
        }

        private void WorkHistoryDaysListReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
