/*
 * Builds a printable day-by-day work-time report for one or more work-history records, with a
 * summary table after each record's days. SetSource takes the records, a caption dictionary and
 * the operator login. It fills the captions, binds the cells to the records' nested collections
 * and attaches print-time handlers. The handlers run while each row or header prints. They read
 * hidden bound labels to choose row shading and the colour or icon cell, and they compose the
 * header from the current record's employee and date range. Call SetSource before the report is
 * shown or exported, because nothing is bound until then.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
	/// <summary>
	/// DevExpress report whose bands and controls are built by InitializeComponent and whose data
	/// is attached later by SetSource.
	/// </summary>
	public class WorkHistoryDaysListAllInOneReport : XtraReport
	{
		// For translation purposes
		private string _worktimeCaptionString;

		/// <summary>
		/// Only recognised keys change a caption; any other keys are ignored. A missing key leaves
		/// that control's designer text in place, and for the work-time caption it leaves the field
		/// null, which the footer caption then prints as empty.
		/// </summary>
		public void SetSource( List<TaWorkHistoryWrapper> input, string operatorLogin, Dictionary<string, string> languagePack )
		{
			// Fallback caption for the print-date label, kept when the pack has no
			// "LabelPrintingDate" entry.
			var printingDateString = "Data wydruku";
			// Each key writes to its own target, so the order of keys does not matter.
			foreach (var key in languagePack.Keys)
			{
				switch (key)
				{
					case "WorkTimeSummaryCaption":
						_worktimeCaptionString = languagePack[key];
						break;
					case "WorkHistoryDaysListAllInOneReportReportHeaderCaption":
						// Overwrites the default title before it is used below for the export file
						// name and, at print time, in the header text.
						reportName = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnWorkDateStr":
						xrTableCellHeaderDate.Text = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnWorkDayName":
						xrTableCellHeaderWorkDayName.Text = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnTotalTime":
						xrTableCellHeaderTotalTime.Text = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnComment":
						xrTableCellHeaderComment.Text = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnColorCode":
						xrTableCellHeaderColor.Text = languagePack[key];
						break;
					case "WorkHistoryDaysListGridColumnCalculatedTime":
						xrTableCellHeaderCalculatedTime.Text = languagePack[key];
						break;
					case "LabelPrintingDate":
						printingDateString = languagePack[key];
						break;
					case "LabelCopyright":
						xrLabelCopyright.Text = languagePack[key];
						break;
					case "LabelCreatedBy":
						// Caption "X" with login "op1" gives "X: op1". Without this key the label
						// keeps its designer text and shows no login.
						xrLabelCreatorLabel.Text = $"{languagePack[key]}: {operatorLogin}";
						break;
						// Summary 
					case "TotalSumsBottomCalculatedWorkingHoursCaption":
						xrTableCellCalculatedWorkHours.Text = languagePack[key];
						break;
					case "TotalSumsBottomCalendarWorkingHoursCaption":
						xrTableCellCalendarWorkHours.Text = languagePack[key];
						break;
					case "TotalSumsBottomBalanceCaption":
						xrTableCellBalance.Text = languagePack[key];
						break;
					case "TotalSumsBottomLateEntriesCaption":
						xrTableCellLateEntries.Text = languagePack[key];
						break;
					case "TotalSumsBottomEarlyDeparturesCaption":
						xrTableCellEarlyDepartures.Text = languagePack[key];
						break;
					case "TotalSumsBottomSundaysAndHolidaysCaption":
						xrTableCellSundaysAndHolidays.Text = languagePack[key];
						break;
					case "TotalSumsBottomNightHoursCaption":
						xrTableCellNightHours.Text = languagePack[key];
						break;
					case "TotalSumsBottomOvertimesCaption":
						xrTableCellOvertimes.Text = languagePack[key];
						break;
					case "TotalSumsBottomGridColumnNameCaption":
						xrTableHeaderCellName.Text = languagePack[key];
						break;
					case "TotalSumsBottomGridColumnValueCaption":
						xrTableHeaderCellValue.Text = languagePack[key];

						break;
				}
			}

			
			// Put report names in export file names
			this.ExportOptions.PrintPreview.DefaultFileName = reportName;
			// The date uses a fixed yyyy-MM-dd pattern whatever the current culture is, and it is
			// taken once here rather than per page.
			this.xrLabelPrintPreviewDate.Text = string.Format( @"{0}: {1}", printingDateString, DateTime.Now.ToString( "yyyy-MM-dd" ) );

			// Handlers and bindings are added rather than replaced, so a second call on the same
			// instance would attach them again.
			xrLabelReport.BeforePrint += xrLabelReport_BeforePrint;
			xrLabelIsSummary.BeforePrint += xrLabelIsSummary_BeforePrint;
			xrTableCellColor.BeforePrint += xrTableCellColor_BeforePrint;

			// Days list
			xrTableCellDate.DataBindings.Add( "Text", input, "DaysListViewItems.WorkDateStr" );
			// The "DaysListViewItems." prefix matches the DetailReport data member set below, so
			// each Detail1 row binds to one item of the current record's day list.
			xrTableCellWorkDayName.DataBindings.Add( "Text", input, "DaysListViewItems.Name" );
			xrTableCellComment.DataBindings.Add( "Text", input, "DaysListViewItems.Comment" );
			xrTableCellTotalTime.DataBindings.Add( "Text", input, "DaysListViewItems.TotalTime" );
			xrTableCellCalculatedTime.DataBindings.Add( "Text", input, "DaysListViewItems.CalculatedTimeDisplay" );

			// These labels are invisible. They exist only so the BeforePrint handlers can read the
			// current day item's flags and colour code as text; a bool binds as "True" or "False".
			xrLabelIsSummary.DataBindings.Add( "Text", input, "DaysListViewItems.IsSummary" );
			xrLabelIsWarning.DataBindings.Add( "Text", input, "DaysListViewItems.IsWarning" );
			xrLabelColorCode.DataBindings.Add( "Text", input, "DaysListViewItems.ItemColorCode" );

			// Summary
			xrTableCellCalendarWorkHoursValue.DataBindings.Add( "Text", input, "BottomSumsItems.CalendarWorkHours" );
			// Summary cells in the detail report's footer bind to the current record's
			// BottomSumsItems, so each record's totals follow its own day list.
			xrTableCellCalculatedWorkHoursValue.DataBindings.Add( "Text", input, "BottomSumsItems.CalculatedTime" );
			xrTableCellBalanceValue.DataBindings.Add( "Text", input, "BottomSumsItems.Balance" );
			xrTableCellLateEntriesValue.DataBindings.Add( "Text", input, "BottomSumsItems.LateEntries" );
			xrTableCellEarlyDeparturesValue.DataBindings.Add( "Text", input, "BottomSumsItems.EarlyDepartures" );
			xrTableCellSundaysAndHolidaysValue.DataBindings.Add( "Text", input, "BottomSumsItems.SundaysAndHolidays" );
			xrTableCellNightHoursValue.DataBindings.Add( "Text", input, "BottomSumsItems.NightHours" );
			xrTableCellOvertimesValue.DataBindings.Add( "Text", input, "BottomSumsItems.Overtimes" );


			// Report source
			DataSource = input;
			// Makes the detail report iterate the nested day list of each top-level record, while
			// the outer Detail band (height 0) iterates the records themselves.
			DetailReport.DataMember = "DaysListViewItems";
		}

		// https://www.devexpress.com/Support/Center/Question/Details/T114252/how-to-set-the-colors-of-a-cell-according-to-the-value-of-another-cell
		/// <summary>
		/// This event handler change cell back color color should be string color name or state in a database field (hexadecimal code).
		/// </summary>
		private void xrTableCellColor_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Exact, case-sensitive match against the bound bool's text. Any other text, including
			// empty, counts as not a warning.
			var isWarning = xrLabelIsWarning.Text.Equals("True");

			if (isWarning)
			{
				xrPictureBoxColor.Visible = true;
				xrLabelColor.Visible = false;

				int color;
				// A warning row shows the picture box and hides the colour label. A non-numeric
				// code leaves the picture box empty.
				if (int.TryParse(xrLabelColorCode.Text, out color))
				{
					// Code 20 selects the system error icon and 21 the warning icon, both at 16x16
					// to fit the 16x16 picture box; other numbers clear the image.
					if (color == 20) // error
					{
						xrPictureBoxColor.Image = new System.Drawing.Icon(System.Drawing.SystemIcons.Error, 16, 16).ToBitmap();
					}
					else if (color == 21) // warning
					{
						xrPictureBoxColor.Image = new System.Drawing.Icon(System.Drawing.SystemIcons.Warning, 16, 16).ToBitmap();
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
				// A non-warning row shows the colour label instead. The same control prints every
				// row, so the image and visibility must be reset here.
				xrPictureBoxColor.Image = null;
				xrPictureBoxColor.Visible = false;
				xrLabelColor.Visible = true;
				// If the text is non-empty but not an integer, BackColor is not reassigned and
				// keeps the value from the last row that set it.
				if (xrLabelColorCode.Text != string.Empty)
				{
					int color;
					if (int.TryParse(xrLabelColorCode.Text, out color)) xrLabelColor.BackColor = ColorHelper.FromArgb(color);
				}
				else
				{
					// An empty code gives a white square.
					xrLabelColor.BackColor = System.Drawing.Color.White; // thats white
				}
			}
		}

		/// <summary>
		/// Shades the five text cells of a summary day row and sets them back to white for every
		/// other row. The reset is needed because the same cell instances print every row, so a
		/// shade would otherwise carry over. The colour cell is left to its own handler.
		/// </summary>
		private void xrLabelIsSummary_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			var isSummary = false;
			// A sender of any other type leaves all five cell colours unchanged.
			if (sender is XRLabel)
			{
				if (((XRLabel)sender).Text.Equals("True"))
				{
					isSummary = true;
				}
				// backGround summary
				xrTableCellDate.BackColor = isSummary ? System.Drawing.Color.AntiqueWhite : System.Drawing.Color.White;// Summary (work cost in a hours) cels color;
				xrTableCellWorkDayName.BackColor = isSummary ? System.Drawing.Color.AntiqueWhite : System.Drawing.Color.White;// Summary (work cost in a hours) cels color;
				xrTableCellComment.BackColor = isSummary ? System.Drawing.Color.AntiqueWhite : System.Drawing.Color.White;// Summary (work cost in a hours) cels color;
				xrTableCellTotalTime.BackColor = isSummary ? System.Drawing.Color.AntiqueWhite : System.Drawing.Color.White;// Summary (work cost in a hours) cels color;
				xrTableCellCalculatedTime.BackColor = isSummary ? System.Drawing.Color.AntiqueWhite : System.Drawing.Color.White;// Summary (work cost in a hours) cels color;
			}
		}

		/// <summary>
		/// Reads from the current top-level record, not a day item. For last name "L", first name
		/// "F", id "7" and title "T", the header reads "L F [7] T (start - end)" with both dates as
		/// yyyy-MM-dd. A null descriptor gives "  [] T ...", and a null date leaves its side of the
		/// range empty.
		/// </summary>
		private void xrLabelReport_BeforePrint(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			var fromDate = GetCurrentColumnValue("DateRangeStart");
			var toDate = GetCurrentColumnValue("DateRangeEnd");
			var employeeDescriptor = GetCurrentColumnValue("TaEmployee");
			// The casts assume the column holds a TaEmployeeDescriptor and the range columns hold
			// DateTime values.
			var firstName = employeeDescriptor == null ? "" : ((TaEmployeeDescriptor) employeeDescriptor).EmployeeFirstName;
			var lastName = employeeDescriptor == null ? "" : ((TaEmployeeDescriptor)employeeDescriptor).EmployeeLastName;
			var daldefenId = employeeDescriptor == null ? "" : ((TaEmployeeDescriptor)employeeDescriptor).DaldefenId;
			var employee = string.Format("{0} {1} [{2}]", lastName ?? string.Empty, firstName ?? string.Empty, daldefenId ?? string.Empty);
			var dateRange = string.Format("({0} - {1})", fromDate == null ? string.Empty : ((DateTime)fromDate).ToString("yyyy-MM-dd"), toDate == null ? string.Empty : ((DateTime)toDate).ToString("yyyy-MM-dd"));
			xrLabelReport.Text = string.Format("{0} {1} {2}", employee, reportName, dateRange);
			// The footer caption above the summary table reuses the same range text, for example
			// "W (start - end) ".
			xrLabel1.Text = string.Format("{0} {1} ", _worktimeCaptionString, dateRange);
		}

		/// <summary>
		/// Default title, replaced by the "WorkHistoryDaysListAllInOneReportReportHeaderCaption"
		/// entry. It is used both as the export file name and inside the header text.
		/// </summary>
		private string reportName = "Czas i obecności - lista dni";

		public WorkHistoryDaysListAllInOneReport()
		{
			InitializeComponent();
		}

		private void WorkHistoryDaysListReport_BeforePrint( object sender, System.ComponentModel.CancelEventArgs e )
		{

		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Standard designer disposal: it releases the component container when present, then lets
		/// the base report dispose its bands and controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private DetailBand Detail;
		private TopMarginBand TopMargin;
		private BottomMarginBand BottomMargin;
		private PageHeaderBand PageHeader;
		private XRLabel xrLabelReport;
		private XRTable xrTable1;
		private XRTableRow xrTableRow1;
		private XRTableCell xrTableCellDate;
		private XRTableCell xrTableCellColor;
		private XRTableCell xrTableCellWorkDayName;
		private XRTableCell xrTableCellComment;
		private XRTableCell xrTableCellTotalTime;
		private XRTableCell xrTableCellCalculatedTime;
		private XRTable xrTable2;
		private XRTableRow xrTableRow2;
		private XRTableCell xrTableCellHeaderDate;
		private XRTableCell xrTableCellHeaderColor;
		private XRTableCell xrTableCellHeaderWorkDayName;
		private XRTableCell xrTableCellHeaderComment;
		private XRTableCell xrTableCellHeaderTotalTime;
		private XRTableCell xrTableCellHeaderCalculatedTime;
		private XRPictureBox xrPictureBoxColor;
		private XRSubreport xrSubreport1;
		private TotalSumsBottomContainerReport totalSumsBottomContainerReport1;
		private DetailReportBand DetailReport;
		private DetailBand Detail1;
		private ReportHeaderBand ReportHeader;
		private ReportFooterBand ReportFooter;
		private PageFooterBand PageFooter;
		private XRTable xrTable4;
		private XRTableRow xrTableRow4;
		private XRTableCell xrTableCellCalendarWorkHours;
		private XRTableCell xrTableCellCalendarWorkHoursValue;
		private XRTableRow xrTableRow10;
		private XRTableCell xrTableCellCalculatedWorkHours;
		private XRTableCell xrTableCellCalculatedWorkHoursValue;
		private XRTableRow xrTableRow9;
		private XRTableCell xrTableCellBalance;
		private XRTableCell xrTableCellBalanceValue;
		private XRTableRow xrTableRow8;
		private XRTableCell xrTableCellLateEntries;
		private XRTableCell xrTableCellLateEntriesValue;
		private XRTableRow xrTableRow7;
		private XRTableCell xrTableCellEarlyDepartures;
		private XRTableCell xrTableCellEarlyDeparturesValue;
		private XRTableRow xrTableRow6;
		private XRTableCell xrTableCellSundaysAndHolidays;
		private XRTableCell xrTableCellSundaysAndHolidaysValue;
		private XRTableRow xrTableRow5;
		private XRTableCell xrTableCellNightHours;
		private XRTableCell xrTableCellNightHoursValue;
		private XRTableRow xrTableRow11;
		private XRTableCell xrTableCellOvertimes;
		private XRTableCell xrTableCellOvertimesValue;
		private XRTable xrTable3;
		private XRTableRow xrTableRow3;
		private XRTableCell xrTableHeaderCellName;
		private XRTableCell xrTableHeaderCellValue;
		private XRLabel xrLabel1;
		private XRPageBreak xrPageBreak1;
		/// <summary>
		/// These three labels sit hidden inside the date cell and only carry bound values for the
		/// print handlers.
		/// </summary>
		private XRLabel xrLabelIsSummary;
		private XRLabel xrLabelPrintPreviewDate;
		private XRLabel xrLabel3;
		private XRLine xrLine2;
		private XRLabel xrLabel2;
		private XRPictureBox xrPictureBox2;
		private XRLabel xrLabelCreatorLabel;
		private XRLabel xrLabelCopyright;
		/// <summary>
		/// This label overlaps xrPictureBoxColor in the colour cell, and the colour handler makes
		/// exactly one of the two visible per row.
		/// </summary>
		private XRLabel xrLabelColor;
		private XRLabel xrLabelIsWarning;
		private XRLabel xrLabelColorCode;
		private XRPageInfo xrPageInfo1;

		/// <summary>
		/// Lays out A4 portrait at 827x1169 with 50 margins each side, so the 727-wide tables span
		/// 827 - 50 - 50 exactly. The outer Detail and PageHeader are height 0. The visible content
		/// lives in DetailReport: ReportHeader holds the title and column headers, Detail1 holds
		/// the day row, and ReportFooter holds the summary caption, its header, the eight-row
		/// totals table and a page break at its bottom edge. The page footer carries the logo, text
		/// labels, creator, print date and page number.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabelIsSummary = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelIsWarning = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelColorCode = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCellColor = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrPictureBoxColor = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabelColor = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTableCellWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellComment = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.xrLabelReport = new DevExpress.XtraReports.UI.XRLabel();
			this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellHeaderDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderColor = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderWorkDayName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderComment = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderTotalTime = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellHeaderCalculatedTime = new DevExpress.XtraReports.UI.XRTableCell();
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
			this.xrTableCellSundaysAndHolidays = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellSundaysAndHolidaysValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellNightHours = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellNightHoursValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCellOvertimes = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellOvertimesValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableHeaderCellName = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableHeaderCellValue = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabelPrintPreviewDate = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrLabelCreatorLabel = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelCopyright = new DevExpress.XtraReports.UI.XRLabel();
			this.totalSumsBottomContainerReport1 = new TotalSumsBottomContainerReport();
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.totalSumsBottomContainerReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.HeightF = 0F;
			this.Detail.KeepTogether = true;
			this.Detail.KeepTogetherWithDetailReports = true;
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
			this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
			this.xrTableCellComment,
			this.xrTableCellTotalTime,
			this.xrTableCellCalculatedTime});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 0.8334342456193267D;
			// 
			// xrTableCellDate
			// 
			this.xrTableCellDate.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabelIsSummary,
			this.xrLabelIsWarning,
			this.xrLabelColorCode});
			this.xrTableCellDate.Name = "xrTableCellDate";
			this.xrTableCellDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCellDate.StylePriority.UsePadding = false;
			this.xrTableCellDate.StylePriority.UseTextAlignment = false;
			this.xrTableCellDate.Text = "xrTableCellDate";
			this.xrTableCellDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCellDate.Weight = 0.7695166018641475D;
			// 
			// xrLabelIsSummary
			// 
			this.xrLabelIsSummary.LocationFloat = new DevExpress.Utils.PointFloat(1.485414F, 1.793246F);
			this.xrLabelIsSummary.Name = "xrLabelIsSummary";
			this.xrLabelIsSummary.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelIsSummary.SizeF = new System.Drawing.SizeF(37.64938F, 9.67786F);
			this.xrLabelIsSummary.Text = "xrLabelIsSummary";
			this.xrLabelIsSummary.Visible = false;
			// 
			// xrLabelIsWarning
			// 
			this.xrLabelIsWarning.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
			this.xrLabelIsWarning.LocationFloat = new DevExpress.Utils.PointFloat(20.23543F, 11.4966F);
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
			this.xrLabelColorCode.LocationFloat = new DevExpress.Utils.PointFloat(39.1348F, 5.902668F);
			this.xrLabelColorCode.Name = "xrLabelColorCode";
			this.xrLabelColorCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelColorCode.SizeF = new System.Drawing.SizeF(15.99999F, 6.445049F);
			this.xrLabelColorCode.StylePriority.UseBorders = false;
			this.xrLabelColorCode.StylePriority.UseFont = false;
			this.xrLabelColorCode.Text = "xrLabelColorCode";
			this.xrLabelColorCode.Visible = false;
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
			this.xrTableCellColor.Weight = 0.5219597133548293D;
			// 
			// xrPictureBoxColor
			// 
			this.xrPictureBoxColor.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrPictureBoxColor.LocationFloat = new DevExpress.Utils.PointFloat(12.09731F, 1.373784F);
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
			this.xrLabelColor.LocationFloat = new DevExpress.Utils.PointFloat(12.09731F, 1.164046F);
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
			this.xrTableCellWorkDayName.Weight = 4.088732119839617D;
			// 
			// xrTableCellComment
			// 
			this.xrTableCellComment.Name = "xrTableCellComment";
			this.xrTableCellComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
			this.xrTableCellComment.StylePriority.UsePadding = false;
			this.xrTableCellComment.StylePriority.UseTextAlignment = false;
			this.xrTableCellComment.Text = "xrTableCellComment";
			this.xrTableCellComment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.xrTableCellComment.Weight = 1.6901042175292968D;
			// 
			// xrTableCellTotalTime
			// 
			this.xrTableCellTotalTime.Name = "xrTableCellTotalTime";
			this.xrTableCellTotalTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCellTotalTime.StylePriority.UsePadding = false;
			this.xrTableCellTotalTime.StylePriority.UseTextAlignment = false;
			this.xrTableCellTotalTime.Text = "xrTableCellTotalTime";
			this.xrTableCellTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellTotalTime.Weight = 0.8450521087646484D;
			// 
			// xrTableCellCalculatedTime
			// 
			this.xrTableCellCalculatedTime.Name = "xrTableCellCalculatedTime";
			this.xrTableCellCalculatedTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCellCalculatedTime.StylePriority.UsePadding = false;
			this.xrTableCellCalculatedTime.StylePriority.UseTextAlignment = false;
			this.xrTableCellCalculatedTime.Text = "xrTableCellCalculatedTime";
			this.xrTableCellCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellCalculatedTime.Weight = 0.8450521087646484D;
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
			this.xrTable2.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
			this.xrTable2.BookmarkParent = this.xrTable1;
			this.xrTable2.BorderColor = System.Drawing.Color.Gray;
			this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTable2.Font = new DevExpress.Drawing.DXFont("Arial", 8F, DevExpress.Drawing.DXFontStyle.Bold);
			this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.62711F);
			this.xrTable2.Name = "xrTable2";
			this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRow2});
			this.xrTable2.SizeF = new System.Drawing.SizeF(727F, 15F);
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
			this.xrTableCellHeaderComment,
			this.xrTableCellHeaderTotalTime,
			this.xrTableCellHeaderCalculatedTime});
			this.xrTableRow2.Name = "xrTableRow2";
			this.xrTableRow2.Weight = 1D;
			// 
			// xrTableCellHeaderDate
			// 
			this.xrTableCellHeaderDate.Name = "xrTableCellHeaderDate";
			this.xrTableCellHeaderDate.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderDate.Text = "Date";
			this.xrTableCellHeaderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderDate.Weight = 0.7695166018641475D;
			// 
			// xrTableCellHeaderColor
			// 
			this.xrTableCellHeaderColor.Name = "xrTableCellHeaderColor";
			this.xrTableCellHeaderColor.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderColor.Text = "Color";
			this.xrTableCellHeaderColor.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderColor.Weight = 0.5219602135358148D;
			// 
			// xrTableCellHeaderWorkDayName
			// 
			this.xrTableCellHeaderWorkDayName.Name = "xrTableCellHeaderWorkDayName";
			this.xrTableCellHeaderWorkDayName.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderWorkDayName.Text = "Workday name";
			this.xrTableCellHeaderWorkDayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderWorkDayName.Weight = 4.088731619658631D;
			// 
			// xrTableCellHeaderComment
			// 
			this.xrTableCellHeaderComment.Name = "xrTableCellHeaderComment";
			this.xrTableCellHeaderComment.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderComment.Text = "Comment";
			this.xrTableCellHeaderComment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderComment.Weight = 1.6901042175292968D;
			// 
			// xrTableCellHeaderTotalTime
			// 
			this.xrTableCellHeaderTotalTime.Name = "xrTableCellHeaderTotalTime";
			this.xrTableCellHeaderTotalTime.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderTotalTime.Text = "Total time";
			this.xrTableCellHeaderTotalTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderTotalTime.Weight = 0.8450521087646484D;
			// 
			// xrTableCellHeaderCalculatedTime
			// 
			this.xrTableCellHeaderCalculatedTime.Name = "xrTableCellHeaderCalculatedTime";
			this.xrTableCellHeaderCalculatedTime.StylePriority.UseTextAlignment = false;
			this.xrTableCellHeaderCalculatedTime.Text = "Calculated time";
			this.xrTableCellHeaderCalculatedTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableCellHeaderCalculatedTime.Weight = 0.8450521087646484D;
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
			this.ReportHeader.HeightF = 35.62711F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPageBreak1,
			this.xrTable4,
			this.xrTable3,
			this.xrLabel1});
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
			this.xrTableCellSundaysAndHolidays,
			this.xrTableCellSundaysAndHolidaysValue});
			this.xrTableRow6.Name = "xrTableRow6";
			this.xrTableRow6.Weight = 0.6000000381469727D;
			// 
			// xrTableCellSundaysAndHolidays
			// 
			this.xrTableCellSundaysAndHolidays.Name = "xrTableCellSundaysAndHolidays";
			this.xrTableCellSundaysAndHolidays.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCellSundaysAndHolidays.StylePriority.UsePadding = false;
			this.xrTableCellSundaysAndHolidays.StylePriority.UseTextAlignment = false;
			this.xrTableCellSundaysAndHolidays.Text = "xrTableCellSundaysAndHolidays";
			this.xrTableCellSundaysAndHolidays.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCellSundaysAndHolidays.Weight = 5.381944580078125D;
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
			this.xrTableCellNightHours,
			this.xrTableCellNightHoursValue});
			this.xrTableRow5.Name = "xrTableRow5";
			this.xrTableRow5.Weight = 0.6000000381469727D;
			// 
			// xrTableCellNightHours
			// 
			this.xrTableCellNightHours.Name = "xrTableCellNightHours";
			this.xrTableCellNightHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCellNightHours.StylePriority.UsePadding = false;
			this.xrTableCellNightHours.StylePriority.UseTextAlignment = false;
			this.xrTableCellNightHours.Text = "xrTableCellNightHours";
			this.xrTableCellNightHours.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCellNightHours.Weight = 5.381944580078125D;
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
			// xrTable3
			// 
			this.xrTable3.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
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
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(627.0001F, 39.49998F);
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
			this.xrLabelPrintPreviewDate.LocationFloat = new DevExpress.Utils.PointFloat(565.1356F, 16.26606F);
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
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 16.34939F);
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
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(130.511F, 2.724364F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 13.625F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.Text = "https://www.vendor.example";
			// 
			// xrPictureBox2
			// 
			this.xrPictureBox2.Image = Dratara.Daldefen.Application.Presenters.StandardView.Properties.Resources.logo_blue;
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
			this.xrLabelCopyright.Text = "Copyright 2008 Example Vendor Ltd. All rights reserved. Example Vendor logo is trademark or registered trademark of Example Vendor Ltd. or its affiliated companies in the Poland and other countries.";
			this.xrLabelCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// totalSumsBottomContainerReport1
			// 
			this.totalSumsBottomContainerReport1.Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 50F, 50F);
			this.totalSumsBottomContainerReport1.Name = "totalSumsBottomContainerReport1";
			this.totalSumsBottomContainerReport1.PageHeight = 827;
			this.totalSumsBottomContainerReport1.PageWidth = 1169;
			this.totalSumsBottomContainerReport1.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Rotated;
			this.totalSumsBottomContainerReport1.Version = "14.1";
			// 
			// WorkHistoryDaysListAllInOneReport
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
			this.BeforePrint += WorkHistoryDaysListReport_BeforePrint;
			((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.totalSumsBottomContainerReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
