/*
 * Builds a printable A4 report of per-day attendance time sums from a list of TaWorkHistoryWrapper
 * objects, followed by a table of period totals. The caller creates the report and then calls
 * SetSource with the data, the operator login and a key-to-caption dictionary. SetSource overrides
 * captions, wires three BeforePrint handlers, binds cells to property paths and sets the data
 * source. At print time the outer report walks the wrapper list while a nested detail band walks
 * each wrapper's TotalSumsItems. The handlers restyle each row from hidden bound labels and
 * rebuild the title from the current wrapper's employee and date range.
 */
using DevExpress.XtraReports.UI;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common;
using Dratara.Presentation.Utils.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
    /// <summary>
    /// The top-level Detail band has zero height, so each wrapper prints only through DetailReport:
    /// its ReportHeader (title and column headers), one Detail1 row per TotalSumsItems entry, and a
    /// ReportFooter holding the BottomSumsItems totals table.
    /// </summary>
    public class WorkHistoryAttTypeSumsAllInOneReport : XtraReport
    {
        #region Variables

            /// <summary>
            /// Caption placed before the date range in the totals title. It has no default, so if
            /// the language pack lacks its key the title begins with nothing, because string.Format
            /// renders null as an empty string.
            /// </summary>
            private string _worktimeCaptionString;

            /// <summary>
            /// Fallback caption used in the title label and as the default export file name; it is
            /// replaced when the language pack supplies the header caption key.
            /// </summary>
            private string reportName = "Czas i obecności - sumy czasów w dniach";

            /// <summary>
            /// Disposed in Dispose only when it is non-null.
            /// </summary>
            private System.ComponentModel.IContainer components = null;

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
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderTotalTime;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderCalculatedTime;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderSundaysAndHolidays;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderNightHours;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellHeaderOvertimes;
            private DevExpress.XtraReports.UI.XRTable xrTable1;
            private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellDate;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellColor;
            /// <summary>
            /// Shown instead of xrLabelColor on warning rows; it holds either a 16x16 system icon
            /// or no image.
            /// </summary>
            private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxColor;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellWorkDayName;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalTime;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellCalculatedTime;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidays;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHours;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimes;
            /// <summary>
            /// Its DataMember is set to TotalSumsItems in SetSource, so its bands repeat once per
            /// item of the current wrapper rather than once per wrapper.
            /// </summary>
            private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
            private DevExpress.XtraReports.UI.DetailBand Detail1;
            private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
            private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
            private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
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
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellSummarySundaysAndHolidays;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellSundaysAndHolidaysValue;
            private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellSummaryNightHours;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellNightHoursValue;
            private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellSummaryOvertimes;
            private DevExpress.XtraReports.UI.XRTableCell xrTableCellOvertimesValue;
            /// <summary>
            /// Sits at the bottom edge of DetailReport's footer, so one wrapper's totals are
            /// followed by a new page before the next wrapper's header.
            /// </summary>
            private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
            private DevExpress.XtraReports.UI.XRLabel xrLabel1;
            private DevExpress.XtraReports.UI.XRTable xrTable3;
            private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
            private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellName;
            private DevExpress.XtraReports.UI.XRTableCell xrTableHeaderCellValue;
            /// <summary>
            /// Hidden carrier bound to IsSummary; it never prints, and its Text is read by
            /// xrLabelIsSummary_BeforePrint to shade the row.
            /// </summary>
            private DevExpress.XtraReports.UI.XRLabel xrLabelIsSummary;
            private DevExpress.XtraReports.UI.XRLabel xrLabelPrintPreviewDate;
            private DevExpress.XtraReports.UI.XRLabel xrLabel3;
            private DevExpress.XtraReports.UI.XRLine xrLine2;
            private DevExpress.XtraReports.UI.XRLabel xrLabel2;
            private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
            private DevExpress.XtraReports.UI.XRLabel xrLabelCreatorLabel;
            private DevExpress.XtraReports.UI.XRLabel xrLabelCopyright;
            private DevExpress.XtraReports.UI.XRLabel xrLabelColor;
            /// <summary>
            /// This label and xrLabelColorCode are hidden carriers bound to IsWarning and
            /// ColorCode; xrTableCellColor_BeforePrint reads their Text to choose the row's icon or
            /// colour swatch.
            /// </summary>
            private DevExpress.XtraReports.UI.XRLabel xrLabelIsWarning;
            private DevExpress.XtraReports.UI.XRLabel xrLabelColorCode;
            private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

        #endregion

        #region Constructor
            public WorkHistoryAttTypeSumsAllInOneReport()
            {
                // Creates and lays out every band and control; the report has no data, handlers or
                // translated captions until SetSource is called.
                InitializeComponent();
            }

        #endregion

        #region Interface Methods
        /// <summary>
        /// Call this before the report is rendered. languagePack must not be null, because its Keys
        /// are enumerated. Keys outside the switch are ignored, and any missing key leaves the
        /// designer's default text on its control.
        /// </summary>
        public void SetSource(List<TaWorkHistoryWrapper> input, string operatorLogin, Dictionary<string, string> languagePack)
        {

            // Default print-date caption, kept unless the pack supplies LabelPrintingDate.
            string datePrintingStr = "Data wydruku";
            // Each recognised key overwrites exactly one caption or control text, so the order of
            // keys in the dictionary does not affect the result.
            foreach (var lang in languagePack.Keys)
            {
                switch (lang)
                {
                    case "WorkTimeSummaryCaption":
                        _worktimeCaptionString = languagePack[lang];
                        break;

                    case "WorkHistoryAttTypeSumsAllInOneReportReportHeaderCaption":
                        reportName = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnWorkDateStr":
                        this.xrTableCellHeaderDate.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnColorCode":
                        this.xrTableCellHeaderColor.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnWorkDayName":
                        this.xrTableCellHeaderWorkDayName.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnTotalTime":
                        this.xrTableCellHeaderTotalTime.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnCalculatedTime":
                        this.xrTableCellHeaderCalculatedTime.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnSundaysAndHolidays":
                        this.xrTableCellHeaderSundaysAndHolidays.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnNightHours":
                        this.xrTableCellHeaderNightHours.Text = languagePack[lang];
                        break;

                    case "WorkHistoryDaysListGridColumnOvertimes":
                        this.xrTableCellHeaderOvertimes.Text = languagePack[lang];
                        break;

                    case "LabelPrintingDate":
                        datePrintingStr = languagePack[lang];
                        break;

                    case "LabelCopyright":
                        this.xrLabelCopyright.Text = languagePack[lang];
                        break;

                    case "LabelCreatedBy":
                        // The creator line includes the operator login only when this key is
                        // present; otherwise the designer text "Created:" prints without the
                        // login.
                        this.xrLabelCreatorLabel.Text = string.Format("{0}: {1}", languagePack[lang], operatorLogin);
                        break;
                    case "TotalSumsBottomCalculatedWorkingHoursCaption":
                        this.xrTableCellCalculatedWorkHours.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomCalendarWorkingHoursCaption":
                        this.xrTableCellCalendarWorkHours.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomBalanceCaption":
                        this.xrTableCellBalance.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomLateEntriesCaption":
                        this.xrTableCellLateEntries.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomEarlyDeparturesCaption":
                        this.xrTableCellEarlyDepartures.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomSundaysAndHolidaysCaption":
                        this.xrTableCellSummarySundaysAndHolidays.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomNightHoursCaption":
                        this.xrTableCellSummaryNightHours.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomOvertimesCaption":
                        this.xrTableCellSummaryOvertimes.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomGridColumnNameCaption":
                        this.xrTableHeaderCellName.Text = languagePack[lang];
                        break;
                    case "TotalSumsBottomGridColumnValueCaption":
                        this.xrTableHeaderCellValue.Text = languagePack[lang];
                        break;
                }
            }

            // Read after the loop so that a translated header caption also becomes the export file
            // name.
            ExportOptions.PrintPreview.DefaultFileName = reportName;

            // current date    
            this.xrLabelPrintPreviewDate.Text = string.Format("{0}: {1}", datePrintingStr, DateTime.Now.ToString("yyyy-MM-dd"));

            // Each handler fires per printed instance of its control: the title once per wrapper
            // header, and the other two once per detail row.
            xrLabelReport.BeforePrint += new BeforePrintEventHandler(xrLabelReport_BeforePrint);
            xrLabelIsSummary.BeforePrint += new BeforePrintEventHandler(xrLabelIsSummary_BeforePrint);
            xrTableCellColor.BeforePrint += new BeforePrintEventHandler(xrTableCellColor_BeforePrint);

            // Paths resolve against input. The "TotalSumsItems." prefix descends into each
            // wrapper's collection, matching the DataMember set below, so each Detail1 row shows
            // one item.
            this.xrTableCellDate.DataBindings.Add("Text", input, "TotalSumsItems.WorkDateStr");
            this.xrTableCellWorkDayName.DataBindings.Add("Text", input, "TotalSumsItems.AttTypeName");
            this.xrTableCellTotalTime.DataBindings.Add("Text", input, "TotalSumsItems.TotalTime");
            this.xrTableCellCalculatedTime.DataBindings.Add("Text", input, "TotalSumsItems.CalculatedTime");
            this.xrTableCellSundaysAndHolidays.DataBindings.Add("Text", input, "TotalSumsItems.SundaysHolidays");
            this.xrTableCellNightHours.DataBindings.Add("Text", input, "TotalSumsItems.NightHours");
            this.xrTableCellOvertimes.DataBindings.Add("Text", input, "TotalSumsItems.Overtimes");
            // These three labels are hidden. A bound bool renders as "True" or "False" text, which
            // the handlers compare with "True".
            this.xrLabelIsSummary.DataBindings.Add("Text", input, "TotalSumsItems.IsSummary");
            this.xrLabelIsWarning.DataBindings.Add("Text", input, "TotalSumsItems.IsWarning");
            this.xrLabelColorCode.DataBindings.Add("Text", input, "TotalSumsItems.ColorCode");

            // These value cells bind through BottomSumsItems of the current wrapper and print in
            // DetailReport's footer, after that wrapper's rows.
            this.xrTableCellCalendarWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalendarWorkHours");
            this.xrTableCellCalculatedWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalculatedTime");
            this.xrTableCellBalanceValue.DataBindings.Add("Text", input, "BottomSumsItems.Balance");
            this.xrTableCellLateEntriesValue.DataBindings.Add("Text", input, "BottomSumsItems.LateEntries");
            this.xrTableCellEarlyDeparturesValue.DataBindings.Add("Text", input, "BottomSumsItems.EarlyDepartures");
            this.xrTableCellSundaysAndHolidaysValue.DataBindings.Add("Text", input, "BottomSumsItems.SundaysAndHolidays");
            this.xrTableCellNightHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.NightHours");
            this.xrTableCellOvertimesValue.DataBindings.Add("Text", input, "BottomSumsItems.Overtimes");

            // Makes the outer report iterate the wrapper list, running one pass of DetailReport
            // per wrapper.
            this.DataSource = input;

            DetailReport.DataMember = "TotalSumsItems";
        }

        private void xrTableCellColor_BeforePrint(object sender, CancelEventArgs e)
        {
            // The comparison is case-sensitive, so any text other than exactly "True", including
            // empty, takes the colour-swatch branch.
            bool isWarning = xrLabelIsWarning.Text.Equals("True");
            if (isWarning)
            {
                xrPictureBoxColor.Visible = true;
                xrLabelColor.Visible = false;

                Int32 workDayColorCode = 0;
                if (Int32.TryParse(xrLabelColorCode.Text, out workDayColorCode))
                {
                    // Code 20 maps to the system Error icon and 21 to the Warning icon. Any other
                    // parsed code, and any unparsable text, clears the image and leaves an empty
                    // picture box.
                    Int32 type1 = 20;
                    Int32 type2 = 21;

                    if (workDayColorCode == type1)
                    {
                        xrPictureBoxColor.Image = new Icon(SystemIcons.Error, 16, 16).ToBitmap();
                    }
                    else if (workDayColorCode == type2)
                    {
                        xrPictureBoxColor.Image = new Icon(SystemIcons.Warning, 16, 16).ToBitmap();
                    }
                    else
                    {
                        xrPictureBoxColor.Image = null;
                    }
                }
                else
                {
                    xrPictureBoxColor.Image = null;
                }
            }
            else
            {
                // The image reset and visibility swap are needed because the same controls render
                // every row; without them, a previous warning row's icon would carry over onto a
                // plain row.
                xrPictureBoxColor.Image = null;
                xrPictureBoxColor.Visible = false;

                xrLabelColor.Visible = true;

                // An empty code gives a white swatch; a parsed integer is passed to
                // ColorHelper.FromArgb to build the swatch colour.
                if (xrLabelColorCode.Text != string.Empty)
                {
                    Int32 workDayColorCode = 0;
                    if (Int32.TryParse(xrLabelColorCode.Text, out workDayColorCode))
                        xrLabelColor.BackColor = ColorHelper.FromArgb(workDayColorCode);
                }
                else
                {
                    xrLabelColor.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Shades the seven data cells of the current row AntiqueWhite when its IsSummary text is
        /// "True", and resets them to White otherwise, because the same cells render every row. The
        /// colour cell is not touched.
        /// </summary>
        void xrLabelIsSummary_BeforePrint(object sender, CancelEventArgs e)
        {
            bool isSummary = false;

            // The type test guards the cast; if sender is not an XRLabel, no cell colours change.
            if (sender is XRLabel)
            {
                if (((XRLabel)sender).Text.Equals("True"))
                {
                    isSummary = true;
                }

                this.xrTableCellDate.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellWorkDayName.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellTotalTime.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellCalculatedTime.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellSundaysAndHolidays.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellNightHours.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
                this.xrTableCellOvertimes.BackColor = isSummary ? Color.AntiqueWhite : Color.White;
            }
        }


        /// <summary>
        /// Runs when the title label prints, once per wrapper. GetCurrentColumnValue reads
        /// properties of the wrapper the outer report is currently on. The handler also fills
        /// xrLabel1, the totals title in the footer, which prints later for the same wrapper.
        /// </summary>
        void xrLabelReport_BeforePrint(object sender, CancelEventArgs e)
        {


            object dateRangeStart = GetCurrentColumnValue("DateRangeStart");
            object dateRangeEnd = GetCurrentColumnValue("DateRangeEnd");

            #region Employee
            object employeeObj = GetCurrentColumnValue("TaEmployee");
            // A null employee yields empty parts, so the employee text becomes two spaces followed
            // by "[]".
            string firstName = employeeObj == null ? "" : ((TaEmployeeDescriptor)employeeObj).EmployeeFirstName;
            string lastName = employeeObj == null ? "" : ((TaEmployeeDescriptor)employeeObj).EmployeeLastName;
            string daldefenId = employeeObj == null ? "" : ((TaEmployeeDescriptor)employeeObj).DaldefenId;
            #endregion

            // Name order is last name then first name, followed by the DALDEFEN id in brackets, e.g.
            // "Smith John [123]".
            string employeeInfo = string.Format("{0} {1} [{2}]", lastName ?? string.Empty, firstName ?? string.Empty, daldefenId ?? string.Empty);
            // Each missing end of the range becomes empty, so with both ends null the suffix is "(
            // - )". A non-null value must be a boxed DateTime for the cast to succeed.
            string dates = string.Format("({0} - {1})",dateRangeStart==null?string.Empty:((DateTime)dateRangeStart).ToString("yyyy-MM-dd"),dateRangeEnd==null?string.Empty:((DateTime)dateRangeEnd).ToString("yyyy-MM-dd"));
            this.xrLabelReport.Text = string.Format("{0} {1} {2}", employeeInfo, reportName, dates);
            // The totals title reuses the same date suffix and ends with a trailing space.
            this.xrLabel1.Text = string.Format("{0} {1} ", _worktimeCaptionString, dates);

        }

        #endregion

        #region Disposal

            /// <summary>
            /// Releases the components container, if any, before the base report's resources.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

        #endregion

        #region Initialize Components
              /// <summary>
              /// Designer layout on A4 (827 by 1169 in report units) with 50-unit margins, leaving
              /// 727 units for content, which matches the width of the tables and labels. Column
              /// widths come from cell Weight values, and the header and data rows use nearly equal
              /// weights so their columns line up. The footer logo is loaded from the presenter's
              /// resources.
              /// </summary>
              private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkHistoryAttTypeSumsAllInOneReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabelIsWarning = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelColorCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelIsSummary = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPictureBoxColor = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelColor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCellWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNightHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderColor = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderNightHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellHeaderOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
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
            this.xrTableCellSummarySundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSundaysAndHolidaysValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellSummaryNightHours = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNightHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellSummaryOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOvertimesValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableHeaderCellName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableHeaderCellValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.5932136F);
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
            this.xrTableCellDate,
            this.xrTableCellColor,
            this.xrTableCellWorkDayName,
            this.xrTableCellTotalTime,
            this.xrTableCellCalculatedTime,
            this.xrTableCellSundaysAndHolidays,
            this.xrTableCellNightHours,
            this.xrTableCellOvertimes});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.83343424561932669;
            // 
            // xrTableCellDate
            // 
            this.xrTableCellDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelIsWarning,
            this.xrLabelColorCode,
            this.xrLabelIsSummary});
            this.xrTableCellDate.Name = "xrTableCellDate";
            this.xrTableCellDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellDate.StylePriority.UsePadding = false;
            this.xrTableCellDate.StylePriority.UseTextAlignment = false;
            this.xrTableCellDate.Text = "xrTableCellDate";
            this.xrTableCellDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellDate.Weight = 0.76951660186414748;
            // 
            // xrLabelIsWarning
            // 
            this.xrLabelIsWarning.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrLabelIsWarning.LocationFloat = new DevExpress.Utils.PointFloat(14.48022F, 10.219F);
            this.xrLabelIsWarning.Name = "xrLabelIsWarning";
            this.xrLabelIsWarning.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelIsWarning.SizeF = new System.Drawing.SizeF(18.89937F, 5.877182F);
            this.xrLabelIsWarning.StylePriority.UseFont = false;
            this.xrLabelIsWarning.Text = "xrLabelIsWarning";
            this.xrLabelIsWarning.Visible = false;
            // 
            // xrLabelColorCode
            // 
            this.xrLabelColorCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelColorCode.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrLabelColorCode.LocationFloat = new DevExpress.Utils.PointFloat(33.37957F, 0.8389421F);
            this.xrLabelColorCode.Name = "xrLabelColorCode";
            this.xrLabelColorCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColorCode.SizeF = new System.Drawing.SizeF(15.99999F, 6.445049F);
            this.xrLabelColorCode.StylePriority.UseBorders = false;
            this.xrLabelColorCode.StylePriority.UseFont = false;
            this.xrLabelColorCode.Text = "xrLabelColorCode";
            this.xrLabelColorCode.Visible = false;
            // 
            // xrLabelIsSummary
            // 
            this.xrLabelIsSummary.LocationFloat = new DevExpress.Utils.PointFloat(2.205896F, 0.8389366F);
            this.xrLabelIsSummary.Name = "xrLabelIsSummary";
            this.xrLabelIsSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelIsSummary.SizeF = new System.Drawing.SizeF(31.17369F, 8.838924F);
            this.xrLabelIsSummary.Text = "xrLabelIsSummary";
            this.xrLabelIsSummary.Visible = false;
            // 
            // xrTableCellColor
            // 
            this.xrTableCellColor.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxColor,
            this.xrLabelColor});
            this.xrTableCellColor.Name = "xrTableCellColor";
            this.xrTableCellColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellColor.Text = "xrTableCellColor";
            this.xrTableCellColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellColor.Weight = 0.52195971335482933;
            // 
            // xrPictureBoxColor
            // 
            this.xrPictureBoxColor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrPictureBoxColor.LocationFloat = new DevExpress.Utils.PointFloat(13.35572F, 0.838939F);
            this.xrPictureBoxColor.Name = "xrPictureBoxColor";
            this.xrPictureBoxColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBoxColor.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrPictureBoxColor.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            this.xrPictureBoxColor.StylePriority.UseBorders = false;
            this.xrPictureBoxColor.StylePriority.UsePadding = false;
            // 
            // xrLabelColor
            // 
            this.xrLabelColor.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelColor.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.xrLabelColor.LocationFloat = new DevExpress.Utils.PointFloat(13.35577F, 0.83893F);
            this.xrLabelColor.Name = "xrLabelColor";
            this.xrLabelColor.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelColor.SizeF = new System.Drawing.SizeF(15.99999F, 16.00001F);
            this.xrLabelColor.StylePriority.UseBorders = false;
            this.xrLabelColor.StylePriority.UseFont = false;
            // 
            // xrTableCellWorkDayName
            // 
            this.xrTableCellWorkDayName.Name = "xrTableCellWorkDayName";
            this.xrTableCellWorkDayName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellWorkDayName.StylePriority.UsePadding = false;
            this.xrTableCellWorkDayName.StylePriority.UseTextAlignment = false;
            this.xrTableCellWorkDayName.Text = "xrTableCellWorkDayName";
            this.xrTableCellWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellWorkDayName.Weight = 3.079192245287288;
            // 
            // xrTableCellTotalTime
            // 
            this.xrTableCellTotalTime.Name = "xrTableCellTotalTime";
            this.xrTableCellTotalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellTotalTime.StylePriority.UsePadding = false;
            this.xrTableCellTotalTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalTime.Text = "xrTableCellTotalTime";
            this.xrTableCellTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTotalTime.Weight = 0.91830631399603306;
            // 
            // xrTableCellCalculatedTime
            // 
            this.xrTableCellCalculatedTime.Name = "xrTableCellCalculatedTime";
            this.xrTableCellCalculatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellCalculatedTime.StylePriority.UsePadding = false;
            this.xrTableCellCalculatedTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellCalculatedTime.Text = "xrTableCellCalculatedTime";
            this.xrTableCellCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellCalculatedTime.Weight = 0.82607499451284283;
            // 
            // xrTableCellSundaysAndHolidays
            // 
            this.xrTableCellSundaysAndHolidays.Name = "xrTableCellSundaysAndHolidays";
            this.xrTableCellSundaysAndHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellSundaysAndHolidays.StylePriority.UsePadding = false;
            this.xrTableCellSundaysAndHolidays.StylePriority.UseTextAlignment = false;
            this.xrTableCellSundaysAndHolidays.Text = "xrTableCellSundaysAndHolidays";
            this.xrTableCellSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellSundaysAndHolidays.Weight = 0.93337923845167788;
            // 
            // xrTableCellNightHours
            // 
            this.xrTableCellNightHours.Name = "xrTableCellNightHours";
            this.xrTableCellNightHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellNightHours.StylePriority.UsePadding = false;
            this.xrTableCellNightHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellNightHours.Text = "xrTableCellNightHours";
            this.xrTableCellNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNightHours.Weight = 0.86833269694974823;
            // 
            // xrTableCellOvertimes
            // 
            this.xrTableCellOvertimes.Name = "xrTableCellOvertimes";
            this.xrTableCellOvertimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellOvertimes.StylePriority.UsePadding = false;
            this.xrTableCellOvertimes.StylePriority.UseTextAlignment = false;
            this.xrTableCellOvertimes.Text = "xrTableCellOvertimes";
            this.xrTableCellOvertimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOvertimes.Weight = 0.84365506570062034;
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
            // xrTable2
            // 
            this.xrTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.xrTable2.BorderColor = System.Drawing.Color.Gray;
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.62715F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(727F, 23.33331F);
            this.xrTable2.StylePriority.UseBackColor = false;
            this.xrTable2.StylePriority.UseBorderColor = false;
            this.xrTable2.StylePriority.UseBorders = false;
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellHeaderDate,
            this.xrTableCellHeaderColor,
            this.xrTableCellHeaderWorkDayName,
            this.xrTableCellHeaderTotalTime,
            this.xrTableCellHeaderCalculatedTime,
            this.xrTableCellHeaderSundaysAndHolidays,
            this.xrTableCellHeaderNightHours,
            this.xrTableCellHeaderOvertimes});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCellHeaderDate
            // 
            this.xrTableCellHeaderDate.Name = "xrTableCellHeaderDate";
            this.xrTableCellHeaderDate.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderDate.Text = "Date";
            this.xrTableCellHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderDate.Weight = 0.76951660186414748;
            // 
            // xrTableCellHeaderColor
            // 
            this.xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
            this.xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderColor.Text = "Color";
            this.xrTableCellHeaderColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderColor.Weight = 0.52196021353581477;
            // 
            // xrTableCellHeaderWorkDayName
            // 
            this.xrTableCellHeaderWorkDayName.Name = "xrTableCellHeaderWorkDayName";
            this.xrTableCellHeaderWorkDayName.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderWorkDayName.Text = "Workday name";
            this.xrTableCellHeaderWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderWorkDayName.Weight = 3.1096390081428003;
            // 
            // xrTableCellHeaderTotalTime
            // 
            this.xrTableCellHeaderTotalTime.Name = "xrTableCellHeaderTotalTime";
            this.xrTableCellHeaderTotalTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderTotalTime.Text = "Total time";
            this.xrTableCellHeaderTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderTotalTime.Weight = 0.92470311190053376;
            // 
            // xrTableCellHeaderCalculatedTime
            // 
            this.xrTableCellHeaderCalculatedTime.Name = "xrTableCellHeaderCalculatedTime";
            this.xrTableCellHeaderCalculatedTime.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderCalculatedTime.Text = "Calculated time";
            this.xrTableCellHeaderCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderCalculatedTime.Weight = 0.83182968353686012;
            // 
            // xrTableCellHeaderSundaysAndHolidays
            // 
            this.xrTableCellHeaderSundaysAndHolidays.Name = "xrTableCellHeaderSundaysAndHolidays";
            this.xrTableCellHeaderSundaysAndHolidays.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderSundaysAndHolidays.Text = "Sundays and Holidays";
            this.xrTableCellHeaderSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderSundaysAndHolidays.Weight = 0.93988064211802056;
            // 
            // xrTableCellHeaderNightHours
            // 
            this.xrTableCellHeaderNightHours.Name = "xrTableCellHeaderNightHours";
            this.xrTableCellHeaderNightHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderNightHours.Text = "Night hours";
            this.xrTableCellHeaderNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderNightHours.Weight = 0.87438544362683218;
            // 
            // xrTableCellHeaderOvertimes
            // 
            this.xrTableCellHeaderOvertimes.Name = "xrTableCellHeaderOvertimes";
            this.xrTableCellHeaderOvertimes.StylePriority.UseTextAlignment = false;
            this.xrTableCellHeaderOvertimes.Text = "Overtimes";
            this.xrTableCellHeaderOvertimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellHeaderOvertimes.Weight = 0.84953131394933367;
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
            this.Detail1.HeightF = 20.27108F;
            this.Detail1.Name = "Detail1";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReport,
            this.xrTable2});
            this.ReportHeader.HeightF = 43.96046F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4,
            this.xrPageBreak1,
            this.xrLabel1,
            this.xrTable3});
            this.ReportFooter.HeightF = 160F;
            this.ReportFooter.Name = "ReportFooter";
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
            this.xrTableRow4.Weight = 0.60000003814697266;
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
            this.xrTableCellCalendarWorkHoursValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellCalculatedWorkHours,
            this.xrTableCellCalculatedWorkHoursValue});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 0.60000003814697266;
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
            this.xrTableCellCalculatedWorkHoursValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellBalance,
            this.xrTableCellBalanceValue});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.60000003814697266;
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
            this.xrTableCellBalanceValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellLateEntries,
            this.xrTableCellLateEntriesValue});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.60000003814697266;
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
            this.xrTableCellLateEntriesValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellEarlyDepartures,
            this.xrTableCellEarlyDeparturesValue});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.60000003814697266;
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
            this.xrTableCellEarlyDeparturesValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellSummarySundaysAndHolidays,
            this.xrTableCellSundaysAndHolidaysValue});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.60000003814697266;
            // 
            // xrTableCellSummarySundaysAndHolidays
            // 
            this.xrTableCellSummarySundaysAndHolidays.Name = "xrTableCellSummarySundaysAndHolidays";
            this.xrTableCellSummarySundaysAndHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellSummarySundaysAndHolidays.StylePriority.UsePadding = false;
            this.xrTableCellSummarySundaysAndHolidays.StylePriority.UseTextAlignment = false;
            this.xrTableCellSummarySundaysAndHolidays.Text = "xrTableCellSummarySundaysAndHolidays";
            this.xrTableCellSummarySundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellSummarySundaysAndHolidays.Weight = 5.381944580078125D;
            // 
            // xrTableCellSundaysAndHolidaysValue
            // 
            this.xrTableCellSundaysAndHolidaysValue.Name = "xrTableCellSundaysAndHolidaysValue";
            this.xrTableCellSundaysAndHolidaysValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellSundaysAndHolidaysValue.Text = "xrTableCellSundaysAndHolidaysValue";
            this.xrTableCellSundaysAndHolidaysValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellSundaysAndHolidaysValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellSummaryNightHours,
            this.xrTableCellNightHoursValue});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.60000003814697266;
            // 
            // xrTableCellSummaryNightHours
            // 
            this.xrTableCellSummaryNightHours.Name = "xrTableCellSummaryNightHours";
            this.xrTableCellSummaryNightHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellSummaryNightHours.StylePriority.UsePadding = false;
            this.xrTableCellSummaryNightHours.StylePriority.UseTextAlignment = false;
            this.xrTableCellSummaryNightHours.Text = "xrTableCellSummaryNightHours";
            this.xrTableCellSummaryNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellSummaryNightHours.Weight = 5.381944580078125D;
            // 
            // xrTableCellNightHoursValue
            // 
            this.xrTableCellNightHoursValue.Name = "xrTableCellNightHoursValue";
            this.xrTableCellNightHoursValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellNightHoursValue.Text = "xrTableCellNightHoursValue";
            this.xrTableCellNightHoursValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNightHoursValue.Weight = 1.7447220865885407D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellSummaryOvertimes,
            this.xrTableCellOvertimesValue});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 0.60000003814697266;
            // 
            // xrTableCellSummaryOvertimes
            // 
            this.xrTableCellSummaryOvertimes.Name = "xrTableCellSummaryOvertimes";
            this.xrTableCellSummaryOvertimes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCellSummaryOvertimes.StylePriority.UsePadding = false;
            this.xrTableCellSummaryOvertimes.StylePriority.UseTextAlignment = false;
            this.xrTableCellSummaryOvertimes.Text = "xrTableCellSummaryOvertimes";
            this.xrTableCellSummaryOvertimes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCellSummaryOvertimes.Weight = 5.381944580078125D;
            // 
            // xrTableCellOvertimesValue
            // 
            this.xrTableCellOvertimesValue.Name = "xrTableCellOvertimesValue";
            this.xrTableCellOvertimesValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellOvertimesValue.Text = "xrTableCellOvertimesValue";
            this.xrTableCellOvertimesValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellOvertimesValue.Weight = 1.7447220865885407D;
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158F);
            this.xrPageBreak1.Name = "xrPageBreak1";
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
            this.xrTableRow3.Weight = 0.59999984741210936;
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
            this.xrTableHeaderCellValue.Weight = 1.7447220865885407D;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrLabelPrintPreviewDate,
            this.xrLabel3,
            this.xrLine2,
            this.xrLabel2,
            this.xrPictureBox2,
            this.xrLabelCreatorLabel,
            this.xrLabelCopyright});
            this.PageFooter.HeightF = 53.1667F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Arial", 8.25F);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(626.9998F, 39.49998F);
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
            this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 16.26605F);
            this.xrLabelPrintPreviewDate.Name = "xrLabelPrintPreviewDate";
            this.xrLabelPrintPreviewDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPrintPreviewDate.SizeF = new System.Drawing.SizeF(161.8645F, 13.70833F);
            this.xrLabelPrintPreviewDate.StylePriority.UseFont = false;
            this.xrLabelPrintPreviewDate.StylePriority.UseTextAlignment = false;
            this.xrLabelPrintPreviewDate.Text = "Data wydruku: 2017-01-01";
            this.xrLabelPrintPreviewDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 16.34938F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "contact@vendor.example";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(726.9999F, 2.083334F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 2.724355F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "https://www.vendor.example";
            this.xrPictureBox2.Image = Application.Presenters.StandardView.Properties.Resources.logo_blue;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2.083334F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(130.5111F, 32.05775F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabelCreatorLabel
            // 
            this.xrLabelCreatorLabel.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCreatorLabel.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 2.083333F);
            this.xrLabelCreatorLabel.Name = "xrLabelCreatorLabel";
            this.xrLabelCreatorLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCreatorLabel.SizeF = new System.Drawing.SizeF(161.8643F, 13.70833F);
            this.xrLabelCreatorLabel.StylePriority.UseFont = false;
            this.xrLabelCreatorLabel.StylePriority.UseTextAlignment = false;
            this.xrLabelCreatorLabel.Text = "Created:";
            this.xrLabelCreatorLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelCopyright
            // 
            this.xrLabelCopyright.Font = new DevExpress.Drawing.DXFont("Arial", 7F);
            this.xrLabelCopyright.LocationFloat = new DevExpress.Utils.PointFloat(230.511F, 2.083334F);
            this.xrLabelCopyright.Name = "xrLabelCopyright";
            this.xrLabelCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCopyright.SizeF = new System.Drawing.SizeF(334.6246F, 51.08337F);
            this.xrLabelCopyright.StylePriority.UseFont = false;
            this.xrLabelCopyright.StylePriority.UseTextAlignment = false;
            this.xrLabelCopyright.Text = "Copyright 2008 Example Systems Ltd. All rights reserved. Example Systems logo is trademar" +
    "k or registered trademark of Example Systems Ltd. or its affiliated companies" +
    " in the Poland and other countries.";
            this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // WorkHistoryAttTypeSumsAllInOneReport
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

    }
}
