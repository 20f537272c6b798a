namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    partial class EmployeeLeaveReportAllInOne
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

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.Shape.ShapeRectangle shapeRectangle1 = new DevExpress.XtraPrinting.Shape.ShapeRectangle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeLeaveReportAllInOne));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowColor = new DevExpress.XtraReports.UI.XRShape();
            this.rowCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLeaveName = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLeftFromPrevious = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowHoursFromPreviousYears = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowDayCountInYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowHourCountInYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowUsed = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowUsedLeaveHoursByDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowUsedLeaveHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowConvetedHoursToDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRemaining = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRemainingLeaveHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellHeaderBoundEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.colPreviousYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.colCurrentYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUsedDailyLeaves = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUsedHourlyLeaves = new DevExpress.XtraReports.UI.XRTableCell();
            this.colReamingLeave = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.colColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.colCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.colLeaveName = new DevExpress.XtraReports.UI.XRTableCell();
            this.colLeftFromPrevious = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHoursFromPreviousYears = new DevExpress.XtraReports.UI.XRTableCell();
            this.colDayCountInYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.colHourCountInYear = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUsed = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUsedLeaveHoursByDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.colUsedLeaveHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.colConvetedHoursToDays = new DevExpress.XtraReports.UI.XRTableCell();
            this.colRemaining = new DevExpress.XtraReports.UI.XRTableCell();
            this.colRemainingLeaveHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0.5304654F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTable1.SizeF = new System.Drawing.SizeF(1068F, 19.67786F);
            this.xrTable1.StylePriority.UseBorderColor = false;
            this.xrTable1.StylePriority.UseBorders = false;
            this.xrTable1.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellColor,
            this.rowCode,
            this.rowLeaveName,
            this.rowLeftFromPrevious,
            this.rowHoursFromPreviousYears,
            this.rowDayCountInYear,
            this.rowHourCountInYear,
            this.rowUsed,
            this.rowUsedLeaveHoursByDays,
            this.rowUsedLeaveHours,
            this.rowConvetedHoursToDays,
            this.rowRemaining,
            this.rowRemainingLeaveHours});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.8334342456193267D;
            // 
            // xrTableCellColor
            // 
            this.xrTableCellColor.BackColor = System.Drawing.Color.Transparent;
            this.xrTableCellColor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rowColor});
            this.xrTableCellColor.Name = "xrTableCellColor";
            this.xrTableCellColor.StylePriority.UseBackColor = false;
            this.xrTableCellColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellColor.Text = "xrTableCellColor";
            this.xrTableCellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellColor.Weight = 0.5119030008503858D;
            // 
            // rowColor
            // 
            this.rowColor.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.rowColor.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.rowColor.BorderWidth = 0F;
            this.rowColor.LocationFloat = new DevExpress.Utils.PointFloat(6.527673F, 1.488095F);
            this.rowColor.Name = "rowColor";
            this.rowColor.Shape = shapeRectangle1;
            this.rowColor.SizeF = new System.Drawing.SizeF(31.48919F, 15.21357F);
            this.rowColor.Stretch = true;
            this.rowColor.StylePriority.UseBorderDashStyle = false;
            this.rowColor.StylePriority.UseBorders = false;
            this.rowColor.StylePriority.UseBorderWidth = false;
            // 
            // rowCode
            // 
            this.rowCode.Name = "rowCode";
            this.rowCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.rowCode.StylePriority.UsePadding = false;
            this.rowCode.StylePriority.UseTextAlignment = false;
            this.rowCode.Text = "rowCode";
            this.rowCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowCode.Weight = 0.5434832413241022D;
            // 
            // rowLeaveName
            // 
            this.rowLeaveName.Name = "rowLeaveName";
            this.rowLeaveName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.rowLeaveName.StylePriority.UsePadding = false;
            this.rowLeaveName.StylePriority.UseTextAlignment = false;
            this.rowLeaveName.Text = "rowLeaveName";
            this.rowLeaveName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowLeaveName.Weight = 1.8727857098652396D;
            // 
            // rowLeftFromPrevious
            // 
            this.rowLeftFromPrevious.Name = "rowLeftFromPrevious";
            this.rowLeftFromPrevious.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowLeftFromPrevious.StylePriority.UsePadding = false;
            this.rowLeftFromPrevious.StylePriority.UseTextAlignment = false;
            this.rowLeftFromPrevious.Text = "rowLeftFromPrevious";
            this.rowLeftFromPrevious.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowLeftFromPrevious.Weight = 0.9941320306436285D;
            // 
            // rowHoursFromPreviousYears
            // 
            this.rowHoursFromPreviousYears.Name = "rowHoursFromPreviousYears";
            this.rowHoursFromPreviousYears.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowHoursFromPreviousYears.StylePriority.UsePadding = false;
            this.rowHoursFromPreviousYears.StylePriority.UseTextAlignment = false;
            this.rowHoursFromPreviousYears.Text = "rowHoursFromPreviousYears";
            this.rowHoursFromPreviousYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowHoursFromPreviousYears.Weight = 0.9941331338626833D;
            // 
            // rowDayCountInYear
            // 
            this.rowDayCountInYear.Name = "rowDayCountInYear";
            this.rowDayCountInYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowDayCountInYear.StylePriority.UsePadding = false;
            this.rowDayCountInYear.StylePriority.UseTextAlignment = false;
            this.rowDayCountInYear.Text = "rowDayCountInYear";
            this.rowDayCountInYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowDayCountInYear.Weight = 0.9941320408827996D;
            // 
            // rowHourCountInYear
            // 
            this.rowHourCountInYear.Name = "rowHourCountInYear";
            this.rowHourCountInYear.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowHourCountInYear.StylePriority.UsePadding = false;
            this.rowHourCountInYear.StylePriority.UseTextAlignment = false;
            this.rowHourCountInYear.Text = "rowHourCountInYear";
            this.rowHourCountInYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowHourCountInYear.Weight = 0.9941327658556133D;
            // 
            // rowUsed
            // 
            this.rowUsed.Name = "rowUsed";
            this.rowUsed.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowUsed.StylePriority.UsePadding = false;
            this.rowUsed.StylePriority.UseTextAlignment = false;
            this.rowUsed.Text = "rowUsed";
            this.rowUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowUsed.Weight = 0.9941327606023349D;
            // 
            // rowUsedLeaveHoursByDays
            // 
            this.rowUsedLeaveHoursByDays.Multiline = true;
            this.rowUsedLeaveHoursByDays.Name = "rowUsedLeaveHoursByDays";
            this.rowUsedLeaveHoursByDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowUsedLeaveHoursByDays.StylePriority.UsePadding = false;
            this.rowUsedLeaveHoursByDays.StylePriority.UseTextAlignment = false;
            this.rowUsedLeaveHoursByDays.Text = "rowUsedLeaveHoursByDays";
            this.rowUsedLeaveHoursByDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowUsedLeaveHoursByDays.Weight = 0.9941327681542416D;
            // 
            // rowUsedLeaveHours
            // 
            this.rowUsedLeaveHours.Multiline = true;
            this.rowUsedLeaveHours.Name = "rowUsedLeaveHours";
            this.rowUsedLeaveHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowUsedLeaveHours.StylePriority.UsePadding = false;
            this.rowUsedLeaveHours.StylePriority.UseTextAlignment = false;
            this.rowUsedLeaveHours.Text = "rowUsedLeaveHours";
            this.rowUsedLeaveHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowUsedLeaveHours.Weight = 0.9941327387679189D;
            // 
            // rowConvetedHoursToDays
            // 
            this.rowConvetedHoursToDays.Multiline = true;
            this.rowConvetedHoursToDays.Name = "rowConvetedHoursToDays";
            this.rowConvetedHoursToDays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowConvetedHoursToDays.StylePriority.UsePadding = false;
            this.rowConvetedHoursToDays.StylePriority.UseTextAlignment = false;
            this.rowConvetedHoursToDays.Text = "rowConvetedHoursToDays";
            this.rowConvetedHoursToDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowConvetedHoursToDays.Weight = 0.9941327387679189D;
            // 
            // rowRemaining
            // 
            this.rowRemaining.Multiline = true;
            this.rowRemaining.Name = "rowRemaining";
            this.rowRemaining.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowRemaining.StylePriority.UsePadding = false;
            this.rowRemaining.StylePriority.UseTextAlignment = false;
            this.rowRemaining.Text = "rowRemaining";
            this.rowRemaining.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowRemaining.Weight = 0.9941329979915441D;
            // 
            // rowRemainingLeaveHours
            // 
            this.rowRemainingLeaveHours.Multiline = true;
            this.rowRemainingLeaveHours.Name = "rowRemainingLeaveHours";
            this.rowRemainingLeaveHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 5, 5, 100F);
            this.rowRemainingLeaveHours.StylePriority.UsePadding = false;
            this.rowRemainingLeaveHours.StylePriority.UseTextAlignment = false;
            this.rowRemainingLeaveHours.Text = "rowRemainingLeaveHours";
            this.rowRemainingLeaveHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.rowRemainingLeaveHours.Weight = 0.9941329979915441D;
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
            this.BottomMargin.BackColor = System.Drawing.Color.Transparent;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.BottomMargin.StylePriority.UseBackColor = false;
            this.BottomMargin.StylePriority.UsePadding = false;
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
            this.xrTableRow2,
            this.xrTableRow3});
            this.xrTable2.SizeF = new System.Drawing.SizeF(1068F, 48.74998F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellHeaderBoundEmpty,
            this.colPreviousYear,
            this.colCurrentYear,
            this.colUsedDailyLeaves,
            this.colUsedHourlyLeaves,
            this.colReamingLeave});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCellHeaderBoundEmpty
            // 
            this.xrTableCellHeaderBoundEmpty.Multiline = true;
            this.xrTableCellHeaderBoundEmpty.Name = "xrTableCellHeaderBoundEmpty";
            this.xrTableCellHeaderBoundEmpty.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderBoundEmpty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderBoundEmpty.Weight = 57.1471495899611D;
            // 
            // colPreviousYear
            // 
            this.colPreviousYear.Multiline = true;
            this.colPreviousYear.Name = "colPreviousYear";
            this.colPreviousYear.StylePriority.UseTextAlignment = false;
            this.colPreviousYear.Text = "colPreviousYear";
            this.colPreviousYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colPreviousYear.Weight = 38.80361933748115D;
            // 
            // colCurrentYear
            // 
            this.colCurrentYear.Multiline = true;
            this.colCurrentYear.Name = "colCurrentYear";
            this.colCurrentYear.StylePriority.UseTextAlignment = false;
            this.colCurrentYear.Text = "colCurrentYear";
            this.colCurrentYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colCurrentYear.Weight = 38.803619337481145D;
            // 
            // colUsedDailyLeaves
            // 
            this.colUsedDailyLeaves.Multiline = true;
            this.colUsedDailyLeaves.Name = "colUsedDailyLeaves";
            this.colUsedDailyLeaves.StylePriority.UseTextAlignment = false;
            this.colUsedDailyLeaves.Text = "colUsedDailyLeaves";
            this.colUsedDailyLeaves.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colUsedDailyLeaves.Weight = 38.80361933748114D;
            // 
            // colUsedHourlyLeaves
            // 
            this.colUsedHourlyLeaves.Multiline = true;
            this.colUsedHourlyLeaves.Name = "colUsedHourlyLeaves";
            this.colUsedHourlyLeaves.StylePriority.UseTextAlignment = false;
            this.colUsedHourlyLeaves.Text = "colUsedHourlyLeaves";
            this.colUsedHourlyLeaves.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colUsedHourlyLeaves.Weight = 38.80361933748115D;
            // 
            // colReamingLeave
            // 
            this.colReamingLeave.Multiline = true;
            this.colReamingLeave.Name = "colReamingLeave";
            this.colReamingLeave.StylePriority.UseTextAlignment = false;
            this.colReamingLeave.Text = "colReamingLeave";
            this.colReamingLeave.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colReamingLeave.Weight = 38.80362651440553D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.colColor,
            this.colCode,
            this.colLeaveName,
            this.colLeftFromPrevious,
            this.colHoursFromPreviousYears,
            this.colDayCountInYear,
            this.colHourCountInYear,
            this.colUsed,
            this.colUsedLeaveHoursByDays,
            this.colUsedLeaveHours,
            this.colConvetedHoursToDays,
            this.colRemaining,
            this.colRemainingLeaveHours});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // colColor
            // 
            this.colColor.Multiline = true;
            this.colColor.Name = "colColor";
            this.colColor.StylePriority.UseTextAlignment = false;
            this.colColor.Text = "colColor";
            this.colColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colColor.Weight = 1.5788214258917002D;
            // 
            // colCode
            // 
            this.colCode.Multiline = true;
            this.colCode.Name = "colCode";
            this.colCode.StylePriority.UseTextAlignment = false;
            this.colCode.Text = "colCode";
            this.colCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colCode.Weight = 1.676217448139494D;
            // 
            // colLeaveName
            // 
            this.colLeaveName.Multiline = true;
            this.colLeaveName.Name = "colLeaveName";
            this.colLeaveName.StylePriority.UseTextAlignment = false;
            this.colLeaveName.Text = "colLeaveName";
            this.colLeaveName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colLeaveName.Weight = 5.776066690463432D;
            // 
            // colLeftFromPrevious
            // 
            this.colLeftFromPrevious.Multiline = true;
            this.colLeftFromPrevious.Name = "colLeftFromPrevious";
            this.colLeftFromPrevious.StylePriority.UseTextAlignment = false;
            this.colLeftFromPrevious.Text = "colLeftFromPrevious";
            this.colLeftFromPrevious.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colLeftFromPrevious.Weight = 3.0661158672958417D;
            // 
            // colHoursFromPreviousYears
            // 
            this.colHoursFromPreviousYears.Multiline = true;
            this.colHoursFromPreviousYears.Name = "colHoursFromPreviousYears";
            this.colHoursFromPreviousYears.StylePriority.UseTextAlignment = false;
            this.colHoursFromPreviousYears.Text = "colHoursFromPreviousYears";
            this.colHoursFromPreviousYears.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colHoursFromPreviousYears.Weight = 3.0661158322552526D;
            // 
            // colDayCountInYear
            // 
            this.colDayCountInYear.Multiline = true;
            this.colDayCountInYear.Name = "colDayCountInYear";
            this.colDayCountInYear.StylePriority.UseTextAlignment = false;
            this.colDayCountInYear.Text = "colDayCountInYear";
            this.colDayCountInYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colDayCountInYear.Weight = 3.066115735838479D;
            // 
            // colHourCountInYear
            // 
            this.colHourCountInYear.Multiline = true;
            this.colHourCountInYear.Name = "colHourCountInYear";
            this.colHourCountInYear.StylePriority.UseTextAlignment = false;
            this.colHourCountInYear.Text = "colHourCountInYear";
            this.colHourCountInYear.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colHourCountInYear.Weight = 3.0661159696552502D;
            // 
            // colUsed
            // 
            this.colUsed.Multiline = true;
            this.colUsed.Name = "colUsed";
            this.colUsed.StylePriority.UseTextAlignment = false;
            this.colUsed.Text = "colUsed";
            this.colUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colUsed.Weight = 3.0661159744314372D;
            // 
            // colUsedLeaveHoursByDays
            // 
            this.colUsedLeaveHoursByDays.Multiline = true;
            this.colUsedLeaveHoursByDays.Name = "colUsedLeaveHoursByDays";
            this.colUsedLeaveHoursByDays.StylePriority.UseTextAlignment = false;
            this.colUsedLeaveHoursByDays.Text = "colUsedLeaveHoursByDays";
            this.colUsedLeaveHoursByDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colUsedLeaveHoursByDays.Weight = 3.066115941951575D;
            // 
            // colUsedLeaveHours
            // 
            this.colUsedLeaveHours.Multiline = true;
            this.colUsedLeaveHours.Name = "colUsedLeaveHours";
            this.colUsedLeaveHours.StylePriority.UseTextAlignment = false;
            this.colUsedLeaveHours.Text = "colUsedLeaveHours";
            this.colUsedLeaveHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colUsedLeaveHours.Weight = 3.066116072910333D;
            // 
            // colConvetedHoursToDays
            // 
            this.colConvetedHoursToDays.Multiline = true;
            this.colConvetedHoursToDays.Name = "colConvetedHoursToDays";
            this.colConvetedHoursToDays.StylePriority.UseTextAlignment = false;
            this.colConvetedHoursToDays.Text = "colConvetedHoursToDays";
            this.colConvetedHoursToDays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colConvetedHoursToDays.Weight = 3.0661158380045244D;
            // 
            // colRemaining
            // 
            this.colRemaining.Multiline = true;
            this.colRemaining.Name = "colRemaining";
            this.colRemaining.StylePriority.UseTextAlignment = false;
            this.colRemaining.Text = "colRemaining";
            this.colRemaining.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colRemaining.Weight = 3.0661160523416386D;
            // 
            // colRemainingLeaveHours
            // 
            this.colRemainingLeaveHours.Multiline = true;
            this.colRemainingLeaveHours.Name = "colRemainingLeaveHours";
            this.colRemainingLeaveHours.StylePriority.UseTextAlignment = false;
            this.colRemainingLeaveHours.Text = "colRemainingLeaveHours";
            this.colRemainingLeaveHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.colRemainingLeaveHours.Weight = 3.0661156037275803D;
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
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLabel3,
            this.xrPageInfo1,
            this.xrLabelPrintPreviewDate,
            this.xrLabelCreatorLabel,
            this.xrPictureBox2,
            this.xrLabel2,
            this.xrLabelCopyright});
            this.PageFooter.HeightF = 53.80771F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.0001271566F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1069F, 2.724361F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(129.5525F, 16.34941F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "contact@vendor.example";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(965.823F, 40.14101F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 13.6667F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelPrintPreviewDate
            // 
            this.xrLabelPrintPreviewDate.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(902.9996F, 16.4327F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(161.8645F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(903F, 2.724361F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(162.8232F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            this.xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.Image = Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.724362F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(129.5524F, 32.05775F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(129.5525F, 2.724362F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.vendor.example";
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(374.3441F, 0F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new System.Drawing.SizeF(334.6246F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 Vendor Company. All rights reserved. Vendor logo is trademark or registered trademark of Vendor Company or its affiliated companies in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.Detail1.HeightF = 20.20833F;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReport,
            this.xrTable2});
            this.ReportHeader.HeightF = 69.3771F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.ReportFooter.HeightF = 2F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            // 
            // EmployeeLeaveReportAllInOne
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport});
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "20.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderBoundEmpty;
        private DevExpress.XtraReports.UI.XRLabel xrLabelReport;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellColor;
        private DevExpress.XtraReports.UI.XRTableCell rowCode;
        private DevExpress.XtraReports.UI.XRTableCell rowLeaveName;
        private DevExpress.XtraReports.UI.XRTableCell rowLeftFromPrevious;
        private DevExpress.XtraReports.UI.XRTableCell rowHoursFromPreviousYears;
        private DevExpress.XtraReports.UI.XRTableCell rowDayCountInYear;
        private DevExpress.XtraReports.UI.XRTableCell rowHourCountInYear;
        private DevExpress.XtraReports.UI.XRTableCell rowUsed;
        private DevExpress.XtraReports.UI.XRShape rowColor;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell colColor;
        private DevExpress.XtraReports.UI.XRTableCell colCode;
        private DevExpress.XtraReports.UI.XRTableCell colLeaveName;
        private DevExpress.XtraReports.UI.XRTableCell colLeftFromPrevious;
        private DevExpress.XtraReports.UI.XRTableCell colHoursFromPreviousYears;
        private DevExpress.XtraReports.UI.XRTableCell colDayCountInYear;
        private DevExpress.XtraReports.UI.XRTableCell colHourCountInYear;
        private DevExpress.XtraReports.UI.XRTableCell colUsed;
        private DevExpress.XtraReports.UI.XRTableCell colUsedLeaveHoursByDays;
        private DevExpress.XtraReports.UI.XRTableCell colUsedLeaveHours;
        private DevExpress.XtraReports.UI.XRTableCell colPreviousYear;
        private DevExpress.XtraReports.UI.XRTableCell colCurrentYear;
        private DevExpress.XtraReports.UI.XRTableCell colUsedDailyLeaves;
        private DevExpress.XtraReports.UI.XRTableCell colUsedHourlyLeaves;
        private DevExpress.XtraReports.UI.XRTableCell colReamingLeave;
        private DevExpress.XtraReports.UI.XRTableCell colConvetedHoursToDays;
        private DevExpress.XtraReports.UI.XRTableCell colRemaining;
        private DevExpress.XtraReports.UI.XRTableCell colRemainingLeaveHours;
        private DevExpress.XtraReports.UI.XRTableCell rowUsedLeaveHoursByDays;
        private DevExpress.XtraReports.UI.XRTableCell rowUsedLeaveHours;
        private DevExpress.XtraReports.UI.XRTableCell rowConvetedHoursToDays;
        private DevExpress.XtraReports.UI.XRTableCell rowRemaining;
        private DevExpress.XtraReports.UI.XRTableCell rowRemainingLeaveHours;
    }
}
