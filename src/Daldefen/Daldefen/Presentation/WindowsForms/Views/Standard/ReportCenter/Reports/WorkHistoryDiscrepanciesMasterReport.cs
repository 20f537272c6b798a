/*
 * Builds a one-page master report that fills its footer and embeds two separately rendered
 * reports, a discrepancy list and a totals summary. The constructor first takes footer captions
 * from the language pack, then stamps the operator and today's date, and finally builds each inner
 * report and attaches it to its subreport control.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public partial class WorkHistoryDiscrepanciesMasterReport : DevExpress.XtraReports.UI.XtraReport
    {
        public WorkHistoryDiscrepanciesMasterReport(
            List<Application.Services.CalculationEngine.Common.TaWorkResults.TaDiscrepancyItem> input,
            Application.Services.CalculationEngine.Common.TotalBottomSums totalBottomSums, string employeeName,
            string reportDateRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            InitializeComponent();
            // This default survives only when the pack has no "LabelPrintingDate" key. Keys other
            // than the three handled below are ignored, and a null pack throws here.
            var labelPrintingDate = "Data wydruku";
            foreach (var key in languagePack.Keys)
            {
                switch (key)
                {
                    case "LabelPrintingDate":
                        labelPrintingDate = languagePack[key];
                        break;
                    case "LabelCopyright":
                        xrLabelCopyright.Text = languagePack[key];
                        break;
                    case "LabelCreatedBy":
                        xrLabelCreatorLabel.Text = languagePack[key];
                        break;
                }
            }

            xrLabelCreated.Text = operatorLogin;
            // With no override, this prints as "Data wydruku: " plus the local date in yyyy-MM-dd
            // form.
            xrLabelPrintPreviewDate.Text = string.Format("{0}: {1}", labelPrintingDate, DateTime.Now.ToString("yyyy-MM-dd"));

            // Each inner report gets its data through SetSource and is rendered by CreateDocument
            // before it is assigned as a ReportSource.
            var reportsMain = new WorkHistoryDiscrepanciesReport();
            reportsMain.SetSource(input, employeeName, reportDateRange, languagePack);
            reportsMain.CreateDocument();
            xrSubreportMain.ReportSource = reportsMain;

            var reportsSummary = new TotalSumsBottomContainerReport();
            reportsSummary.SetSource(totalBottomSums, employeeName, reportDateRange, languagePack);
            reportsSummary.CreateDocument();
            xrSubreportSummary.ReportSource = reportsSummary;
        }

        private void WorkHistoryDaysListReport_BeforePrint(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
    }
}
