/*
 * Builds a portrait A4 master report that stacks two prebuilt subreports, a day-by-day details
 * list and a totals summary, above a shared page footer. The constructor fills the footer from the
 * language pack and operator login. It then creates each subreport, calls its SetSource and
 * CreateDocument, and assigns it as the source of a subreport control. InitializeComponent must
 * run first, because it creates the labels and subreport controls that the constructor writes to.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Dratara.Daldefen.Application.Presenters.StandardView.Properties;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using TaDaysDetailsItem = Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.TaDaysDetailsItem;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryDaysListDetailsMasterReport : XtraReport
    {
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
        DevExpress.XtraReports.UI.XRLine xrLine1;
        DevExpress.XtraReports.UI.XRLabel xrLabelCreated;
        DevExpress.XtraReports.UI.XRLabel xrLabel3;
        DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        DevExpress.XtraReports.UI.XRLabel xrLabel2;
        DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
        DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
        DevExpress.XtraReports.UI.DetailReportBand DetailMainReport;
        DevExpress.XtraReports.UI.DetailBand DetailMain;
        DevExpress.XtraReports.UI.XRSubreport xrSubreportSummary;
        DevExpress.XtraReports.UI.DetailReportBand DetailSummaryReport;
        DevExpress.XtraReports.UI.DetailBand DetailSummary;

        TotalSumsBottomContainerReport totalSumsBottomContainerReport1;
        DevExpress.XtraReports.UI.XRSubreport xrSubreportMain;

        System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// languagePack is enumerated directly, so it must not be null; the same dictionary,
        /// employee name and date range are passed to both subreports.
        /// </summary>
        public WorkHistoryDaysListDetailsMasterReport(List<TaDaysDetailsItem> input, TotalBottomSums totalBottomSums, string employeeName, string reportDateRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            InitializeComponent();

            // Fallback caption used when the language pack has no LabelPrintingDate entry.
            string printingDate = "Data wydruku";

            // Only the three footer keys are read here; others are ignored, and a missing key
            // leaves the designer text or the default label in place.
            foreach (var key in languagePack.Keys)
            {
                // A string switch compares keys exactly and case-sensitively, so a key with
                // different casing matches no case and is ignored.
                switch (key)
                {
                    case "LabelPrintingDate":
                        printingDate = languagePack[key];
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
            // Print date uses the local clock in a fixed yyyy-MM-dd format regardless of language,
            // e.g. "Data wydruku: 2024-03-05".
            xrLabelPrintPreviewDate.Text = string.Format("{0}: {1}", printingDate, System.DateTime.Now.ToString("yyyy-MM-dd"));

            var rep = new WorkHistoryDaysListDetailsReport();
            rep.SetSource(input, employeeName, reportDateRange, languagePack);
            // The subreport document is built here, so the input, language pack and date range
            // must be passed in before the master is shown.
            rep.CreateDocument();
            xrSubreportMain.ReportSource = rep;

            // The summary is built the same way as the main subreport; it sits in
            // DetailSummaryReport, whose Level 1 makes it print after the Level 0 day list.
            var repSum = new TotalSumsBottomContainerReport();

            repSum.SetSource(totalBottomSums, employeeName, reportDateRange, languagePack);
            repSum.CreateDocument();
            xrSubreportSummary.ReportSource = repSum;
        }

        protected override void Dispose(bool disposing)
        {
            // Subreports created in the constructor are not held in components, so they are not
            // disposed here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a page of 827 by 1169 report units with a margin of 50 on each side, which
        /// leaves 827 - 50 - 50 = 727 of printable width. That is the width of both subreport
        /// controls and of the footer line. The Detail band has height 0, so the page content comes
        /// only from the two detail report bands plus the footer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(WorkHistoryDaysListMasterReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCreated = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailMainReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailMain = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubreportMain = new DevExpress.XtraReports.UI.XRSubreport();
            this.DetailSummaryReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailSummary = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSubreportSummary = new DevExpress.XtraReports.UI.XRSubreport();
            this.totalSumsBottomContainerReport1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports.TotalSumsBottomContainerReport();
            ((System.ComponentModel.ISupportInitialize)(this.totalSumsBottomContainerReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Expanded = false;
            this.Detail.HeightF = 0F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPrintPreviewDate,
            this.xrLabelCopyright,
            this.xrLabel3,
            this.xrPictureBox1,
            this.xrLabel2,
            this.xrLabelCreated,
            this.xrLabelCreatorLabel,
            this.xrLine1});
            this.PageFooter.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.PageFooter.HeightF = 73.06034F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.StylePriority.UseTextAlignment = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPrintPreviewDate
            // 
            this.xrLabelPrintPreviewDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(523.8814F, 0F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(203.1185F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(306.7963F, 18.22697F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new System.Drawing.SizeF(402.0834F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 NORTHWIND Sp. z o.o. sp. k All rights reserved. Northwind logo is trademark" +
    " or registered trademark of Northwind Sp. z o.o. sp. k or its affiliated companies " +
    "in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(163.8385F, 36.65966F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(126.0417F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "info@northwind.example";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0.9473163F, 18.22697F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(157.5944F, 40.6698F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(163.8385F, 23.03468F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(126.0417F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.northwind.example";
            // 
            // xrLabelCreated
            // 
            this.xrLabelCreated.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCreated.LocationFloat = new DevExpress.Utils.PointFloat(66.06023F, 0F);
            this.xrLabelCreated.Name = "xrLabelCreated";
            this.xrLabelCreated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreated.SizeF = new System.Drawing.SizeF(432.7746F, 13.70833F);
            this.xrLabelCreated.StylePriority.UseFont = false;
            this.xrLabelCreated.Text = "Name of creator";
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(66.06026F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.625F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
            // 
            // DetailMainReport
            // 
            this.DetailMainReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailMain});
            this.DetailMainReport.Level = 0;
            this.DetailMainReport.Name = "DetailMainReport";
            // 
            // DetailMain
            // 
            this.DetailMain.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportMain});
            this.DetailMain.HeightF = 13F;
            this.DetailMain.Name = "DetailMain";
            // 
            // xrSubreportMain
            // 
            this.xrSubreportMain.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreportMain.Name = "xrSubreportMain";
            this.xrSubreportMain.SizeF = new System.Drawing.SizeF(727F, 13F);
            // 
            // DetailSummaryReport
            // 
            this.DetailSummaryReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailSummary});
            this.DetailSummaryReport.Level = 1;
            this.DetailSummaryReport.Name = "DetailSummaryReport";
            // 
            // DetailSummary
            // 
            this.DetailSummary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportSummary});
            this.DetailSummary.HeightF = 16.34259F;
            this.DetailSummary.Name = "DetailSummary";
            // 
            // xrSubreportSummary
            // 
            this.xrSubreportSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreportSummary.Name = "xrSubreportSummary";
            this.xrSubreportSummary.SizeF = new System.Drawing.SizeF(727F, 16.34259F);
            // 
            // totalSumsBottomContainerReport1
            // 
            this.totalSumsBottomContainerReport1.Margins =
                new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.totalSumsBottomContainerReport1.Name = "totalSumsBottomContainerReport1";
            this.totalSumsBottomContainerReport1.PageHeight = 827;
            this.totalSumsBottomContainerReport1.PageWidth = 1169;
            this.totalSumsBottomContainerReport1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Rotated;
            this.totalSumsBottomContainerReport1.Version = "14.1";
            // 
            // WorkHistoryDaysListDetailsMasterReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageFooter,
            this.DetailMainReport,
            this.DetailSummaryReport});
            this.Margins = new DevExpress.Drawing.DXMargins(50f, 50f, 50f, 50f);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.totalSumsBottomContainerReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
