using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
  public partial class WorkHistoryAttTypeSumsReport
  {
    private IContainer components = null;

    private DetailBand Detail;
    private TopMarginBand TopMargin;
    private BottomMarginBand BottomMargin;
    private PageHeaderBand PageHeader;
    private XRLabel xrLabelReport;
    private XRTable xrTable2;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCellHeaderDate;
    private XRTableCell xrTableCellHeaderColor;
    private XRTableCell xrTableCellHeaderWorkDayName;
    private XRTableCell xrTableCellHeaderTotalTime;
    private XRTableCell xrTableCellHeaderCalculatedTime;
    private XRTableCell xrTableCellHeaderSundaysAndHolidays;
    private XRTableCell xrTableCellHeaderNightHours;
    private XRTableCell xrTableCellHeaderOvertimes;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCellDate;
    private XRTableCell xrTableCellColor;
    private XRPictureBox xrPictureBoxColor;
    private XRTableCell xrTableCellWorkDayName;
    private XRTableCell xrTableCellTotalTime;
    private XRTableCell xrTableCellCalculatedTime;
    private XRTableCell xrTableCellSundaysAndHolidays;
    private XRTableCell xrTableCellNightHours;
    private XRTableCell xrTableCellOvertimes;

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
      Detail = new DetailBand();
      TopMargin = new TopMarginBand();
      BottomMargin = new BottomMarginBand();
      PageHeader = new PageHeaderBand();
      xrTable2 = new XRTable();
      xrTableRow2 = new XRTableRow();
      xrTableCellHeaderDate = new XRTableCell();
      xrTableCellHeaderColor = new XRTableCell();
      xrTableCellHeaderWorkDayName = new XRTableCell();
      xrTableCellHeaderTotalTime = new XRTableCell();
      xrTableCellHeaderCalculatedTime = new XRTableCell();
      xrTableCellHeaderSundaysAndHolidays = new XRTableCell();
      xrTableCellHeaderNightHours = new XRTableCell();
      xrTableCellHeaderOvertimes = new XRTableCell();
      xrLabelReport = new XRLabel();
      xrTable1 = new XRTable();
      xrTableRow1 = new XRTableRow();
      xrTableCellDate = new XRTableCell();
      xrTableCellColor = new XRTableCell();
      xrPictureBoxColor = new XRPictureBox();
      xrTableCellWorkDayName = new XRTableCell();
      xrTableCellTotalTime = new XRTableCell();
      xrTableCellCalculatedTime = new XRTableCell();
      xrTableCellSundaysAndHolidays = new XRTableCell();
      xrTableCellNightHours = new XRTableCell();
      xrTableCellOvertimes = new XRTableCell();
      ((ISupportInitialize)xrTable2).BeginInit();
      ((ISupportInitialize)xrTable1).BeginInit();
      ((ISupportInitialize)this).BeginInit();
      //
      // Detail
      //
      Detail.Controls.AddRange(new XRControl[] { xrTable1 });
      Detail.HeightF = 19.67786f;
      Detail.Name = "Detail";
      Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      Detail.TextAlignment = TextAlignment.TopLeft;
      //
      // TopMargin
      //
      TopMargin.HeightF = 50f;
      TopMargin.Name = "TopMargin";
      TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      TopMargin.TextAlignment = TextAlignment.TopLeft;
      //
      // BottomMargin
      //
      BottomMargin.HeightF = 50f;
      BottomMargin.Name = "BottomMargin";
      BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      BottomMargin.TextAlignment = TextAlignment.TopLeft;
      //
      // PageHeader
      //
      PageHeader.Controls.AddRange(new XRControl[] { xrLabelReport, xrTable2 });
      PageHeader.HeightF = 35.62712f;
      PageHeader.Name = "PageHeader";
      //
      // xrTable2
      //
      xrTable2.BackColor = Color.FromArgb(221, 221, 221);
      xrTable2.Borders = BorderSide.All;
      xrTable2.Font = new DXFont("Arial", 8f, DXFontStyle.Bold);
      xrTable2.LocationFloat = new PointFloat(0f, 20.62712f);
      xrTable2.Name = "xrTable2";
      xrTable2.Rows.AddRange(new XRTableRow[] { xrTableRow2 });
      xrTable2.SizeF = new SizeF(727f, 15f);
      xrTable2.StylePriority.UseBackColor = false;
      xrTable2.StylePriority.UseBorders = false;
      xrTable2.StylePriority.UseFont = false;
      //
      // xrTableRow2
      //
      xrTableRow2.Cells.AddRange(new XRTableCell[] { xrTableCellHeaderDate, xrTableCellHeaderColor, xrTableCellHeaderWorkDayName, xrTableCellHeaderTotalTime, xrTableCellHeaderCalculatedTime, xrTableCellHeaderSundaysAndHolidays, xrTableCellHeaderNightHours, xrTableCellHeaderOvertimes });
      xrTableRow2.Name = "xrTableRow2";
      xrTableRow2.Weight = 1d;
      //
      // xrTableCellHeaderDate
      //
      xrTableCellHeaderDate.Name = "xrTableCellHeaderDate";
      xrTableCellHeaderDate.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderDate.Text = "Date";
      xrTableCellHeaderDate.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderDate.Weight = 0.7695166018641475;
      //
      // xrTableCellHeaderColor
      //
      xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
      xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderColor.Text = "Color";
      xrTableCellHeaderColor.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderColor.Weight = 0.5219602135358148;
      //
      // xrTableCellHeaderWorkDayName
      //
      xrTableCellHeaderWorkDayName.Name = "xrTableCellHeaderWorkDayName";
      xrTableCellHeaderWorkDayName.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderWorkDayName.Text = "Workday name";
      xrTableCellHeaderWorkDayName.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderWorkDayName.Weight = 3.349792517706334;
      //
      // xrTableCellHeaderTotalTime
      //
      xrTableCellHeaderTotalTime.Name = "xrTableCellHeaderTotalTime";
      xrTableCellHeaderTotalTime.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderTotalTime.Text = "Total time";
      xrTableCellHeaderTotalTime.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderTotalTime.Weight = 0.7856659730022997;
      //
      // xrTableCellHeaderCalculatedTime
      //
      xrTableCellHeaderCalculatedTime.Name = "xrTableCellHeaderCalculatedTime";
      xrTableCellHeaderCalculatedTime.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderCalculatedTime.Text = "Calculated time";
      xrTableCellHeaderCalculatedTime.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderCalculatedTime.Weight = 0.8444704796374807;
      //
      // xrTableCellHeaderSundaysAndHolidays
      //
      xrTableCellHeaderSundaysAndHolidays.Name = "xrTableCellHeaderSundaysAndHolidays";
      xrTableCellHeaderSundaysAndHolidays.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderSundaysAndHolidays.Text = "Sundays and Holidays";
      xrTableCellHeaderSundaysAndHolidays.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderSundaysAndHolidays.Weight = 0.8519414492313623;
      //
      // xrTableCellHeaderNightHours
      //
      xrTableCellHeaderNightHours.Name = "xrTableCellHeaderNightHours";
      xrTableCellHeaderNightHours.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderNightHours.Text = "Night hours";
      xrTableCellHeaderNightHours.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderNightHours.Weight = 0.8485674697475702;
      //
      // xrTableCellHeaderOvertimes
      //
      xrTableCellHeaderOvertimes.Name = "xrTableCellHeaderOvertimes";
      xrTableCellHeaderOvertimes.StylePriority.UseTextAlignment = false;
      xrTableCellHeaderOvertimes.Text = "Overtimes";
      xrTableCellHeaderOvertimes.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellHeaderOvertimes.Weight = 0.8495313139493336;
      //
      // xrLabelReport
      //
      xrLabelReport.Font = new DXFont("Arial", 9f, DXFontStyle.Bold);
      xrLabelReport.LocationFloat = new PointFloat(0f, 0f);
      xrLabelReport.Name = "xrLabelReport";
      xrLabelReport.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
      xrLabelReport.SizeF = new SizeF(727f, 20.62711f);
      xrLabelReport.StylePriority.UseFont = false;
      xrLabelReport.Text = "Nazwisko Imie [RCPID] Nazwa raportu (zakres od - do)";
      //
      // xrTable1
      //
      xrTable1.Borders = BorderSide.Left | BorderSide.Right | BorderSide.Bottom;
      xrTable1.Font = new DXFont("Arial", 7f);
      xrTable1.LocationFloat = new PointFloat(0.0001271566f, 0f);
      xrTable1.Name = "xrTable1";
      xrTable1.Rows.AddRange(new XRTableRow[] { xrTableRow1 });
      xrTable1.SizeF = new SizeF(726.9999f, 19.67786f);
      xrTable1.StylePriority.UseBorders = false;
      xrTable1.StylePriority.UseFont = false;
      //
      // xrTableRow1
      //
      xrTableRow1.Cells.AddRange(new XRTableCell[] { xrTableCellDate, xrTableCellColor, xrTableCellWorkDayName, xrTableCellTotalTime, xrTableCellCalculatedTime, xrTableCellSundaysAndHolidays, xrTableCellNightHours, xrTableCellOvertimes });
      xrTableRow1.Name = "xrTableRow1";
      xrTableRow1.Weight = 0.8334342456193267;
      //
      // xrTableCellDate
      //
      xrTableCellDate.Name = "xrTableCellDate";
      xrTableCellDate.StylePriority.UseTextAlignment = false;
      xrTableCellDate.Text = "xrTableCellDate";
      xrTableCellDate.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCellDate.Weight = 0.7695166018641475;
      //
      // xrTableCellColor
      //
      xrTableCellColor.Controls.AddRange(new XRControl[] { xrPictureBoxColor });
      xrTableCellColor.Name = "xrTableCellColor";
      xrTableCellColor.StylePriority.UseTextAlignment = false;
      xrTableCellColor.Text = "xrTableCellColor";
      xrTableCellColor.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellColor.Weight = 0.5219597133548293;
      //
      // xrPictureBoxColor
      //
      xrPictureBoxColor.Borders = BorderSide.None;
      xrPictureBoxColor.LocationFloat = new PointFloat(6.103516e-05f, 0f);
      xrPictureBoxColor.Name = "xrPictureBoxColor";
      xrPictureBoxColor.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
      xrPictureBoxColor.SizeF = new SizeF(41.349f, 17.97111f);
      xrPictureBoxColor.Sizing = ImageSizeMode.CenterImage;
      xrPictureBoxColor.StylePriority.UseBorders = false;
      xrPictureBoxColor.StylePriority.UsePadding = false;
      //
      // xrTableCellWorkDayName
      //
      xrTableCellWorkDayName.Name = "xrTableCellWorkDayName";
      xrTableCellWorkDayName.StylePriority.UseTextAlignment = false;
      xrTableCellWorkDayName.Text = "xrTableCellWorkDayName";
      xrTableCellWorkDayName.TextAlignment = TextAlignment.MiddleLeft;
      xrTableCellWorkDayName.Weight = 3.3176835665411315;
      //
      // xrTableCellTotalTime
      //
      xrTableCellTotalTime.Name = "xrTableCellTotalTime";
      xrTableCellTotalTime.StylePriority.UseTextAlignment = false;
      xrTableCellTotalTime.Text = "xrTableCellTotalTime";
      xrTableCellTotalTime.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellTotalTime.Weight = 0.7802299911795467;
      //
      // xrTableCellCalculatedTime
      //
      xrTableCellCalculatedTime.Name = "xrTableCellCalculatedTime";
      xrTableCellCalculatedTime.StylePriority.UseTextAlignment = false;
      xrTableCellCalculatedTime.Text = "xrTableCellCalculatedTime";
      xrTableCellCalculatedTime.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellCalculatedTime.Weight = 0.8386274209270402;
      //
      // xrTableCellSundaysAndHolidays
      //
      xrTableCellSundaysAndHolidays.Name = "xrTableCellSundaysAndHolidays";
      xrTableCellSundaysAndHolidays.StylePriority.UseTextAlignment = false;
      xrTableCellSundaysAndHolidays.Text = "xrTableCellSundaysAndHolidays";
      xrTableCellSundaysAndHolidays.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellSundaysAndHolidays.Weight = 0.8460484180132999;
      //
      // xrTableCellNightHours
      //
      xrTableCellNightHours.Name = "xrTableCellNightHours";
      xrTableCellNightHours.StylePriority.UseTextAlignment = false;
      xrTableCellNightHours.Text = "xrTableCellNightHours";
      xrTableCellNightHours.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellNightHours.Weight = 0.842696092536572;
      //
      // xrTableCellOvertimes
      //
      xrTableCellOvertimes.Name = "xrTableCellOvertimes";
      xrTableCellOvertimes.StylePriority.UseTextAlignment = false;
      xrTableCellOvertimes.Text = "xrTableCellOvertimes";
      xrTableCellOvertimes.TextAlignment = TextAlignment.MiddleCenter;
      xrTableCellOvertimes.Weight = 0.8436550657006203;
      //
      // WorkHistoryAttTypeSumsReport
      //
      Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin, PageHeader });
      Margins = new DXMargins(50f, 50f, 50f, 50f);
      PageHeight = 1169;
      PageWidth = 827;
      PaperKind = DXPaperKind.A4;
      Version = "14.1";
      ((ISupportInitialize)xrTable2).EndInit();
      ((ISupportInitialize)xrTable1).EndInit();
      ((ISupportInitialize)this).EndInit();
    }
  }
}
