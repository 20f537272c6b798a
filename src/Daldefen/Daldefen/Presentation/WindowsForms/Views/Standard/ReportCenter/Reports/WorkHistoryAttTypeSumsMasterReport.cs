/*
 * Builds a printable A4 master report that stacks two subreports, a list of total-sum items and a
 * bottom summary of totals, above a shared page footer. The constructor first runs
 * InitializeComponent to create the bands and controls. It then fills the footer labels from a
 * language pack keyed by fixed strings, and finally builds, renders and attaches each subreport.
 * DetailMainReport (level 0) holds the list subreport and DetailSummaryReport (level 1) holds the
 * totals, so the list prints before the summary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    public class WorkHistoryAttTypeSumsMasterReport : XtraReport
    {
        #region Designer generated code
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCreated;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
        private DetailReportBand DetailMainReport;
        private DetailBand DetailMain;
        private XRSubreport xrSubreportSummary;
        private DetailReportBand DetailSummaryReport;
        private DetailBand DetailSummary;
        private TotalSumsBottomContainerReport totalSumsBottomContainerReport1;
        private XRSubreport xrSubreportMain;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public WorkHistoryAttTypeSumsMasterReport(List<Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.TaTotalSumsItem> input, 
            Dratara.Daldefen.Application.Services.CalculationEngine.Common.TotalBottomSums totalBottomSums,
            string employeeName, 
            string reportDateRange, 
            string operatorLogin,
            System.Collections.Generic.Dictionary<string, string> languagePack)
        {
            // This must run first, because the label and subreport fields stay null until
            // InitializeComponent creates them.
            InitializeComponent();

            // Labels
            string textPrintingDate = "Data wydruku";
            // Keys that the switch does not match are ignored, and a null languagePack throws when
            // its Keys are enumerated.
            foreach (string languageItemKey in languagePack.Keys)
            { 
                switch (languageItemKey)
                {
                    case "LabelPrintingDate":
                        textPrintingDate = languagePack[languageItemKey];
                        break;
                    case "LabelCopyright":
                        this.xrLabelCopyright.Text = languagePack[languageItemKey];
                        break;
                    case "LabelCreatedBy":
                        this.xrLabelCreatorLabel.Text = languagePack[languageItemKey];
                        break;
                }
            }
            this.xrLabelCreated.Text = operatorLogin;
            // The date is taken at construction, not at print time, so a caption of "Printed"
            // gives "Printed: " followed by today's date as yyyy-MM-dd.
            this.xrLabelPrintPreviewDate.Text = String.Format("{0}: {1}", textPrintingDate, DateTime.Now.ToString("yyyy-MM-dd"));

            // The list subreport receives its items, the employee name, the date range and the
            // language pack, and is rendered with CreateDocument before it becomes the
            // ReportSource of the XRSubreport.
            WorkHistoryAttTypeSumsReport workHistoryLateExcesiveReport = new WorkHistoryAttTypeSumsReport();
            workHistoryLateExcesiveReport.SetSource(input, employeeName, reportDateRange, languagePack);
            workHistoryLateExcesiveReport.CreateDocument();
            this.xrSubreportMain.ReportSource = workHistoryLateExcesiveReport;

            // The totals follow the same set-source, render, then attach sequence, with the same
            // employee name and date range, so the two parts describe one period.
            TotalSumsBottomContainerReport totalSumsBottomContainerReport = new TotalSumsBottomContainerReport();
            totalSumsBottomContainerReport.SetSource(totalBottomSums, employeeName, reportDateRange, languagePack);
            totalSumsBottomContainerReport.CreateDocument();
            this.xrSubreportSummary.ReportSource = totalSumsBottomContainerReport;
        }

        #endregion

        private void WorkHistoryDaysListReport_BeforePrint(object sender, CancelEventArgs e)
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// Releases the designer container, if one exists, before the base report frees its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkHistoryDaysListMasterReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCreated = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            DetailMainReport = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailMain = new DevExpress.XtraReports.UI.DetailBand();
            xrSubreportMain = new DevExpress.XtraReports.UI.XRSubreport();
            DetailSummaryReport = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailSummary = new DevExpress.XtraReports.UI.DetailBand();
            xrSubreportSummary = new DevExpress.XtraReports.UI.XRSubreport();
            totalSumsBottomContainerReport1 = new TotalSumsBottomContainerReport();
            ((System.ComponentModel.ISupportInitialize)totalSumsBottomContainerReport1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Expanded = false;
            Detail.HeightF = 0F;
            Detail.KeepTogether = true;
            Detail.KeepTogetherWithDetailReports = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            TopMargin.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.StylePriority.UseFont = false;
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelPrintPreviewDate,
            this.xrLabelCopyright,
            this.xrLabel3,
            this.xrPictureBox1,
            this.xrLabel2,
            this.xrLabelCreated,
            this.xrLabelCreatorLabel,
            this.xrLine1});

            PageFooter.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            PageFooter.HeightF = 73.06034F;
            PageFooter.Name = "PageFooter";
            PageFooter.StylePriority.UseFont = false;
            PageFooter.StylePriority.UseTextAlignment = false;
            PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelPrintPreviewDate
            // 
            xrLabelPrintPreviewDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(523.8814F, 0F);
            xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(203.1185F, 13.70833F);
            xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCopyright
            // 
            xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(306.7963F, 18.22697F);
            xrLabelCopyright.Name = "xrLabelCopyright";
            xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCopyright.SizeF = new System.Drawing.SizeF(402.0834F, 51.08337F);
            xrLabelCopyright.StylePriority.UseFont = false;
            xrLabelCopyright.StylePriority.UseTextAlignment = false;
            xrLabelCopyright.Text = "Copyright 2008 Example Systems. All rights reserved. The logo is trademark" +
    " or registered trademark of Example Systems or its affiliated companies " +
    "in the Poland and other countries.";
            xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(163.8385F, 36.65966F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(126.0417F, 13.625F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "info@company.example";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.Image = global::Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
            xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0.9473163F, 18.22697F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new System.Drawing.SizeF(157.5944F, 40.6698F);
            xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(163.8385F, 23.03468F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(126.0417F, 13.625F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "https://www.company.example";
            // 
            // xrLabelCreated
            // 
            xrLabelCreated.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabelCreated.LocationFloat = new DevExpress.Utils.PointFloat(66.06023F, 0F);
            xrLabelCreated.Name = "xrLabelCreated";
            xrLabelCreated.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCreated.SizeF = new System.Drawing.SizeF(432.7746F, 13.70833F);
            xrLabelCreated.StylePriority.UseFont = false;
            xrLabelCreated.Text = "Name of creator";
            // 
            // xrLabelCreatorLabel
            // 
            xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(66.06026F, 13.70833F);
            xrLabelCreatorLabel.StylePriority.UseFont = false;
            xrLabelCreatorLabel.Text = "Created:";
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.625F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
            // 
            // DetailMainReport
            // 
            DetailMainReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailMain});
            DetailMainReport.Level = 0;
            DetailMainReport.Name = "DetailMainReport";
            // 
            // DetailMain
            // 
            DetailMain.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportMain});
            DetailMain.HeightF = 13F;
            DetailMain.Name = "DetailMain";
            // 
            // xrSubreportMain
            // 
            xrSubreportMain.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrSubreportMain.Name = "xrSubreportMain";
            xrSubreportMain.SizeF = new System.Drawing.SizeF(727F, 13F);
            // 
            // DetailSummaryReport
            // 
            DetailSummaryReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailSummary});
            DetailSummaryReport.Level = 1;
            DetailSummaryReport.Name = "DetailSummaryReport";
            // 
            // DetailSummary
            // 
            DetailSummary.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreportSummary});
            DetailSummary.HeightF = 16.34259F;
            DetailSummary.Name = "DetailSummary";
            // 
            // xrSubreportSummary
            // 
            xrSubreportSummary.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrSubreportSummary.Name = "xrSubreportSummary";
            xrSubreportSummary.SizeF = new System.Drawing.SizeF(727F, 16.34259F);
            // 
            // totalSumsBottomContainerReport1
            //
            totalSumsBottomContainerReport1.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
            totalSumsBottomContainerReport1.Name = "totalSumsBottomContainerReport1";
            totalSumsBottomContainerReport1.PageHeight = 827;
            totalSumsBottomContainerReport1.PageWidth = 1169;
            totalSumsBottomContainerReport1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Rotated;
            totalSumsBottomContainerReport1.Version = "14.1";
            //
            // WorkHistoryAttTypeSumsMasterReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageFooter,
            DetailMainReport,
            DetailSummaryReport});

            Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "14.1";
            BeforePrint += WorkHistoryDaysListReport_BeforePrint;
            ((System.ComponentModel.ISupportInitialize)totalSumsBottomContainerReport1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion
    }
}
