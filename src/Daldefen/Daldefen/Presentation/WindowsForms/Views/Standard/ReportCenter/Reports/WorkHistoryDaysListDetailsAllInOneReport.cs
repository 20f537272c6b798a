/*
 * Fills a report with one employee's work-history days: SetSource replaces design-time captions
 * with texts from a language pack, binds the cells to a list of wrappers and hooks three
 * BeforePrint handlers. Within the nested detail report, the detail band repeats once for each
 * DaysDetailsItems entry, and the footer shows BottomSumsItems totals. Hidden labels in the first
 * cell receive each row's IsSummary, IsWarning and ColorCode as text. The handlers read those
 * texts at print time to shade summary rows and choose between an icon and a colour swatch. The
 * header handler builds the title from the current wrapper's employee and date range.
 */
#region Using Directives

using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Dratara.Presentation.Utils.Helpers;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
  public partial class WorkHistoryDaysListDetailsAllInOneReport : XtraReport
  {
    /// <summary>
    /// Stays null when the language pack has no WorkTimeSummaryCaption key; the footer title then
    /// starts with an empty string.
    /// </summary>
    private string _worktimeCaptionString;
    /// <summary>
    /// Default caption, replaced by the language pack when present. It is used both in the header
    /// title and as the default export file name.
    /// </summary>
    private string reportName = "Czas i obecności - szczegóły dni";

    public WorkHistoryDaysListDetailsAllInOneReport()
    {
      InitializeComponent();
    }

    public void SetSource(List<Application.Services.CalculationEngine.Common.TaWorkHistoryWrapper> input, string operatorLogin, Dictionary<string, string> languagePack)
    {
      // Fallback used when the pack has no LabelPrintingDate key.
      var printingDateCaption = "Data wydruku";
      // Keys not matched below are ignored, and a missing key leaves the design-time text in
      // place. The loop must finish before reportName is used for the file name below.
      foreach (var key in languagePack.Keys)
      {
        switch (key)
        {
          case "WorkTimeSummaryCaption":
            _worktimeCaptionString = languagePack[key];
            break;
          case "WorkHistoryDaysListDetailsAllInOneReportReportHeaderCaption":
            reportName = languagePack[key];
            break;
          case "LabelCopyright":
            xrLabelCopyright.Text = languagePack[key];
            break;
          case "LabelCreatedBy":
            xrLabelCreatorLabel.Text = $"{languagePack[key]}: {operatorLogin}";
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
            printingDateCaption = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnDALDEFENEvent":
            xrTableCellHeaderDALDEFENEvent.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnTerminal":
            xrTableCellHeaderTerminal.Text = languagePack[key];
            break;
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

      ExportOptions.PrintPreview.DefaultFileName = reportName;
      // The date comes from when SetSource runs, not from when the report is actually printed.
      xrLabelPrintPreviewDate.Text = $"{printingDateCaption}: {DateTime.Now.ToString("yyyy-MM-dd")}";

      xrLabelReport.BeforePrint += xrLabelReport_BeforePrint;
      xrLabelIsSummary.BeforePrint += xrLabelIsSummary_BeforePrint;
      xrTableCellColor.BeforePrint += xrTableCellColor_BeforePrint;

      //details
      xrTableCell1.DataBindings.Add("Text", input, "DaysDetailsItems.WorkDateStr");
      xrTableCell3.DataBindings.Add("Text", input, "DaysDetailsItems.AttTypeName");
      xrTableCell4.DataBindings.Add("Text", input, "DaysDetailsItems.EventName");
      xrTableCell5.DataBindings.Add("Text", input, "DaysDetailsItems.AttTerminalName");
      xrTableCell6.DataBindings.Add("Text", input, "DaysDetailsItems.Comment");
      xrTableCell7.DataBindings.Add("Text", input, "DaysDetailsItems.TotalTime");
      xrTableCell8.DataBindings.Add("Text", input, "DaysDetailsItems.CalculatedTimeDisplay");

      // These hidden labels only carry row values as text for the BeforePrint handlers; a bool
      // binds as "True" or "False", which is what the handlers compare against.
      xrLabelIsSummary.DataBindings.Add("Text", input, "DaysDetailsItems.IsSummary");
      xrLabelIsWarning.DataBindings.Add("Text", input, "DaysDetailsItems.IsWarning");
      xrLabelColorCode.DataBindings.Add("Text", input, "DaysDetailsItems.ColorCode");

      //bottom 
      xrTableCellCalendarWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalendarWorkHours");
      xrTableCellCalculatedWorkHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.CalculatedTime");
      xrTableCellBalanceValue.DataBindings.Add("Text", input, "BottomSumsItems.Balance");
      xrTableCellLateEntriesValue.DataBindings.Add("Text", input, "BottomSumsItems.LateEntries");
      xrTableCellEarlyDeparturesValue.DataBindings.Add("Text", input, "BottomSumsItems.EarlyDepartures");
      xrTableCellSundaysAndHolidaysValue.DataBindings.Add("Text", input, "BottomSumsItems.SundaysAndHolidays");
      xrTableCellNightHoursValue.DataBindings.Add("Text", input, "BottomSumsItems.NightHours");
      xrTableCellOvertimesValue.DataBindings.Add("Text", input, "BottomSumsItems.Overtimes");

      DataSource = input;
      // Makes DetailReport iterate each wrapper's DaysDetailsItems collection, so the
      // "DaysDetailsItems." bindings above resolve to one printed row per item.
      DetailReport.DataMember = "DaysDetailsItems";
    }

    /// <summary>
    /// The same picture box and swatch label are reused for every row, so each branch sets Visible
    /// and Image explicitly. Otherwise the previous row's state would carry over.
    /// </summary>
    private void xrTableCellColor_BeforePrint(object sender, CancelEventArgs e)
    {
      var isWarning = xrLabelIsWarning.Text.Equals("True");
      if (isWarning)
      {
        xrPictureBox1.Visible = true;
        xrLabelColor.Visible = false;
        int colorCode;
        // With a warning row, code 20 shows the 16×16 system error icon and code 21 the warning
        // icon. Any other number, or text that does not parse, leaves the cell blank.
        if (int.TryParse(xrLabelColorCode.Text, out colorCode))
        {
          if (colorCode == 20)
          {
            xrPictureBox1.Image = new System.Drawing.Icon(SystemIcons.Error, 16, 16).ToBitmap();
          }
          else if (colorCode == 21)
            xrPictureBox1.Image = new System.Drawing.Icon(SystemIcons.Warning, 16, 16).ToBitmap();
          else
            xrPictureBox1.Image = null;
        }
        else
        {
          xrPictureBox1.Image = null;
        }
      }
      else
      {
        xrPictureBox1.Image = null;
        xrPictureBox1.Visible = false;
        xrLabelColor.Visible = true;
        // An empty code gives a white swatch. A numeric code, for example 255, is turned into a
        // colour through ColorHelper.FromArgb.
        if (xrLabelColorCode.Text != string.Empty)
        {
          int colorCode;
          if (int.TryParse(xrLabelColorCode.Text, out colorCode))
            xrLabelColor.BackColor = ColorHelper.FromArgb(colorCode);
        }
        else
        {
          xrLabelColor.BackColor = Color.White;
        }
      }
    }

    /// <summary>
    /// Runs for every detail row and resets all eight cells each time, so shading from a summary
    /// row does not leak into the rows after it.
    /// </summary>
    private void xrLabelIsSummary_BeforePrint(object sender, CancelEventArgs e)
    {
      try
      {
        bool fillIt = false;
        if (sender is XRLabel)
        {
          // Only the exact text "True" counts as a summary row. Any other value, including an
          // empty one, gives white cells.
          if (((XRLabel)sender).Text.Equals("True"))
          {
            fillIt = true;
          }

          xrTableCell1.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCellColor.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell3.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell4.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell5.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell6.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell7.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
          xrTableCell8.BackColor = fillIt ? Color.AntiqueWhite : Color.White;
        }
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// GetCurrentColumnValue reads from the current wrapper in the top-level DataSource. The two
    /// range values must be boxed DateTime, and TaEmployee must be a TaEmployeeDescriptor, or the
    /// casts throw.
    /// </summary>
    private void xrLabelReport_BeforePrint(object sender, CancelEventArgs e)
    {
      try
      {
        var dateRangeStart = GetCurrentColumnValue("DateRangeStart");
        var dateRangeEnd = GetCurrentColumnValue("DateRangeEnd");
        var tah = GetCurrentColumnValue("TaEmployee");

        // A null employee yields empty name parts, so the prefix becomes "  []".
        var employeeFirstName = tah == null ? "" : ((Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common.TaEmployeeDescriptor)tah).EmployeeFirstName;
        var employeeLastName = tah == null ? "" : ((Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common.TaEmployeeDescriptor)tah).EmployeeLastName;
        var employeeDaldefenId = tah == null ? "" : ((Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults.ReportCenterTypes.Common.TaEmployeeDescriptor)tah).DaldefenId;

        var employeeNameStr = $"{employeeLastName ?? string.Empty} {employeeFirstName ?? string.Empty} [{employeeDaldefenId ?? string.Empty}]";
        // A null bound becomes an empty string. When both are null the result is "( - )".
        var dateRangeStr = $"({(dateRangeStart == null ? string.Empty : ((DateTime)dateRangeStart).ToString("yyyy-MM-dd"))} - {(dateRangeEnd == null ? string.Empty : ((DateTime)dateRangeEnd).ToString("yyyy-MM-dd"))})";

        xrLabelReport.Text = $"{employeeNameStr} {reportName} {dateRangeStr}";
        // xrLabel1 lives in the footer band but is set here, which relies on the header for the
        // same wrapper printing before its footer.
        xrLabel1.Text = $"{_worktimeCaptionString} {dateRangeStr} ";
      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
