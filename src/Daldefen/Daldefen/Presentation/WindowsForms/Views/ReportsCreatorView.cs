/*
 * Drives a report-building screen. The user picks one report type, a time range, employee groups,
 * an output option, a file format and a target folder, then either previews or exports. The
 * caption setters let the caller localize the screen. The getters read the user's choices back.
 * Button clicks go through the On* methods to the typed EventsHandler. That handler fills the
 * lists and later calls one of the *Show methods, which put a report into the embedded document
 * viewer, or one of the *Export methods, which write it to a file. Each export method returns a
 * list that holds the file name only when the export succeeded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Application.Views.StandardView.ReportCenter.GroupReport;
using Dratara.Presentation.WindowsForms.Core;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Data;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.AttTypeSums;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysList;
using Dratara.Daldefen.Application.Services.CalculationEngine.Common;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.TotalSumsWorkPeriodTotals;
using DevExpress.XtraPrintingLinks;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.ReportCenter.Reports;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class ReportsCreatorView : Dratara.Presentation.WindowsForms.Core.View, IReportsCreatorView
    {
        /// <summary>
        /// InitializeComponent must run first, because every property and method below reads
        /// controls that it creates.
        /// </summary>
        public ReportsCreatorView() 
        {
            InitializeComponent();
            // The to-file button starts enabled. SetCommandState can later change it through
            // command code 2040.
            btnGenerateReportToFile.Enabled = true;
        }

        /// <summary>
        /// Caption strings the caller assigns when it localizes the screen. A property with a
        /// private getter can be set from outside but read only inside this class.
        /// </summary>
        public string FormCaption { private get; set; }
        public string CaptionGridColumnWorkDateStr { get; set; }
        public string CaptionGridColumnColorCode { get; set; }
        public string CaptionGridColumnWorkDayName { get; set; }
        public string CaptionGridColumnComment { get; set; }
        public string CaptionGridColumnTotalTime { get; set; }
        public string CaptionGridColumnCalculatedTime { get; set; }
        public string CaptionGridColumnAttendanceTypeName { get; set; }
        public string CaptionGridColumnEventName { get; set; }
        public string CaptionGridColumnAddedFlag { get; set; }
        public string CaptionGridColumnAttendanceTerminalName { get; set; }
        public string CaptionGridColumnCode { get; set; }
        public string WorkTotalsGroupCaption { get; set; }
        public string TotalAttendancesCaption { private get; set; }
        public string GridColumnAbsenceTypeColorCaption { private get; set; }
        public string GridColumnAbsenceTypeCodeCaption { private get; set; }
        public string GridColumnAbsenceTypeNameCaption { private get; set; }
        public string GridColumnDayCountCaption { private get; set; }
        public string GridColumnLeftFromPreviousCaption { private get; set; }
        public string GridColumnUsedCaption { private get; set; }
        public string GridColumnRemainingCaption { private get; set; }
        public string GridColumnIncludeIntoWorkingHoursCaption { private get; set; }
        public string ToolbarItemYearText { private get; set; }

        /// <summary>
        /// This setter has no getter. It writes straight into the button text, so the value is not
        /// kept anywhere else.
        /// </summary>
        public string CaptionButtonSelectUnselectAllGroups
        {
            set { btnSelectUnselectAllGroups.Text = value; }
        }
        public string LabelCalendarWorkingHoursCaption { get; set; }
        public string LabelCalculatedWorkingHoursCaption { get; set; }
        public string LabelBalanceCaption { get; set; }
        public string LabelLateEntriesCaption { get; set; }
        public string LabelEarlyDeparturesCaption { get; set; }
        public string LabelSundaysAndHolidaysCaption { get; set; }
        public string LabelNightHoursCaption { get; set; }
        public string LabelOvertimesCaption { get; set; }

        public string WorkPeriodTotalSumsColumnCaption { get; set; }
        public string WorkPeriodTotalSumsColumnValue { get; set; }

        public string PrintPreviewSubItem1FileCaption { private get; set; }
        public string PrintPreviewSubItem2ViewCaption { private get; set; }
        public string PrintPreviewSubItem3BackgroundCaption { private get; set; }
        public string PrintPreviewBarItem2DocumentMapCaption { private get; set; }
        public string PrintPreviewBarItem3ParametersCaption { private get; set; }
        public string PrintPreviewBarItem4SearchCaption { private get; set; }
        public string PrintPreviewBarItem5CustomizeCaption { private get; set; }
        public string PrintPreviewBarItem6OpenCaption { private get; set; }
        public string PrintPreviewBarItem7SaveCaption { private get; set; }
        public string PrintPreviewBarItem8PrintCaption { private get; set; }
        public string PrintPreviewBarItem9PrintCaption { private get; set; }
        public string PrintPreviewBarItem10PageSetupCaption { private get; set; }
        public string PrintPreviewBarItem11HeaderAndFooterCaption { private get; set; }
        public string PrintPreviewBarItem12ScaleCaption { private get; set; }
        public string PrintPreviewBarItem13HandToolCaption { private get; set; }
        public string PrintPreviewBarItem14MagnifierCaption { private get; set; }
        public string PrintPreviewBarItem15ZoomOutCaption { private get; set; }
        public string PrintPreviewBarItem16ZoomInCaption { private get; set; }
        public string PrintPreviewBarItem17FirstPageCaption { private get; set; }
        public string PrintPreviewBarItem18PreviousPageCaption { private get; set; }
        public string PrintPreviewBarItem19NextPageCaption { private get; set; }
        public string PrintPreviewBarItem20LastPageCaption { private get; set; }
        public string PrintPreviewBarItem21MultiplePagesCaption { private get; set; }
        public string PrintPreviewBarItem22ColorCaption { private get; set; }
        public string PrintPreviewBarItem23WatermarkCaption { private get; set; }
        public string PrintPreviewStaticItem1NothingCaption { private get; set; }
        public string PrintPreviewBarItem1StopCaption { private get; set; }

        /// <summary>
        /// Write-only captions like this one change the header text of a layout group or item at
        /// once. They do not store the string.
        /// </summary>
        public string LayoutControlGroupReportTypesCaption
        {
            set { layoutControlGroupReportTypes.Text = value; }
        }
        /// <summary>
        /// The index addresses the list item by position. The designer adds six items whose values
        /// 0 to 5 match their positions, so index 0 here is the item whose value is 0. If the
        /// designer list is reordered or shortened, these setters label the wrong item or throw for
        /// a missing index.
        /// </summary>
        public string CheckBoxReportTypeTimeAndAttendanceDayListCaption
        {
            set { checkedListBoxControlReportTypes.Items[0].Description = value; }
        }
        public string CheckBoxReportTypeTimeAndAttendanceDayListDetailsCaption
        {
            set { checkedListBoxControlReportTypes.Items[1].Description = value; }
        }
        public string CheckBoxReportTypeTimeAndAttendanceTimeSumInDaysCaption
        {
            set { checkedListBoxControlReportTypes.Items[2].Description = value; }
        }
        public string CheckBoxReportTypeTimeAndAttendanceNonComplilanceWithRegulationsCaption
        {
            set { checkedListBoxControlReportTypes.Items[3].Description = value; }
        }
        public string CheckBoxReportTypeTimeAndAttendanceTimeSumInPeriodCaption
        {
            set { checkedListBoxControlReportTypes.Items[4].Description = value; }
        }
        public string CheckBoxReportTypeTimeAndAttendanceDimensionsOfHolidaysCaption
        {
            set { checkedListBoxControlReportTypes.Items[5].Description = value; }
        }
        public string LayoutControlGroupSelectGroupsCaption
        {
            set { layoutControlGroupSelectGroups.Text = value; }
        }
        
        public string LayoutControlGroupOptionsCaption
        {
            set { layoutControlGroupOptions.Text = value; }
        }
        /// <summary>
        /// The radio items 0, 1 and 2 are added in the designer with values equal to their
        /// positions. ReportOption returns SelectedIndex, so these indexes and the option numbers
        /// stay the same only while that order is kept.
        /// </summary>
        public string RadioButtonOptionsReportBySelectedEmployeesCaption
        {
            set { radioGroupOptions.Properties.Items[0].Description = value; }
        }
        public string RadioButtonOptionsReportByGroupsCaption {
            set { radioGroupOptions.Properties.Items[1].Description = value; }
        }
        public string RadioButtonOptionsReportByEmployeesCaption
        {
            set { radioGroupOptions.Properties.Items[2].Description = value; }
        }
        public string CheckBoxOptionsSendReportsViaEmailCaption
        {
            set { chxSendReportAsEmailAttachment.Text = value; }
        }
        public string LayoutControlItemFileFormatCaption
        {
            set { layoutControlItemFileFormat.Text = value; }
        }
        public string LayoutControlItemDestinationPathCaption
        {
            set { layoutControlItemPathDirectory.Text = value; }
        }
        /// <summary>
        /// Buttons[0] is the single Glyph button the designer adds to the path editor.
        /// btnEditDestinationPath_ButtonClick reacts to that button kind.
        /// </summary>
        public string ButtonEditDestinationPathCaption
        {
            set { btnEditDestinationPath.Properties.Buttons[0].Caption = value; }
        }
        public string LayoutControlGroupReportPreviewCaption
        {
            set { layoutControlGroupReportPreview.Text = value; }
        }

        public string DockPanelSettingsCaption
        {
            set { dockPanelSettings.Text = value; }
        }

        public string ButtonGenerateReportToFile
        {
            set { btnGenerateReportToFile.Text = value; }
        }
        public string ButtonGenerateReportsToPreview
        {
            set { btnGenerateReportsToPreview.Text = value; }
        }
        
        /// <summary>
        /// Maps command codes to controls. Code 2040 drives the to-file button and 2041 drives the
        /// preview button. Code 1 and any other code change nothing here.
        /// </summary>
        public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1: break;
                case 2040: btnGenerateReportToFile.Enabled = IsEnabled(commandState); break;
                case 2041: btnGenerateReportsToPreview.Enabled = IsEnabled(commandState); break;
            }

        }

        #region IReportsCreatorView Members

        /// <summary>
        /// Hides the base property with a typed view of the same value. The getter casts the base
        /// value, so a handler of another type causes an InvalidCastException, while null passes
        /// through as null.
        /// </summary>
        public new IReportsCreatorViewEvents EventsHandler
        {
            get { return (IReportsCreatorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// Hands the XtraReport straight to the viewer. It does not call CreateDocument here, so
        /// document building is left to the viewer or to the caller.
        /// </summary>
        public void FillReportData(XtraReport input)
        {
            reportPreviewCtrl.documentViewer1 .DocumentSource = input;
        }

        public void FillReportData(IPrintable inputReport)
        {
            PrintableComponentLink link;
            // Builds a printing system with one PrintableComponentLink when the viewer does not
            // already hold a printing system. Later calls reuse that link and swap its Component,
            // so the viewer keeps the same document source.
            if (!(reportPreviewCtrl.documentViewer1.DocumentSource is PrintingSystem))
            {
                PrintingSystem printingSystem = new PrintingSystem();
                
                link = new PrintableComponentLink(printingSystem);
                printingSystem.Links.Add(link);
                reportPreviewCtrl.documentViewer1.DocumentSource = printingSystem;
            }
            else
            {
                // Reuses the first link of the printing system already in the viewer. If that
                // system was set by the CompositeLink overload, its first link is a CompositeLink.
                // The as-cast then yields null, and the check below leaves the viewer as it was.
                link = (reportPreviewCtrl.documentViewer1.DocumentSource as PrintingSystem).Links[0] as PrintableComponentLink;
            }
            if (link != null)
            {
                // Swaps in the new printable component and rebuilds the pages in the existing
                // printing system. The viewer shows the new content without getting a new source.
                link.Component = inputReport;
                link.CreateDocument();
            }
        }

        /// <summary>
        /// Builds a fresh PrintingSystem on every call and replaces whatever the viewer showed
        /// before. The source is assigned before CreateDocument, so the viewer is bound when the
        /// pages are built.
        /// </summary>
        public void FillReportData(CompositeLink link)
        {
            PrintingSystem ps = new PrintingSystem();
            ps.Links.Add(link);
            reportPreviewCtrl.documentViewer1.DocumentSource = ps;
            link.CreateDocument();
        }

        /// <summary>
        /// Clearing first means any earlier check states are lost. To restore a saved selection,
        /// call CheckGroups after this method.
        /// </summary>
        public void FillGroups(List<Group> groups)
        {
            checkedComboBoxControlGroups.Properties.Items.Clear();

            foreach (var gr in groups)
            {
                // Each item stores the group ID as its value and the friendly name as its text.
                // The item is unchecked and enabled. SelectedGroups and CheckGroups both rely on
                // the value being that integer ID.
                checkedComboBoxControlGroups.Properties.Items.
                    Add(gr.ID, gr.UserFriendlyName, CheckState.Unchecked, true);
            }
        }

        public void FillEmployees(List<Employee> employees)
        {
        }

        /// <summary>
        /// Builds a one-column table named "name" with one row per extension string. The lookup
        /// editor binds to that table.
        /// </summary>
        public void FillListOfFileTypes(List<string> extentions)
        {
            DataTable extsTable = new DataTable();
            extsTable.Columns.Add("name", typeof(string));

            foreach (string ext in extentions)
            {
                DataRow dr = extsTable.NewRow();
                dr[0] = ext;

                extsTable.Rows.Add(dr);
            }
            lueFormatFile.Properties.DataSource = extsTable;

            // The first extension is preselected. An empty list leaves EditValue as it was, so
            // FileReportFormat may then return "" and the export methods fall through to PDF.
            if (extentions.Count > 0)
            {
                lueFormatFile.EditValue = extentions[0];
            }

            // Display and value members are both "name", so the edit value and the shown text are
            // the same extension string, for example "rtf".
            lueFormatFile.Properties.DisplayMember = "name";
            lueFormatFile.Properties.ValueMember = "name";

            // The columns are cleared before the single "Nazwa" column is added. Repeated calls
            // therefore do not stack duplicate columns in the dropdown.
            lueFormatFile.Properties.Columns.Clear();

            LookUpColumnInfo column = new LookUpColumnInfo("name", "Nazwa");

            lueFormatFile.Properties.Columns.Add(column);
        }

        /// <summary>
        /// Writes EditValue. DestinationPath reads Text back, which shows the same path for a plain
        /// string.
        /// </summary>
        public void SetDestinationPath(string input)
        {
            btnEditDestinationPath.EditValue = input;
        }

        /// <summary>
        /// The string should match one of the names loaded by FillListOfFileTypes for the lookup to
        /// show it as selected.
        /// </summary>
        public void SetFileFormat(string input)
        {
            lueFormatFile.EditValue = input;
        }

        #endregion

        #region IReportsCreatorView Members - Retrieving data from the view

        public List<int> SelectedTypesOfReports
        {
            get
            {
                // Keeps only items in the fully Checked state and converts each stored value (0 to
                // 5) to an int. Because the ItemCheck handler unchecks the other items, this
                // normally yields at most one entry, for example [2] when only the third type is
                // checked.
                List<int> types = checkedListBoxControlReportTypes.CheckedItems
                    .Cast<CheckedListBoxItem>()
                    .Where(selectedItem => selectedItem.CheckState == CheckState.Checked)
                    .Select(selectedItem => Convert.ToInt32(selectedItem.Value)).ToList();

                return types;
            }
        }

        /// <summary>
        /// The time range values all come from the selector control hosted in
        /// timeRangeSelectorLayoutControl, reached through the private TimeRangeSelector property
        /// below.
        /// </summary>
        public bool TimeRangeMonth
        {
            get { return TimeRangeSelector.TimeRangeMonth; }
        }

        public int Month
        {
            get { return TimeRangeSelector.Month; }
        }

        public int Year
        {
            get { return TimeRangeSelector.Year; }
        }

        public DateTime DateStartOfPeriod
        {
            get { return TimeRangeSelector.DateStartOfPeriod; }
        }

        public DateTime DateEndOfPeriod
        {
            get { return TimeRangeSelector.DateEndOfPeriod; }
        }

        /// <summary>
        /// Gives one access point to the inner selector. The range getters and SetDateRange all go
        /// through it.
        /// </summary>
        private Standard.Common.TimeRangeSelectorControl TimeRangeSelector
        {
            get { return timeRangeSelectorLayoutControl.TimeRangeSelector; }
        }

        public int ReportOption
        {
            // Returns the position of the chosen radio item. Positions 0, 1 and 2 equal the item
            // values set in the designer.
            get { return radioGroupOptions.SelectedIndex; }
        }

        public bool ReportOptionSendReportViaEmail
        {
            // Can only be true while option 2 is selected, because
            // radioGroupOptions_SelectedIndexChanged clears and disables the checkbox for the
            // other options.
            get { return chxSendReportAsEmailAttachment.Checked; }
        }

        public string DestinationPath
        {
            // Returns whatever text the editor holds, whether picked in the folder dialog, set by
            // SetDestinationPath, or typed in. The path is not checked here.
            get { return btnEditDestinationPath.Text; }
        }

        public List<int> SelectedGroups
        {
            get
            {
                List<int> selectedGroups = new List<int>();

                // The checked values come back as one object. The code uses its text form and
                // splits it on commas, so it depends on the values being joined with commas.
                var result = checkedComboBoxControlGroups.Properties.GetCheckedItems();

                // When nothing is checked the text is empty, and the method returns an empty list.
                if (!result.ToString().Equals(string.Empty))
                {
                    string[] resultString = result.ToString().Split(',');
                    
                    foreach (var res in resultString)
                    {
                        int value = -1;
                        // Each piece is trimmed and parsed. Pieces that are not integers are
                        // skipped. For example, "3, 7" yields [3, 7].
                        if (int.TryParse(res.Trim(), out value))
                        {
                            selectedGroups.Add(value);
                        }
                    }
                }

                return selectedGroups;
            }

        }

        public string FileReportFormat {
            // A null EditValue gives "". Otherwise the display text is returned, which equals the
            // extension value. The export methods treat "xls" and "rtf" by name and any other
            // string as PDF.
            get { return lueFormatFile.EditValue == null ? "" : lueFormatFile.Text; }
        }
        #endregion        

        /// <summary>
        /// Only checks items whose value is in the list. Items not listed keep their current state,
        /// so this never unchecks anything.
        /// </summary>
        public void CheckTypesOfReports(List<int> types)
        {
            foreach (CheckedListBoxItem item in checkedListBoxControlReportTypes.Items)
            {
                if (types.Contains(Convert.ToInt32(item.Value)))
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Compares the list against each item's value, which FillGroups set to the group ID. Call
        /// it after FillGroups, or there are no items to check. Groups not listed keep their
        /// current state.
        /// </summary>
        public void CheckGroups(List<int> groups)
        {
            foreach (CheckedListBoxItem item in checkedComboBoxControlGroups.Properties.Items)
            {
                if (groups.Contains(Convert.ToInt32(item.Value)))
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        /// <summary>
        /// Sets every group item to the same state. The caller decides whether the button means
        /// select all or clear all.
        /// </summary>
        public void SelectUnselectGroups(bool selectedFlag)
        {
            foreach (CheckedListBoxItem item in checkedComboBoxControlGroups.Properties.Items)
            {
                item.CheckState = selectedFlag ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public void CheckReportOptions(int reportOption)
        {
            // The index must be 0, 1 or 2 to match an existing radio item.
            radioGroupOptions.SelectedIndex = reportOption;
        }

        /// <summary>
        /// Removes from the preview layout only child controls of the listed report-control types.
        /// reportPreviewCtrl and other controls stay in place.
        /// </summary>
        public void RemoveAllControlsFromTab()
        {
            List<Control> removeControlList = new List<Control>();
            // The matches are gathered into a separate list first, so the Controls collection is
            // not changed while this loop walks it.
            foreach (var ctrl in layoutControl1.Controls)
            {
                if (ctrl is WorkHistoryDaysListControl)
                {
                    WorkHistoryDaysListControl _ctrl = ctrl as WorkHistoryDaysListControl;
                    removeControlList.Add(_ctrl);

                } 
                else if (ctrl is WorkHistoryDaysDetailsControl)
                {
                    WorkHistoryDaysDetailsControl _ctrl = ctrl as WorkHistoryDaysDetailsControl;
                    removeControlList.Add(_ctrl);

                }
                else if (ctrl is WorkHistoryAttTypeSumsControl)
                {
                    WorkHistoryAttTypeSumsControl _ctrl = ctrl as WorkHistoryAttTypeSumsControl;
                    removeControlList.Add(_ctrl);

                }
                else if (ctrl is WorkHistoryDiscrepanciesControl)
                {
                    WorkHistoryDiscrepanciesControl _ctrl = ctrl as WorkHistoryDiscrepanciesControl;
                    removeControlList.Add(_ctrl);

                }
                else if (ctrl is EmployeeLeaveListView)
                {
                    EmployeeLeaveListView _ctrl = ctrl as EmployeeLeaveListView;
                    removeControlList.Add(_ctrl);
                }
                else if (ctrl is TotalSumsBottomContainer)
                {
                    TotalSumsBottomContainer _ctrl = ctrl as TotalSumsBottomContainer;
                    removeControlList.Add(_ctrl);

                } 
                else if (ctrl is WorkPeriodTotalSumsControl)
                {
                    WorkPeriodTotalSumsControl _ctrl = ctrl as WorkPeriodTotalSumsControl;
                    removeControlList.Add(_ctrl);
                }
            }

            // BeginUpdate and EndUpdate bracket the removals so the layout is recalculated once,
            // not after each control.
            layoutControl1.BeginUpdate();

            foreach (var removeItem in removeControlList)
            {
                layoutControl1.Controls.Remove(removeItem);
            }

            layoutControl1.EndUpdate();
           
        }

        public void SetReportOptionSendReportViaEmail(bool p)
        {
            // A bool EditValue sets the checkbox state directly. The radio handler still clears it
            // later if an option other than 2 is selected.
            chxSendReportAsEmailAttachment.EditValue = p;
        }

        public void ClearReportDocumentViewer()
        {
            // Delegates emptying the viewer to the preview control.
            reportPreviewCtrl.ClearPrintPreview();
        }

        public PageList CreateWorkHistoryDaysListReport(TaWorkHistoryWrapper dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            // Builds a header like "(yyyy-MM-dd - yyyy-MM-dd)" from the wrapper's range start and
            // end. The format is fixed, so it does not depend on the current culture.
            string dateRangeInfo = string.Format("({0} - {1})", dataSource.DateRangeStart.ToString("yyyy-MM-dd"), dataSource.DateRangeEnd.ToString("yyyy-MM-dd"));
            // Formats the employee as "LastName FirstName [DaldefenId]".
            string empDescription = string.Format("{0} {1} [{2}]", dataSource.TaEmployee.EmployeeLastName, dataSource.TaEmployee.EmployeeFirstName, dataSource.TaEmployee.DaldefenId);

            WorkHistoryDaysListMasterReport report = new WorkHistoryDaysListMasterReport(
                dataSource.DaysListViewItems, 
                dataSource.BottomSumsItems, 
                empDescription, 
                dateRangeInfo, 
                operatorLogin, 
                languagePack);

            // Builds the pages and returns them without giving the report to the viewer. The
            // caller decides where the pages go.
            report.CreateDocument();
            return report.Pages;
        }

        public void WorkHistoryDaysListDetailsAllInOneReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {                
                // Builds the report from the whole list of employee wrappers, all in one document.
                // SetSource must run before CreateDocument so the report has its data.
                WorkHistoryDaysListDetailsAllInOneReport report = new WorkHistoryDaysListDetailsAllInOneReport();
                report.SetSource(dataSource, operatorLogin, languagePack);

                // The source is assigned before the document is built, so the viewer is already
                // bound while the pages are generated.
                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
                
            }
            catch (Exception ex)
            {                
                // Any failure while setting the source or building the document appears only as a
                // message box. The caller is not told, and the viewer may keep whatever was
                // assigned.
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void WorkHistoryDaysListReportAllInOneShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Same pattern as the detailed variant: build the report, set its source, bind it
                // to the viewer, then generate pages. Errors are shown, not rethrown.
                WorkHistoryDaysListAllInOneReport report = new WorkHistoryDaysListAllInOneReport();
                report.SetSource(dataSource, operatorLogin, languagePack);

                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void WorkHistoryAttTypeSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Same build, bind and generate sequence, applied to the attendance type sums
                // report.
                WorkHistoryAttTypeSumsAllInOneReport report = new WorkHistoryAttTypeSumsAllInOneReport();
                report.SetSource(dataSource, operatorLogin, languagePack);

                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void WorkHistoryDiscrepanciesReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Same build, bind and generate sequence, applied to the discrepancies report.
                WorkHistoryDiscrepanciesAllInOneReport report = new WorkHistoryDiscrepanciesAllInOneReport();
                report.SetSource(dataSource, operatorLogin, languagePack);

                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void WorkPeriodTotalSumsReportShow(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // Same build, bind and generate sequence, applied to the work period totals
                // report.
                WorkPeriodTotalSumsAllInOneReport report = new WorkPeriodTotalSumsAllInOneReport();
                report.SetSource(dataSource, operatorLogin, languagePack);

                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void EmployeeLeaveReportShow(List<TaLeaveHistoryWrapper> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack)
        {
            try
            {
                // The leave report also takes the date range object as well as the leave history
                // wrappers, which are passed through SetSource.
                EmployeeLeaveReportAllInOne report = new EmployeeLeaveReportAllInOne();
                report.SetSource(dataSource, dataRange, operatorLogin, languagePack);

                reportPreviewCtrl.documentViewer1.DocumentSource = report;
                report.CreateDocument();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        public List<string> WorkHistoryDaysListReportAllInOneExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // The result list holds at most one name: the target file, added only after a
            // successful export.
            List<string> exportedFiles = new List<string>();

            try
            {

                // The using block disposes the report once the file is written. Export builds the
                // document itself, so no viewer and no CreateDocument call are involved.
                using (WorkHistoryDaysListAllInOneReport report = new WorkHistoryDaysListAllInOneReport())
                {
                    report.SetSource(dataSource, operatorLogin, languagePack);

                    // The format comes from the lookup editor at the moment of export. Only "xls"
                    // and "rtf" are matched by name, and every other value, "" included, produces
                    // PDF.
                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            // These options change the report's own PDF export settings before the
                            // export. Images stay lossless, PDF/A-1a compatibility is requested,
                            // and the document metadata gets fixed strings.
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;
                            
                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";
                            
                            // The options object is passed explicitly, so the settings above apply
                            // to this export.
                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }
                    
                }
                // The file name is added only when the export did not throw. Errors are only shown
                // in a message box and are not passed on to the caller.
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public List<string> WorkHistoryDaysListDetailsAllInOneReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // Same export flow as WorkHistoryDaysListReportAllInOneExport, applied to the detailed
            // day list report. The list contains the file name only if no exception was raised.
            List<string> exportedFiles = new List<string>();

            try
            {
                using (WorkHistoryDaysListDetailsAllInOneReport report = new WorkHistoryDaysListDetailsAllInOneReport())
                {
                    report.SetSource(dataSource, operatorLogin, languagePack);

                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;

                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";

                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }

                }
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public List<string> WorkHistoryAttTypeSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // Same export flow, applied to the attendance type sums report. The format choice and
            // PDF settings are identical.
            List<string> exportedFiles = new List<string>();

            try
            {
                using (WorkHistoryAttTypeSumsAllInOneReport report = new WorkHistoryAttTypeSumsAllInOneReport())
                {
                    report.SetSource(dataSource, operatorLogin, languagePack);

                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;

                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";

                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }

                }
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public List<string> WorkHistoryDiscrepanciesReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // Same export flow, applied to the discrepancies report.
            List<string> exportedFiles = new List<string>();

            try
            {
                using (WorkHistoryDiscrepanciesAllInOneReport report = new WorkHistoryDiscrepanciesAllInOneReport())
                {
                    report.SetSource(dataSource, operatorLogin, languagePack);

                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;

                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";

                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }

                }
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public List<string> WorkPeriodTotalSumsReportExport(List<TaWorkHistoryWrapper> dataSource, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // Same export flow, applied to the work period totals report.
            List<string> exportedFiles = new List<string>();

            try
            {
                using (WorkPeriodTotalSumsAllInOneReport report = new WorkPeriodTotalSumsAllInOneReport())
                {
                    report.SetSource(dataSource, operatorLogin, languagePack);

                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;

                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";

                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }

                }
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public List<string> EmployeeLeaveReportExport(List<TaLeaveHistoryWrapper> dataSource, EmployeeWorkHistoryDateRange dataRange, string operatorLogin, Dictionary<string, string> languagePack, string finallyFileName)
        {
            // Same export flow, applied to the leave report, which also takes the date range in
            // SetSource.
            List<string> exportedFiles = new List<string>();

            try
            {
                using (EmployeeLeaveReportAllInOne report = new EmployeeLeaveReportAllInOne())
                {
                    report.SetSource(dataSource, dataRange, operatorLogin, languagePack);

                    switch (this.FileReportFormat)
                    {
                        case "xls":
                            report.ExportToXls(finallyFileName);
                            break;
                        case "rtf":
                            report.ExportToRtf(finallyFileName);
                            break;
                        default:
                            PdfExportOptions options = report.ExportOptions.Pdf;
                            options.ConvertImagesToJpeg = false;
                            options.ImageQuality = PdfJpegImageQuality.Medium;
                            options.PdfACompatibility = PdfACompatibility.PdfA1a;

                            options.DocumentOptions.Application = "DALDEFEN Master 4";
                            options.DocumentOptions.Author = "DALDEFEN Master 4";
                            options.DocumentOptions.Keywords = "DALDEFEN Master 4";
                            options.DocumentOptions.Subject = "Document Subject";
                            options.DocumentOptions.Title = "Document Title";

                            report.ExportToPdf(finallyFileName, options);
                            break;
                    }

                }                
                exportedFiles.Add(finallyFileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            return exportedFiles;
        }

        public override void ClearControls()
        {
        }

        public void OnTestCommand()
        {
        }

        /// <summary>
        /// The null check makes a click do nothing while no handler is attached. The handler then
        /// reads the view's getters to collect the choices.
        /// </summary>
        public void OnGenerateReport()
        {
            if (EventsHandler != null)
            {
                EventsHandler.OnGenerateReport();
            }
        }

        public void OnGenerateReportToFile()
        {
            // Forwards the to-file request. The handler is expected to read DestinationPath and
            // FileReportFormat and then call the *Export methods.
            if (EventsHandler != null)
            {
                EventsHandler.OnGenerateReportToFile();
            }
        }
        
        public void OnSelectUnSelectGroups()
        {
            // The view does not toggle anything itself. The handler decides the new state and
            // calls SelectUnselectGroups.
            if (EventsHandler != null)
            {
                EventsHandler.OnSelectUnSelectGroups();
            }
        }
        private void btnGenerateReports_Click(object sender, EventArgs e)
        {
            OnGenerateReport();
        }

        public void SetDateRange(bool timeRangeMonth, DateTime dateStartOfPeriod, DateTime dateEndOfPeriod)
        {
            // Passes the month/period mode and both bounds to the inner selector as its default
            // values.
            TimeRangeSelector.SetDefaultValues(timeRangeMonth, dateStartOfPeriod, dateEndOfPeriod);
        }

        private void btnEditDestinationPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Glyph button opens the dialog, which is the single button the designer
            // adds.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // Show the FolderBrowserDialog.
                FolderBrowserDialog folderDlg = new FolderBrowserDialog();
                DialogResult result = folderDlg.ShowDialog();
                // If the dialog is cancelled, the previous path is kept.
                if (result == DialogResult.OK)
                {
                    btnEditDestinationPath.EditValue = folderDlg.SelectedPath;
                }
            }
        }

        private void btnGenerateReportToFile_Click(object sender, EventArgs e)
        {
            OnGenerateReportToFile();
        }

        private void btnSelectUnselectAllGroups_Click(object sender, EventArgs e)
        {
            OnSelectUnSelectGroups();
        }

        private void checkedListBoxControlReportTypes_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Only reacts when an item becomes Checked. Unchecking is left alone, so the user can
            // end with no type selected.
            if (e.State != CheckState.Checked) return;

            var chklList = sender as CheckedListBoxControl ;

            if (chklList != null)
            {
                // Unchecks every other item, so at most one report type stays checked. If
                // SetItemChecked raises ItemCheck again, the new state is Unchecked and the early
                // return above stops the recursion.
                for (int i = 0; i < chklList.ItemCount; i++)
                {
                    if (i != e.Index) //The Checked State that you've operated, you don't want to change;
                        chklList.SetItemChecked(i, false); //Set the rest to unchecked.
                }
            }
        }

        private void radioGroupOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The email option is available only for option 2, one document per employee. For
            // options 0 and 1 the checkbox is disabled and cleared, so a hidden true value cannot
            // be left behind.
            chxSendReportAsEmailAttachment.Enabled = radioGroupOptions.SelectedIndex.Equals(2);

            if (!radioGroupOptions.SelectedIndex.Equals(2))
                chxSendReportAsEmailAttachment.Checked = false;
        }

        private void ReportsCreatorView_Load(object sender, EventArgs e)
        {
            // Runs the radio handler once at load. The designer sets EditValue 0, so without this
            // call the email checkbox would stay enabled until the user changed the option.
            radioGroupOptions_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// A copy of an Employee with an extra IsChecked flag that starts false. Only the fields
        /// assigned in the constructor are copied; any other Employee members keep their default
        /// values.
        /// </summary>
        public class EmployeeEx : Employee
        {
            public EmployeeEx(Employee emp)
            {
                this.FirstName = emp.FirstName;
                this.LastName = emp.LastName;
                this.Group = emp.Group;
                this.GroupID = emp.GroupID;

                this.IsChecked = false;
                this.ID = emp.ID;
                this.DaldefenID = emp.DaldefenID;
            }

            public bool IsChecked { get; set; }
        }
    }

}
