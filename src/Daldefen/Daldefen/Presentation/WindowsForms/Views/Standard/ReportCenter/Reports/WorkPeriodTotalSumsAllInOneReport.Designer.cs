namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    partial class WorkPeriodTotalSumsAllInOneReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelIsSummary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColorCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCellCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNightHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellHeaderColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderNightHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellCalendarWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCalendarWorkHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellCalculatedWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCalculatedWorkHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellBalance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellBalanceValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellLateEntries = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellLateEntriesValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellEarlyDepartures = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellEarlyDeparturesValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSundaysAndHolidaysValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNightHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOvertimesValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableHeaderCellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableHeaderCellValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            this.xrTable1.BorderColor = System.Drawing.Color.Gray;
            this.xrTable1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable1.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.000222524F, 0F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(726.9999F, 19.67786F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellColor,
            this.xrTableCellCode,
            this.xrTableCellWorkDayName,
            this.xrTableCellTotalTime,
            this.xrTableCellCalculatedTime,
            this.xrTableCellSundaysAndHolidays,
            this.xrTableCellNightHours});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8334342456193267D;
            // 
            // xrTableCellColor
            // 
            this.xrTableCellColor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelIsSummary,
            this.xrLabelColorCode,
            this.xrLabelColor});
            this.xrTableCellColor.Name = "xrTableCellColor";
            this.xrTableCellColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellColor.Text = "xrTableCellColor";
            this.xrTableCellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellColor.Weight = 0.5119030008503858D;
            // 
            // xrLabelIsSummary
            // 
            this.xrLabelIsSummary.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrLabelIsSummary.LocationFloat = new DevExpress.Utils.PointFloat(1.512097F, 0.5670363F);
            this.xrLabelIsSummary.Name = "xrLabelIsSummary";
            this.xrLabelIsSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelIsSummary.SizeF = new System.Drawing.SizeF(23.58688F, 6.813275F);
            this.xrLabelIsSummary.StylePriority.UseFont = false;
            this.xrLabelIsSummary.Text = "xrLabelIsSummary";
            this.xrLabelIsSummary.Visible = false;
            // 
            // xrLabelColorCode
            // 
            this.xrLabelColorCode.Font = new DevExpress.Drawing.DXFont("Arial", 5F);
            this.xrLabelColorCode.LocationFloat = new DevExpress.Utils.PointFloat(1.512085F, 7.380309F);
            this.xrLabelColorCode.Name = "xrLabelColorCode";
            this.xrLabelColorCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColorCode.SizeF = new System.Drawing.SizeF(23.58688F, 6.813275F);
            this.xrLabelColorCode.StylePriority.UseFont = false;
            this.xrLabelColorCode.Text = "xrLabelColorCode";
            this.xrLabelColorCode.Visible = false;
            // 
            // xrLabelColor
            // 
            this.xrLabelColor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelColor.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrLabelColor.LocationFloat = new DevExpress.Utils.PointFloat(13.35627F, 1.318582F);
            this.xrLabelColor.Name = "xrLabelColor";
            this.xrLabelColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColor.SizeF = new System.Drawing.SizeF(15.99999F, 16.00001F);
            this.xrLabelColor.StylePriority.UseBorders = false;
            this.xrLabelColor.StylePriority.UseFont = false;
            // 
            // xrTableCellCode
            // 
            this.xrTableCellCode.Name = "xrTableCellCode";
            this.xrTableCellCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCode.StylePriority.UsePadding = false;
            this.xrTableCellCode.StylePriority.UseTextAlignment = false;
            this.xrTableCellCode.Text = "xrTableCellCode";
            this.xrTableCellCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellCode.Weight = 0.7706377456605967D;
            // 
            // xrTableCellWorkDayName
            // 
            this.xrTableCellWorkDayName.Name = "xrTableCellWorkDayName";
            this.xrTableCellWorkDayName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellWorkDayName.StylePriority.UsePadding = false;
            this.xrTableCellWorkDayName.StylePriority.UseTextAlignment = false;
            this.xrTableCellWorkDayName.Text = "xrTableCellWorkDayName";
            this.xrTableCellWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellWorkDayName.Weight = 3.5776617796981105D;
            // 
            // xrTableCellTotalTime
            // 
            this.xrTableCellTotalTime.Name = "xrTableCellTotalTime";
            this.xrTableCellTotalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellTotalTime.StylePriority.UsePadding = false;
            this.xrTableCellTotalTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalTime.Text = "xrTableCellTotalTime";
            this.xrTableCellTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTotalTime.Weight = 0.9685127099956556D;
            // 
            // xrTableCellCalculatedTime
            // 
            this.xrTableCellCalculatedTime.Name = "xrTableCellCalculatedTime";
            this.xrTableCellCalculatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCalculatedTime.StylePriority.UsePadding = false;
            this.xrTableCellCalculatedTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalculatedTime.Text = "xrTableCellCalculatedTime";
            this.xrTableCellCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCalculatedTime.Weight = 0.9812188515982614D;
            // 
            // xrTableCellSundaysAndHolidays
            // 
            this.xrTableCellSundaysAndHolidays.Name = "xrTableCellSundaysAndHolidays";
            this.xrTableCellSundaysAndHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellSundaysAndHolidays.StylePriority.UsePadding = false;
            this.xrTableCellSundaysAndHolidays.StylePriority.UseTextAlignment = false;
            this.xrTableCellSundaysAndHolidays.Text = "xrTableCellSundaysAndHolidays";
            this.xrTableCellSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellSundaysAndHolidays.Weight = 1.0423655134713903D;
            // 
            // xrTableCellNightHours
            // 
            this.xrTableCellNightHours.Name = "xrTableCellNightHours";
            this.xrTableCellNightHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellNightHours.StylePriority.UsePadding = false;
            this.xrTableCellNightHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellNightHours.Text = "xrTableCellNightHours";
            this.xrTableCellNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNightHours.Weight = 0.9081172688427868D;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.xrTable2.BorderColor = System.Drawing.Color.Gray;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.62712F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(727F, 23.33333F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellHeaderColor,
            this.xrTableCellHeaderCode,
            this.xrTableCellHeaderWorkDayName,
            this.xrTableCellHeaderTotalTime,
            this.xrTableCellHeaderCalculatedTime,
            this.xrTableCellHeaderSundaysAndHolidays,
            this.xrTableCellHeaderNightHours});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCellHeaderColor
            // 
            this.xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
            this.xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderColor.Text = "Color";
            this.xrTableCellHeaderColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderColor.Weight = 0.5154705846589995D;
            // 
            // xrTableCellHeaderCode
            // 
            this.xrTableCellHeaderCode.Name = "xrTableCellHeaderCode";
            this.xrTableCellHeaderCode.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderCode.Text = "Code";
            this.xrTableCellHeaderCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderCode.Weight = 0.7760062307409628D;
            // 
            // xrTableCellHeaderWorkDayName
            // 
            this.xrTableCellHeaderWorkDayName.Name = "xrTableCellHeaderWorkDayName";
            this.xrTableCellHeaderWorkDayName.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderWorkDayName.Text = "Workday name";
            this.xrTableCellHeaderWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderWorkDayName.Weight = 3.6025855736030303D;
            // 
            // xrTableCellHeaderTotalTime
            // 
            this.xrTableCellHeaderTotalTime.Name = "xrTableCellHeaderTotalTime";
            this.xrTableCellHeaderTotalTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderTotalTime.Text = "Total time";
            this.xrTableCellHeaderTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderTotalTime.Weight = 0.9752600474657255D;
            // 
            // xrTableCellHeaderCalculatedTime
            // 
            this.xrTableCellHeaderCalculatedTime.Name = "xrTableCellHeaderCalculatedTime";
            this.xrTableCellHeaderCalculatedTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderCalculatedTime.Text = "Calculated time";
            this.xrTableCellHeaderCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderCalculatedTime.Weight = 0.9880558000424999D;
            // 
            // xrTableCellHeaderSundaysAndHolidays
            // 
            this.xrTableCellHeaderSundaysAndHolidays.Name = "xrTableCellHeaderSundaysAndHolidays";
            this.xrTableCellHeaderSundaysAndHolidays.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderSundaysAndHolidays.Text = "Sundays and Holidays";
            this.xrTableCellHeaderSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderSundaysAndHolidays.Weight = 1.0496261479182274D;
            // 
            // xrTableCellHeaderNightHours
            // 
            this.xrTableCellHeaderNightHours.Name = "xrTableCellHeaderNightHours";
            this.xrTableCellHeaderNightHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderNightHours.Text = "Night hours";
            this.xrTableCellHeaderNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderNightHours.Weight = 0.9144416342448971D;
            // 
            // xrLabelReport
            // 
            this.xrLabelReport.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelReport.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelReport.Name = "xrLabelReport";
            this.xrLabelReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelReport.SizeF = new System.Drawing.SizeF(727F, 20.62711F);
            this.xrLabelReport.StylePriority.UseFont = false;
            this.xrLabelReport.Text = "Nazwisko Imie [RCPID] Nazwa raportu (zakres od - do)";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail1.HeightF = 19.67786F;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReport,
            this.xrTable2});
            this.ReportHeader.HeightF = 43.96045F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1,
            this.xrTable4,
            this.xrLabel1,
            this.xrTable3});
            this.ReportFooter.HeightF = 160F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // xrTable4
            // 
            this.xrTable4.BorderColor = System.Drawing.Color.Gray;
            this.xrTable4.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.99998F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow10,
            this.xrTableRow9,
            this.xrTableRow8,
            this.xrTableRow7,
            this.xrTableRow6,
            this.xrTableRow5,
            this.xrTableRow11});
            this.xrTable4.SizeF = new System.Drawing.SizeF(727F, 120F);
            this.xrTable4.StylePriority.UseBorderColor = false;
            this.xrTable4.StylePriority.UseBorders = false;
            this.xrTable4.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellCalendarWorkHours,
            this.xrTableCellCalendarWorkHoursValue});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.6000000381469727D;
            // 
            // xrTableCellCalendarWorkHours
            // 
            this.xrTableCellCalendarWorkHours.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCellCalendarWorkHours.Name = "xrTableCellCalendarWorkHours";
            this.xrTableCellCalendarWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCalendarWorkHours.StylePriority.UseFont = false;
            this.xrTableCellCalendarWorkHours.StylePriority.UsePadding = false;
            this.xrTableCellCalendarWorkHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalendarWorkHours.Text = "xrTableCellCalendarWorkHours";
            this.xrTableCellCalendarWorkHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellCalendarWorkHours.Weight = 5.381944580078125D;
            // 
            // xrTableCellCalendarWorkHoursValue
            // 
            this.xrTableCellCalendarWorkHoursValue.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrTableCellCalendarWorkHoursValue.Name = "xrTableCellCalendarWorkHoursValue";
            this.xrTableCellCalendarWorkHoursValue.StylePriority.UseFont = false;
            this.xrTableCellCalendarWorkHoursValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalendarWorkHoursValue.Text = "xrTableCellCalendarWorkHoursValue";
            this.xrTableCellCalendarWorkHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCalendarWorkHoursValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellCalculatedWorkHours,
            this.xrTableCellCalculatedWorkHoursValue});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.6000000381469727D;
            // 
            // xrTableCellCalculatedWorkHours
            // 
            this.xrTableCellCalculatedWorkHours.Name = "xrTableCellCalculatedWorkHours";
            this.xrTableCellCalculatedWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCalculatedWorkHours.StylePriority.UsePadding = false;
            this.xrTableCellCalculatedWorkHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalculatedWorkHours.Text = "xrTableCellCalculatedWorkHours";
            this.xrTableCellCalculatedWorkHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellCalculatedWorkHours.Weight = 5.381944580078125D;
            // 
            // xrTableCellCalculatedWorkHoursValue
            // 
            this.xrTableCellCalculatedWorkHoursValue.Name = "xrTableCellCalculatedWorkHoursValue";
            this.xrTableCellCalculatedWorkHoursValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalculatedWorkHoursValue.Text = "xrTableCellCalculatedWorkHoursValue";
            this.xrTableCellCalculatedWorkHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCalculatedWorkHoursValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellBalance,
            this.xrTableCellBalanceValue});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.6000000381469727D;
            // 
            // xrTableCellBalance
            // 
            this.xrTableCellBalance.Name = "xrTableCellBalance";
            this.xrTableCellBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellBalance.StylePriority.UsePadding = false;
            this.xrTableCellBalance.StylePriority.UseTextAlignment = false;
            this.xrTableCellBalance.Text = "xrTableCellBalance";
            this.xrTableCellBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellBalance.Weight = 5.381944580078125D;
            // 
            // xrTableCellBalanceValue
            // 
            this.xrTableCellBalanceValue.Name = "xrTableCellBalanceValue";
            this.xrTableCellBalanceValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellBalanceValue.Text = "xrTableCellBalanceValue";
            this.xrTableCellBalanceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellBalanceValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellLateEntries,
            this.xrTableCellLateEntriesValue});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.6000000381469727D;
            // 
            // xrTableCellLateEntries
            // 
            this.xrTableCellLateEntries.Name = "xrTableCellLateEntries";
            this.xrTableCellLateEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellLateEntries.StylePriority.UsePadding = false;
            this.xrTableCellLateEntries.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateEntries.Text = "xrTableCellLateEntries";
            this.xrTableCellLateEntries.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellLateEntries.Weight = 5.381944580078125D;
            // 
            // xrTableCellLateEntriesValue
            // 
            this.xrTableCellLateEntriesValue.Name = "xrTableCellLateEntriesValue";
            this.xrTableCellLateEntriesValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellLateEntriesValue.Text = "xrTableCellLateEntriesValue";
            this.xrTableCellLateEntriesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellLateEntriesValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellEarlyDepartures,
            this.xrTableCellEarlyDeparturesValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.6000000381469727D;
            // 
            // xrTableCellEarlyDepartures
            // 
            this.xrTableCellEarlyDepartures.Name = "xrTableCellEarlyDepartures";
            this.xrTableCellEarlyDepartures.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellEarlyDepartures.StylePriority.UsePadding = false;
            this.xrTableCellEarlyDepartures.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyDepartures.Text = "xrTableCellEarlyDepartures";
            this.xrTableCellEarlyDepartures.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellEarlyDepartures.Weight = 5.381944580078125D;
            // 
            // xrTableCellEarlyDeparturesValue
            // 
            this.xrTableCellEarlyDeparturesValue.Name = "xrTableCellEarlyDeparturesValue";
            this.xrTableCellEarlyDeparturesValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellEarlyDeparturesValue.Text = "xrTableCellEarlyDeparturesValue";
            this.xrTableCellEarlyDeparturesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellEarlyDeparturesValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCellSundaysAndHolidaysValue});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.6000000381469727D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCellSundaysAndHolidays";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 5.381944580078125D;
            // 
            // xrTableCellSundaysAndHolidaysValue
            // 
            this.xrTableCellSundaysAndHolidaysValue.Name = "xrTableCellSundaysAndHolidaysValue";
            this.xrTableCellSundaysAndHolidaysValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellSundaysAndHolidaysValue.Text = "xrTableCellSundaysAndHolidaysValue";
            this.xrTableCellSundaysAndHolidaysValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellSundaysAndHolidaysValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCellNightHoursValue});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.6000000381469727D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCellNightHours";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 5.381944580078125D;
            // 
            // xrTableCellNightHoursValue
            // 
            this.xrTableCellNightHoursValue.Name = "xrTableCellNightHoursValue";
            this.xrTableCellNightHoursValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellNightHoursValue.Text = "xrTableCellNightHoursValue";
            this.xrTableCellNightHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNightHoursValue.Weight = 1.744722086588542D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellOvertimes,
            this.xrTableCellOvertimesValue});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.6000000381469727D;
            // 
            // xrTableCellOvertimes
            // 
            this.xrTableCellOvertimes.Name = "xrTableCellOvertimes";
            this.xrTableCellOvertimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellOvertimes.StylePriority.UsePadding = false;
            this.xrTableCellOvertimes.StylePriority.UseTextAlignment = false;
            this.xrTableCellOvertimes.Text = "xrTableCellOvertimes";
            this.xrTableCellOvertimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellOvertimes.Weight = 5.381944580078125D;
            // 
            // xrTableCellOvertimesValue
            // 
            this.xrTableCellOvertimesValue.Name = "xrTableCellOvertimesValue";
            this.xrTableCellOvertimesValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellOvertimesValue.Text = "xrTableCellOvertimesValue";
            this.xrTableCellOvertimesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOvertimesValue.Weight = 1.744722086588542D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(727.0001F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Podsumowanie czasu pracy (od - do)";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTable3
            // 
            this.xrTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.xrTable3.BorderColor = System.Drawing.Color.Gray;
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.SizeF = new System.Drawing.SizeF(727F, 15F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseBorderColor = false;
            this.xrTable3.StylePriority.UseBorders = false;
            this.xrTable3.StylePriority.UseFont = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableHeaderCellName,
            this.xrTableHeaderCellValue});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.5999998474121093D;
            // 
            // xrTableHeaderCellName
            // 
            this.xrTableHeaderCellName.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeaderCellName.Name = "xrTableHeaderCellName";
            this.xrTableHeaderCellName.StylePriority.UseFont = false;
            this.xrTableHeaderCellName.StylePriority.UseTextAlignment = false;
            this.xrTableHeaderCellName.Text = "Name";
            this.xrTableHeaderCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableHeaderCellName.Weight = 5.381944580078125D;
            // 
            // xrTableHeaderCellValue
            // 
            this.xrTableHeaderCellValue.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableHeaderCellValue.Name = "xrTableHeaderCellValue";
            this.xrTableHeaderCellValue.StylePriority.UseFont = false;
            this.xrTableHeaderCellValue.StylePriority.UseTextAlignment = false;
            this.xrTableHeaderCellValue.Text = "Value";
            this.xrTableHeaderCellValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableHeaderCellValue.Weight = 1.744722086588542D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabel3,
            this.xrLine2,
            this.xrLabelPrintPreviewDate,
            this.xrLabelCreatorLabel,
            this.xrLabelCopyright,
            this.xrLabel2,
            this.xrPictureBox2});
            this.PageFooter.HeightF = 53.16671F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.StylePriority.UseTextAlignment = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(626.9999F, 39.49998F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.6667F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130.5111F, 18.43273F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "office@examplesystems.example";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
            // 
            // xrLabelPrintPreviewDate
            // 
            this.xrLabelPrintPreviewDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(579.719F, 15.79164F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(147.2811F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(579.719F, 2.083333F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(147.2809F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            this.xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(230.5111F, 2.083335F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new System.Drawing.SizeF(334.6246F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 Example Systems. All rights reserved. Example Systems logo is trademark or registered trademark of Example Systems or its affiliated companies in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130.5111F, 4.80771F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.examplesystems.example";
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.083335F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(130.5111F, 32.05775F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // WorkPeriodTotalSumsAllInOneReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.DetailReport,
            this.PageFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "14.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderColor;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderCode;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderWorkDayName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderTotalTime;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderCalculatedTime;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderSundaysAndHolidays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderNightHours;
        private DevExpress.XtraReports.UI.XRLabel xrLabelReport;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellColor;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCode;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellWorkDayName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalTime;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalculatedTime;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidays;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHours;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalendarWorkHours;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalendarWorkHoursValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalculatedWorkHours;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalculatedWorkHoursValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBalance;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellBalanceValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateEntries;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellLateEntriesValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyDepartures;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellEarlyDeparturesValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidaysValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHoursValue;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimes;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimesValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellValue;
        private DevExpress.XtraReports.UI.XRLabel xrLabelIsSummary;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColorCode;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelColor;
    }
}
