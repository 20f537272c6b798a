/*
 * Builds a DevExpress page report that lists one employee's per-day time sums. The constructor
 * lays out the bands. SetSource must then be called before printing. It relabels the column
 * headers from a language pack, sets the title line, binds each detail cell to a property of the
 * input items, and finally assigns the list as the data source.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using TaWorkResults = Dratara.Daldefen.Application.Services.CalculationEngine.Common.TaWorkResults;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports
{
  public partial class WorkHistoryAttTypeSumsReport : XtraReport
  {
    /// <summary>
    /// Default title, replaced only when the language pack supplies the caption key. Because it is
    /// a field, a replaced value persists across later calls.
    /// </summary>
    private string reportName = "Czas i obecności - sumy czasów w dniach";

    public WorkHistoryAttTypeSumsReport()
    {
      InitializeComponent();
    }

    public void SetSource(List<TaWorkResults.TaTotalSumsItem> input, string employeeName, string reportDateRange, Dictionary<string, string> languagePack)
    {
      // Only the listed keys are used and any other key is ignored. A header whose key is absent
      // keeps its designer text.
      foreach (string key in languagePack.Keys)
      {
        switch (key)
        {
          case "WorkHistoryAttTypeSumsReportHeaderCaption":
            reportName = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnWorkDateStr":
            xrTableCellHeaderDate.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnColorCode":
            xrTableCellHeaderColor.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnWorkDayName":
            xrTableCellHeaderWorkDayName.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnTotalTime":
            xrTableCellHeaderTotalTime.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnCalculatedTime":
            xrTableCellHeaderCalculatedTime.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnSundaysAndHolidays":
            xrTableCellHeaderSundaysAndHolidays.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnNightHours":
            xrTableCellHeaderNightHours.Text = languagePack[key];
            break;
          case "WorkHistoryDaysListGridColumnOvertimes":
            xrTableCellHeaderOvertimes.Text = languagePack[key];
            break;
        }
      }

      // For an employee "A", title "R" and range "X", the label reads "A R X".
      xrLabelReport.Text = string.Format("{0} {1} {2}", employeeName, reportName, reportDateRange);
      // Property names are plain strings, so a renamed item property fails only at print time, not
      // at compile time.
      xrTableCellDate.DataBindings.Add("Text", input, "WorkDateStr");
      xrPictureBoxColor.DataBindings.Add("Image", input, "StatusImg");
      xrTableCellWorkDayName.DataBindings.Add("Text", input, "AttTypeName");
      xrTableCellTotalTime.DataBindings.Add("Text", input, "TotalTime");
      xrTableCellCalculatedTime.DataBindings.Add("Text", input, "CalculatedTime");
      xrTableCellSundaysAndHolidays.DataBindings.Add("Text", input, "SundaysHolidays");
      xrTableCellNightHours.DataBindings.Add("Text", input, "NightHours");
      xrTableCellOvertimes.DataBindings.Add("Text", input, "Overtimes");
      // The Detail band then prints one row per list item.
      DataSource = input;
    }
  }
}
