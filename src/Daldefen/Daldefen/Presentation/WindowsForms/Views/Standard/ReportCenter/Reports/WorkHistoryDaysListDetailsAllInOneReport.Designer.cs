namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
  partial class WorkHistoryDaysListDetailsAllInOneReport
  {
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.XRLabel xrLabelReport;
    private DevExpress.XtraReports.UI.XRTable xrTable2;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderDate;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderColor;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderWorkDayName;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderComment;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderTotalTime;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderCalculatedTime;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderDALDEFENEvent;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderTerminal;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
    private DevExpress.XtraReports.UI.DetailBand Detail1;
    private DevExpress.XtraReports.UI.XRTable xrTable3;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellColor;
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
    private DevExpress.XtraReports.UI.XRLabel xrLabel1;
    private DevExpress.XtraReports.UI.XRTable xrTable1;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellName;
    private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellValue;
    private DevExpress.XtraReports.UI.XRTable xrTable4;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalendarWorkHours;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalendarWorkHoursValue;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
    private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    private DevExpress.XtraReports.UI.XRLabel xrLabelIsSummary;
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
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidays;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidaysValue;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHours;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHoursValue;
    private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimes;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimesValue;
    private DevExpress.XtraReports.UI.XRLabel xrLabelIsWarning;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColorCode;
    private DevExpress.XtraReports.UI.XRLabel xrLabelColor;
    private DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
    private DevExpress.XtraReports.UI.XRLabel xrLabel3;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
    private DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
    private DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
    private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Detail = new DevExpress.XtraReports.UI.DetailBand();
      TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
      BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
      PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
      xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
      xrTable2 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderColor = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderDALDEFENEvent = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderTerminal = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderComment = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellHeaderCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
      DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
      Detail1 = new DevExpress.XtraReports.UI.DetailBand();
      xrTable3 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
      xrLabelIsSummary = new DevExpress.XtraReports.UI.XRLabel();
      xrLabelIsWarning = new DevExpress.XtraReports.UI.XRLabel();
      xrLabelColorCode = new DevExpress.XtraReports.UI.XRLabel();
      xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
      xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
      xrLabelColor = new DevExpress.XtraReports.UI.XRLabel();
      xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
      ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
      xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
      xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
      xrTable1 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableHeaderCellName = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableHeaderCellValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTable4 = new DevExpress.XtraReports.UI.XRTable();
      xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellCalendarWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellCalendarWorkHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellCalculatedWorkHours = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellCalculatedWorkHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellBalance = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellBalanceValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellLateEntries = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellLateEntriesValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellEarlyDepartures = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellEarlyDeparturesValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellSundaysAndHolidaysValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellNightHours = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellNightHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
      xrTableCellOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
      xrTableCellOvertimesValue = new DevExpress.XtraReports.UI.XRTableCell();
      ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
      PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
      xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
      xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
      xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
      xrLine2 = new DevExpress.XtraReports.UI.XRLine();
      xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
      xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
      xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
      xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // Detail
      // 
      Detail.HeightF = 0F;
      Detail.Name = "Detail";
      Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // TopMargin
      // 
      TopMargin.HeightF = 50F;
      TopMargin.Name = "TopMargin";
      TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // BottomMargin
      // 
      BottomMargin.HeightF = 50F;
      BottomMargin.Name = "BottomMargin";
      BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
      // 
      // PageHeader
      // 
      PageHeader.HeightF = 0F;
      PageHeader.Name = "PageHeader";
      // 
      // xrLabelReport
      // 
      xrLabelReport.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabelReport.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 0.08331934F);
      xrLabelReport.Name = "xrLabelReport";
      xrLabelReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelReport.SizeF = new System.Drawing.SizeF(727F, 20.62711F);
      xrLabelReport.StylePriority.UseFont = false;
      xrLabelReport.Text = "Nazwisko Imie [RCPID] Nazwa raportu (zakres od - do)";
      // 
      // xrTable2
      // 
      xrTable2.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
      xrTable2.BorderColor = System.Drawing.Color.Gray;
      xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
      xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
      xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 20.71044F);
      xrTable2.Name = "xrTable2";
      xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow2 });
      xrTable2.SizeF = new System.Drawing.SizeF(727F, 15F);
      xrTable2.StylePriority.UseBackColor = false;
      xrTable2.StylePriority.UseBorderColor = false;
      xrTable2.StylePriority.UseBorders = false;
      xrTable2.StylePriority.UseFont = false;
      // 
      // xrTableRow2
      // 
      xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellHeaderDate,
        xrTableCellHeaderColor,
        xrTableCellHeaderWorkDayName,
        xrTableCellHeaderDALDEFENEvent,
        xrTableCellHeaderTerminal,
        xrTableCellHeaderComment,
        xrTableCellHeaderTotalTime,
        xrTableCellHeaderCalculatedTime });
      xrTableRow2.Name = "xrTableRow2";
      xrTableRow2.Weight = 1D;
      // 
      // xrTableCellHeaderDate
      // 
      xrTableCellHeaderDate.Name = "xrTableCellHeaderDate";
      xrTableCellHeaderDate.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderDate.Text = "Date";
      xrTableCellHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderDate.Weight = 0.7695166018641475D;
      // 
      // xrTableCellHeaderColor
      // 
      xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
      xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderColor.Text = "Color";
      xrTableCellHeaderColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderColor.Weight = 0.5219602135358148D;
      // 
      // xrTableCellHeaderWorkDayName
      // 
      xrTableCellHeaderWorkDayName.Name = "xrTableCellHeaderWorkDayName";
      xrTableCellHeaderWorkDayName.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderWorkDayName.Text = "Workday name";
      xrTableCellHeaderWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderWorkDayName.Weight = 2.8477055203826627D;
      // 
      // xrTableCellHeaderDALDEFENEvent
      // 
      xrTableCellHeaderDALDEFENEvent.Name = "xrTableCellHeaderDALDEFENEvent";
      xrTableCellHeaderDALDEFENEvent.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderDALDEFENEvent.Text = "DALDEFEN Event";
      xrTableCellHeaderDALDEFENEvent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderDALDEFENEvent.Weight = 1.1602570900439628D;
      // 
      // xrTableCellHeaderTerminal
      // 
      xrTableCellHeaderTerminal.Name = "xrTableCellHeaderTerminal";
      xrTableCellHeaderTerminal.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderTerminal.Text = "Terminal";
      xrTableCellHeaderTerminal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderTerminal.Weight = 0.9845264594092387D;
      // 
      // xrTableCellHeaderComment
      // 
      xrTableCellHeaderComment.Name = "xrTableCellHeaderComment";
      xrTableCellHeaderComment.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderComment.Text = "Comment";
      xrTableCellHeaderComment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderComment.Weight = 0.9746291787489709D;
      // 
      // xrTableCellHeaderTotalTime
      // 
      xrTableCellHeaderTotalTime.Name = "xrTableCellHeaderTotalTime";
      xrTableCellHeaderTotalTime.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderTotalTime.Text = "Total time";
      xrTableCellHeaderTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderTotalTime.Weight = 0.6567696973677414D;
      // 
      // xrTableCellHeaderCalculatedTime
      // 
      xrTableCellHeaderCalculatedTime.Name = "xrTableCellHeaderCalculatedTime";
      xrTableCellHeaderCalculatedTime.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderCalculatedTime.Text = "Calculated time";
      xrTableCellHeaderCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellHeaderCalculatedTime.Weight = 0.8450521087646484D;
      // 
      // DetailReport
      // 
      DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        Detail1,
        ReportFooter1,
        ReportHeader });
      DetailReport.Level = 0;
      DetailReport.Name = "DetailReport";
      // 
      // Detail1
      // 
      Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable3 });
      Detail1.HeightF = 19.67786F;
      Detail1.Name = "Detail1";
      // 
      // xrTable3
      // 
      xrTable3.BorderColor = System.Drawing.Color.Gray;
      xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      xrTable3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.0003814697F, 0F);
      xrTable3.Name = "xrTable3";
      xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow });
      xrTable3.SizeF = new System.Drawing.SizeF(726.9999F, 19.67786F);
      xrTable3.StylePriority.UseBorderColor = false;
      xrTable3.StylePriority.UseBorders = false;
      xrTable3.StylePriority.UseFont = false;
      // 
      // xrTableRow
      // 
      xrTableRow.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCell1,
        xrTableCellColor,
        xrTableCell3,
        xrTableCell4,
        xrTableCell5,
        xrTableCell6,
        xrTableCell7,
        xrTableCell8 });
      xrTableRow.Name = "xrTableRow";
      xrTableRow.Weight = 0.8334342456193267D;
      // 
      // xrTableCell1
      // 
      xrTableCell1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        xrLabelIsSummary,
        xrLabelIsWarning,
        xrLabelColorCode });
      xrTableCell1.Name = "xrTableCell1";
      xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell1.StylePriority.UsePadding = false;
      xrTableCell1.StylePriority.UseTextAlignment = false;
      xrTableCell1.Text = "xrTableCellDate";
      xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCell1.Weight = 0.7695166018641475D;
      // 
      // xrLabelIsSummary
      // 
      xrLabelIsSummary.LocationFloat = new DevExpress.Utils.PointFloat(1.356517F, 1.20579F);
      xrLabelIsSummary.Name = "xrLabelIsSummary";
      xrLabelIsSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelIsSummary.SizeF = new System.Drawing.SizeF(18.89938F, 6.637318F);
      xrLabelIsSummary.Text = "xrLabelIsSummary";
      xrLabelIsSummary.Visible = false;
      // 
      // xrLabelIsWarning
      // 
      xrLabelIsWarning.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
      xrLabelIsWarning.LocationFloat = new DevExpress.Utils.PointFloat(1.356517F, 7.843107F);
      xrLabelIsWarning.Name = "xrLabelIsWarning";
      xrLabelIsWarning.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelIsWarning.SizeF = new System.Drawing.SizeF(18.89937F, 5.877182F);
      xrLabelIsWarning.StylePriority.UseFont = false;
      xrLabelIsWarning.Text = "xrLabelIsWarning";
      xrLabelIsWarning.Visible = false;
      // 
      // xrLabelColorCode
      // 
      xrLabelColorCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
      xrLabelColorCode.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
      xrLabelColorCode.LocationFloat = new DevExpress.Utils.PointFloat(20.25588F, 1.205782F);
      xrLabelColorCode.Name = "xrLabelColorCode";
      xrLabelColorCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelColorCode.SizeF = new System.Drawing.SizeF(15.99999F, 6.445049F);
      xrLabelColorCode.StylePriority.UseBorders = false;
      xrLabelColorCode.StylePriority.UseFont = false;
      xrLabelColorCode.Text = "xrLabelColorCode";
      xrLabelColorCode.Visible = false;
      // 
      // xrTableCellColor
      // 
      xrTableCellColor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        xrPictureBox1,
        xrLabelColor });
      xrTableCellColor.Name = "xrTableCellColor";
      xrTableCellColor.StylePriority.UseTextAlignment = false;
      xrTableCellColor.Text = "xrTableCellColor";
      xrTableCellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellColor.Weight = 0.5219597133548293D;
      // 
      // xrPictureBox1
      // 
      xrPictureBox1.Borders = DevExpress.XtraPrinting.BorderSide.None;
      xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(13.29394F, 0.9524267F);
      xrPictureBox1.Name = "xrPictureBox1";
      xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
      xrPictureBox1.SizeF = new System.Drawing.SizeF(16F, 16F);
      xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
      xrPictureBox1.StylePriority.UseBorders = false;
      xrPictureBox1.StylePriority.UsePadding = false;
      // 
      // xrLabelColor
      // 
      xrLabelColor.Borders = DevExpress.XtraPrinting.BorderSide.None;
      xrLabelColor.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
      xrLabelColor.LocationFloat = new DevExpress.Utils.PointFloat(13.29394F, 0.952419F);
      xrLabelColor.Name = "xrLabelColor";
      xrLabelColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelColor.SizeF = new System.Drawing.SizeF(15.99999F, 16.00001F);
      xrLabelColor.StylePriority.UseBorders = false;
      xrLabelColor.StylePriority.UseFont = false;
      // 
      // xrTableCell3
      // 
      xrTableCell3.Name = "xrTableCell3";
      xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell3.StylePriority.UsePadding = false;
      xrTableCell3.StylePriority.UseTextAlignment = false;
      xrTableCell3.Text = "xrTableCellWorkDayName";
      xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCell3.Weight = 2.847706365036271D;
      // 
      // xrTableCell4
      // 
      xrTableCell4.Name = "xrTableCell4";
      xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell4.StylePriority.UsePadding = false;
      xrTableCell4.StylePriority.UseTextAlignment = false;
      xrTableCell4.Text = "xrTableCellDaldefenEvent";
      xrTableCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCell4.Weight = 1.160256962468437D;
      // 
      // xrTableCell5
      // 
      xrTableCell5.Name = "xrTableCell5";
      xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell5.StylePriority.UsePadding = false;
      xrTableCell5.StylePriority.UseTextAlignment = false;
      xrTableCell5.Text = "xrTableCellTerminal";
      xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCell5.Weight = 0.9845266700665247D;
      // 
      // xrTableCell6
      // 
      xrTableCell6.Name = "xrTableCell6";
      xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell6.StylePriority.UsePadding = false;
      xrTableCell6.StylePriority.UseTextAlignment = false;
      xrTableCell6.Text = "xrTableCellComment";
      xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      xrTableCell6.Weight = 0.974630805377295D;
      // 
      // xrTableCell7
      // 
      xrTableCell7.Name = "xrTableCell7";
      xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell7.StylePriority.UsePadding = false;
      xrTableCell7.StylePriority.UseTextAlignment = false;
      xrTableCell7.Text = "xrTableCellTotalTime";
      xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell7.Weight = 0.6567676431850346D;
      // 
      // xrTableCell8
      // 
      xrTableCell8.Name = "xrTableCell8";
      xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCell8.StylePriority.UsePadding = false;
      xrTableCell8.StylePriority.UseTextAlignment = false;
      xrTableCell8.Text = "xrTableCellCalculatedTime";
      xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCell8.Weight = 0.8450521087646484D;
      // 
      // ReportFooter1
      // 
      ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        xrPageBreak1,
        xrLabel1,
        xrTable1,
        xrTable4 });
      ReportFooter1.HeightF = 160F;
      ReportFooter1.KeepTogether = true;
      ReportFooter1.Name = "ReportFooter1";
      // 
      // xrPageBreak1
      // 
      xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F);
      xrPageBreak1.Name = "xrPageBreak1";
      // 
      // xrLabel1
      // 
      xrLabel1.Font = new DevExpress.Drawing.DXFont("Arial", 9F, DevExpress.Drawing.DXFontStyle.Bold);
      xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrLabel1.Name = "xrLabel1";
      xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel1.SizeF = new System.Drawing.SizeF(727.0001F, 23F);
      xrLabel1.StylePriority.UseFont = false;
      xrLabel1.StylePriority.UseTextAlignment = false;
      xrLabel1.Text = "Podsumowanie czasu pracy (od - do)";
      xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // 
      // xrTable1
      // 
      xrTable1.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
      xrTable1.BorderColor = System.Drawing.Color.Gray;
      xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
      xrTable1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F, DevExpress.Drawing.DXFontStyle.Bold);
      xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 22.99999F);
      xrTable1.Name = "xrTable1";
      xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1 });
      xrTable1.SizeF = new System.Drawing.SizeF(727F, 15F);
      xrTable1.StylePriority.UseBackColor = false;
      xrTable1.StylePriority.UseBorderColor = false;
      xrTable1.StylePriority.UseBorders = false;
      xrTable1.StylePriority.UseFont = false;
      // 
      // xrTableRow1
      // 
      xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableHeaderCellName,
        xrTableHeaderCellValue });
      xrTableRow1.Name = "xrTableRow1";
      xrTableRow1.Weight = 0.5999998474121093D;
      // 
      // xrTableHeaderCellName
      // 
      xrTableHeaderCellName.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
      xrTableHeaderCellName.Name = "xrTableHeaderCellName";
      xrTableHeaderCellName.StylePriority.UseFont = false;
      xrTableHeaderCellName.StylePriority.UseTextAlignment = false;
      xrTableHeaderCellName.Text = "Name";
      xrTableHeaderCellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableHeaderCellName.Weight = 5.381944580078125D;
      // 
      // xrTableHeaderCellValue
      // 
      xrTableHeaderCellValue.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
      xrTableHeaderCellValue.Name = "xrTableHeaderCellValue";
      xrTableHeaderCellValue.StylePriority.UseFont = false;
      xrTableHeaderCellValue.StylePriority.UseTextAlignment = false;
      xrTableHeaderCellValue.Text = "Value";
      xrTableHeaderCellValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableHeaderCellValue.Weight = 1.744722086588542D;
      // 
      // xrTable4
      // 
      xrTable4.BorderColor = System.Drawing.Color.Gray;
      xrTable4.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
      xrTable4.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.99998F);
      xrTable4.Name = "xrTable4";
      xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
        xrTableRow4,
        xrTableRow10,
        xrTableRow9,
        xrTableRow8,
        xrTableRow7,
        xrTableRow6,
        xrTableRow5,
        xrTableRow3 });
      xrTable4.SizeF = new System.Drawing.SizeF(727F, 120F);
      xrTable4.StylePriority.UseBorderColor = false;
      xrTable4.StylePriority.UseBorders = false;
      xrTable4.StylePriority.UseFont = false;
      // 
      // xrTableRow4
      // 
      xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellCalendarWorkHours,
        xrTableCellCalendarWorkHoursValue });
      xrTableRow4.Name = "xrTableRow4";
      xrTableRow4.Weight = 0.6000000381469727D;
      // 
      // xrTableCellCalendarWorkHours
      // 
      xrTableCellCalendarWorkHours.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrTableCellCalendarWorkHours.Name = "xrTableCellCalendarWorkHours";
      xrTableCellCalendarWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellCalendarWorkHours.StylePriority.UseFont = false;
      xrTableCellCalendarWorkHours.StylePriority.UsePadding = false;
      xrTableCellCalendarWorkHours.StylePriority.UseTextAlignment = false;
      xrTableCellCalendarWorkHours.Text = "xrTableCellCalendarWorkHours";
      xrTableCellCalendarWorkHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellCalendarWorkHours.Weight = 5.381944580078125D;
      // 
      // xrTableCellCalendarWorkHoursValue
      // 
      xrTableCellCalendarWorkHoursValue.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrTableCellCalendarWorkHoursValue.Name = "xrTableCellCalendarWorkHoursValue";
      xrTableCellCalendarWorkHoursValue.StylePriority.UseFont = false;
      xrTableCellCalendarWorkHoursValue.StylePriority.UseTextAlignment = false;
      xrTableCellCalendarWorkHoursValue.Text = "xrTableCellCalendarWorkHoursValue";
      xrTableCellCalendarWorkHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellCalendarWorkHoursValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow10
      // 
      xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellCalculatedWorkHours,
        xrTableCellCalculatedWorkHoursValue });
      xrTableRow10.Name = "xrTableRow10";
      xrTableRow10.Weight = 0.6000000381469727D;
      // 
      // xrTableCellCalculatedWorkHours
      // 
      xrTableCellCalculatedWorkHours.Name = "xrTableCellCalculatedWorkHours";
      xrTableCellCalculatedWorkHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellCalculatedWorkHours.StylePriority.UsePadding = false;
      xrTableCellCalculatedWorkHours.StylePriority.UseTextAlignment = false;
      xrTableCellCalculatedWorkHours.Text = "xrTableCellCalculatedWorkHours";
      xrTableCellCalculatedWorkHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellCalculatedWorkHours.Weight = 5.381944580078125D;
      // 
      // xrTableCellCalculatedWorkHoursValue
      // 
      xrTableCellCalculatedWorkHoursValue.Name = "xrTableCellCalculatedWorkHoursValue";
      xrTableCellCalculatedWorkHoursValue.StylePriority.UseTextAlignment = false;
      xrTableCellCalculatedWorkHoursValue.Text = "xrTableCellCalculatedWorkHoursValue";
      xrTableCellCalculatedWorkHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellCalculatedWorkHoursValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow9
      // 
      xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellBalance,
        xrTableCellBalanceValue });
      xrTableRow9.Name = "xrTableRow9";
      xrTableRow9.Weight = 0.6000000381469727D;
      // 
      // xrTableCellBalance
      // 
      xrTableCellBalance.Name = "xrTableCellBalance";
      xrTableCellBalance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellBalance.StylePriority.UsePadding = false;
      xrTableCellBalance.StylePriority.UseTextAlignment = false;
      xrTableCellBalance.Text = "xrTableCellBalance";
      xrTableCellBalance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellBalance.Weight = 5.381944580078125D;
      // 
      // xrTableCellBalanceValue
      // 
      xrTableCellBalanceValue.Name = "xrTableCellBalanceValue";
      xrTableCellBalanceValue.StylePriority.UseTextAlignment = false;
      xrTableCellBalanceValue.Text = "xrTableCellBalanceValue";
      xrTableCellBalanceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellBalanceValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow8
      // 
      xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellLateEntries,
        xrTableCellLateEntriesValue });
      xrTableRow8.Name = "xrTableRow8";
      xrTableRow8.Weight = 0.6000000381469727D;
      // 
      // xrTableCellLateEntries
      // 
      xrTableCellLateEntries.Name = "xrTableCellLateEntries";
      xrTableCellLateEntries.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellLateEntries.StylePriority.UsePadding = false;
      xrTableCellLateEntries.StylePriority.UseTextAlignment = false;
      xrTableCellLateEntries.Text = "xrTableCellLateEntries";
      xrTableCellLateEntries.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellLateEntries.Weight = 5.381944580078125D;
      // 
      // xrTableCellLateEntriesValue
      // 
      xrTableCellLateEntriesValue.Name = "xrTableCellLateEntriesValue";
      xrTableCellLateEntriesValue.StylePriority.UseTextAlignment = false;
      xrTableCellLateEntriesValue.Text = "xrTableCellLateEntriesValue";
      xrTableCellLateEntriesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellLateEntriesValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow7
      // 
      xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellEarlyDepartures,
        xrTableCellEarlyDeparturesValue });
      xrTableRow7.Name = "xrTableRow7";
      xrTableRow7.Weight = 0.6000000381469727D;
      // 
      // xrTableCellEarlyDepartures
      // 
      xrTableCellEarlyDepartures.Name = "xrTableCellEarlyDepartures";
      xrTableCellEarlyDepartures.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellEarlyDepartures.StylePriority.UsePadding = false;
      xrTableCellEarlyDepartures.StylePriority.UseTextAlignment = false;
      xrTableCellEarlyDepartures.Text = "xrTableCellEarlyDepartures";
      xrTableCellEarlyDepartures.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellEarlyDepartures.Weight = 5.381944580078125D;
      // 
      // xrTableCellEarlyDeparturesValue
      // 
      xrTableCellEarlyDeparturesValue.Name = "xrTableCellEarlyDeparturesValue";
      xrTableCellEarlyDeparturesValue.StylePriority.UseTextAlignment = false;
      xrTableCellEarlyDeparturesValue.Text = "xrTableCellEarlyDeparturesValue";
      xrTableCellEarlyDeparturesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellEarlyDeparturesValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow6
      // 
      xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellSundaysAndHolidays,
        xrTableCellSundaysAndHolidaysValue });
      xrTableRow6.Name = "xrTableRow6";
      xrTableRow6.Weight = 0.6000000381469727D;
      // 
      // xrTableCellSundaysAndHolidays
      // 
      xrTableCellSundaysAndHolidays.Name = "xrTableCellSundaysAndHolidays";
      xrTableCellSundaysAndHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellSundaysAndHolidays.StylePriority.UsePadding = false;
      xrTableCellSundaysAndHolidays.StylePriority.UseTextAlignment = false;
      xrTableCellSundaysAndHolidays.Text = "xrTableCellSundaysAndHolidays";
      xrTableCellSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellSundaysAndHolidays.Weight = 5.381944580078125D;
      // 
      // xrTableCellSundaysAndHolidaysValue
      // 
      xrTableCellSundaysAndHolidaysValue.Name = "xrTableCellSundaysAndHolidaysValue";
      xrTableCellSundaysAndHolidaysValue.StylePriority.UseTextAlignment = false;
      xrTableCellSundaysAndHolidaysValue.Text = "xrTableCellSundaysAndHolidaysValue";
      xrTableCellSundaysAndHolidaysValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellSundaysAndHolidaysValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow5
      // 
      xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellNightHours,
        xrTableCellNightHoursValue });
      xrTableRow5.Name = "xrTableRow5";
      xrTableRow5.Weight = 0.6000000381469727D;
      // 
      // xrTableCellNightHours
      // 
      xrTableCellNightHours.Name = "xrTableCellNightHours";
      xrTableCellNightHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellNightHours.StylePriority.UsePadding = false;
      xrTableCellNightHours.StylePriority.UseTextAlignment = false;
      xrTableCellNightHours.Text = "xrTableCellNightHours";
      xrTableCellNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellNightHours.Weight = 5.381944580078125D;
      // 
      // xrTableCellNightHoursValue
      // 
      xrTableCellNightHoursValue.Name = "xrTableCellNightHoursValue";
      xrTableCellNightHoursValue.StylePriority.UseTextAlignment = false;
      xrTableCellNightHoursValue.Text = "xrTableCellNightHoursValue";
      xrTableCellNightHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellNightHoursValue.Weight = 1.744722086588542D;
      // 
      // xrTableRow3
      // 
      xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
        xrTableCellOvertimes,
        xrTableCellOvertimesValue });
      xrTableRow3.Name = "xrTableRow3";
      xrTableRow3.Weight = 0.6000000381469727D;
      // 
      // xrTableCellOvertimes
      // 
      xrTableCellOvertimes.Name = "xrTableCellOvertimes";
      xrTableCellOvertimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
      xrTableCellOvertimes.StylePriority.UsePadding = false;
      xrTableCellOvertimes.StylePriority.UseTextAlignment = false;
      xrTableCellOvertimes.Text = "xrTableCellOvertimes";
      xrTableCellOvertimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      xrTableCellOvertimes.Weight = 5.381944580078125D;
      // 
      // xrTableCellOvertimesValue
      // 
      xrTableCellOvertimesValue.Name = "xrTableCellOvertimesValue";
      xrTableCellOvertimesValue.StylePriority.UseTextAlignment = false;
      xrTableCellOvertimesValue.Text = "xrTableCellOvertimesValue";
      xrTableCellOvertimesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      xrTableCellOvertimesValue.Weight = 1.744722086588542D;
      // 
      // ReportHeader
      // 
      ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        xrTable2,
        xrLabelReport });
      ReportHeader.HeightF = 35.71043F;
      ReportHeader.KeepTogether = true;
      ReportHeader.Name = "ReportHeader";
      // 
      // PageFooter
      // 
      PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
        xrPageInfo1,
        xrLabelPrintPreviewDate,
        xrLabel3,
        xrLine2,
        xrLabel2,
        xrPictureBox2,
        xrLabelCreatorLabel,
        xrLabelCopyright });
      PageFooter.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
      PageFooter.HeightF = 53.1667F;
      PageFooter.Name = "PageFooter";
      PageFooter.StylePriority.UseFont = false;
      // 
      // xrPageInfo1
      // 
      xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(627.0004F, 39.49998F);
      xrPageInfo1.Name = "xrPageInfo1";
      xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.6667F);
      xrPageInfo1.StylePriority.UseTextAlignment = false;
      xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabelPrintPreviewDate
      // 
      xrLabelPrintPreviewDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 16.26608F);
      xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
      xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(161.8645F, 13.70833F);
      xrLabelPrintPreviewDate.StylePriority.UseFont = false;
      xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
      xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
      xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
      // 
      // xrLabel3
      // 
      xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 16.34941F);
      xrLabel3.Name = "xrLabel3";
      xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel3.SizeF = new System.Drawing.SizeF(100F, 13.625F);
      xrLabel3.StylePriority.UseFont = false;
      xrLabel3.Text = "office@samplevendor.example";
      // 
      // xrLine2
      // 
      xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
      xrLine2.Name = "xrLine2";
      xrLine2.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
      // 
      // xrLabel2
      // 
      xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 2.724377F);
      xrLabel2.Name = "xrLabel2";
      xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
      xrLabel2.StylePriority.UseFont = false;
      xrLabel2.Text = "https://www.samplevendor.example";
      // 
      // xrPictureBox2
      // 
      xrPictureBox2.Image = Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
      xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.724377F);
      xrPictureBox2.Name = "xrPictureBox2";
      xrPictureBox2.SizeF = new System.Drawing.SizeF(130.5111F, 32.05775F);
      xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
      // 
      // xrLabelCreatorLabel
      // 
      xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 2.083333F);
      xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
      xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(161.8648F, 13.70833F);
      xrLabelCreatorLabel.StylePriority.UseFont = false;
      xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
      xrLabelCreatorLabel.Text = "Created:";
      xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabelCopyright
      // 
      xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
      xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(230.511F, 2.083334F);
      xrLabelCopyright.Name = "xrLabelCopyright";
      xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
      xrLabelCopyright.SizeF = new System.Drawing.SizeF(334.6246F, 51.08337F);
      xrLabelCopyright.StylePriority.UseFont = false;
      xrLabelCopyright.StylePriority.UseTextAlignment = false;
      xrLabelCopyright.Text = "Copyright 2008 Sample Vendor Ltd. All rights reserved. Sample Vendor logo is trademark or registered trademark of Sample Vendor Ltd. or its affiliated companies in the Poland and other countries.";
      xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // WorkHistoryDaysListDetailsAllInOneReport
      // 
      Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
        Detail,
        TopMargin,
        BottomMargin,
        PageHeader,
        DetailReport,
        PageFooter });
      Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
      PageHeight = 1169;
      PageWidth = 827;
      PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
      Version = "14.1";
      ((System.ComponentModel.ISupportInitialize)(xrTable2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(xrTable4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
