/*
 * Builds the attendance monitor screen and passes its values between the controls and a presenter.
 * A presenter first pushes captions through the setter properties. It then fills the group picker,
 * the grid's status items and the results, and writes the summary counts as text. When asked for
 * results, the presenter reads RadioGroupWhoValue, SelectedGroups and BackwardObservationTimeValue
 * back from the controls. The two button clicks go through OnGenerateResults and OnGenerateReport
 * to the EventsHandler, which the base View stores. SetCommandState turns those two buttons on and
 * off. The picker's enabled state follows the radio group only after Load has attached the
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.Core;
using View = Dratara.Presentation.WindowsForms.Core.View;
using Dratara.Daldefen.Application.Services.Report.AttendanceMonitor;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Helpers;
using ListItem = Dratara.Domain.Core.Entities.ListItem;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// View for the attendance monitor screen. It only moves values between its controls and the
    /// presenter behind EventsHandler; all data and counts come in through the Fill and Set
    /// methods.
    /// </summary>
    public class AttendanceMonitorView : View, IAttendanceMonitorView
    {
        #region Private fields
        /// <summary>
        /// The root layout control that hosts every editor, button and label below, and places each
        /// one through its layout items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPropreties;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupResults;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWho;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupWhen;
        private DevExpress.XtraEditors.SpinEdit spinEditBackwardObservationTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBackwardObservationTime;
        private DevExpress.XtraEditors.RadioGroup radioGroupWho;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectedGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnGetResults;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Each of these summary labels shows "0" from the designer until its Set method is called.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlCountOfAbsenteesValue;
        private DevExpress.XtraEditors.LabelControl labelControlCountOfPresentValue;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupSummaryInformations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfPresent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountOfAbsentees;
        private DevExpress.XtraEditors.LabelControl labelControlEmployeeCountValue;
        private DevExpress.XtraEditors.LabelControl labelControlExitOnDutyValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExitOnDuty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmployeeCount;
        private DevExpress.XtraEditors.SimpleButton btnReportGenerator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// A checked combo box, not a lookup. Each item's value is a group ID and its description
        /// is the group's user-friendly name. FillGroups fills it, CheckGroups and
        /// SelectUnselectGroups change the checks, and SelectedGroups reads them back.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit lookUpEditSelectedGroup;
        /// <summary>
        /// Column captions, results, statuses and the printable control all pass through this user
        /// control's GridView.
        /// </summary>
        private AttendanceMonitorGridUserControl attendanceMonitorGridUserControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Holds the container-owned components, which Dispose releases.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent builds the layout and wires both button Click handlers and the Load
        /// handler.
        /// </summary>
        public AttendanceMonitorView()
        {
            InitializeComponent();
        }
        #endregion
        #region Proteted and private methods
        /// <summary>
        /// Clears the placeholder text the designer leaves in the info label, so nothing shows
        /// until the presenter calls SetInfo.
        /// </summary>
        private void AttendanceMonitorView_Load(object sender, EventArgs e)
        {
            labelControlInfo.Text = "";
            
            // The handler is attached here rather than in InitializeComponent. A SelectedIndex set
            // before Load therefore does not change whether the group picker is enabled.
            this.radioGroupWho.SelectedIndexChanged += radioGroupWho_SelectedIndexChanged;
        }

        /// <summary>
        /// No code here or in InitializeComponent disables the picker. It therefore stays enabled
        /// until the first index change after Load, even if "All employees" is already selected.
        /// </summary>
        private void radioGroupWho_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the "Group" item. The group picker is only usable in that mode, and "All
            // employees" (index 0) disables it.
            this.lookUpEditSelectedGroup.Enabled = this.radioGroupWho.SelectedIndex == 1;
        }
        #endregion

        #region IAttendanceMonitorView implementation
        /// <summary>
        /// Like most caption properties below, this one has only a setter, so the current text can
        /// be read only from the control itself.
        /// </summary>
        public string FormCaption
        {
            set
            {
                this.Caption = value;
            }
        }

        /// <summary>
        /// The designer sets TextVisible to false on this group, so the text set here is stored but
        /// not shown as a header.
        /// </summary>
        public string LayoutControlGroupPropretiesCaption
        {
            set
            {
                this.layoutControlGroupPropreties.Text = value;
            }
        }

        public string LayoutControlGroupWhenCaption
        {
            set
            {
                this.layoutControlGroupWhen.Text = value;
            }
        }

        public string LayoutControlGroupWhoCaption
        {
            set
            {
                this.layoutControlGroupWho.Text = value;
            }
        }

        public string LayoutControlGroupResultsCaption
        {
            set
            {
                this.layoutControlGroupResults.Text = value;
            }
        }

        /// <summary>
        /// Replaces the designer text "Backward observation time:", which is drawn to the left of
        /// the spin edit.
        /// </summary>
        public string LayoutControlItemBackwardObservationTimeCaption
        {
            set
            {
                this.layoutControlItemBackwardObservationTime.Text = value;
            }
        }
        /// <summary>
        /// The designer places this caption above the group picker (TextLocation Top), so a long
        /// text widens nothing sideways.
        /// </summary>
        public string LayoutControlItemSelectedGroupCaption
        {
            set
            {
                this.layoutControlItemSelectedGroup.Text = value;
            }
        }
        /// <summary>
        /// The button also carries a refresh image from the project resources, and setting Text
        /// leaves that image in place.
        /// </summary>
        public string ButtonGetResultsCaption
        {
            set
            {
                this.btnGetResults.Text = value;
            }
        }
        /// <summary>
        /// This auto-property holds a value only and never touches labelControlInfo; the label text
        /// changes only through SetInfo.
        /// </summary>
        public string LabelControlInfoCaption { get; set; }
        public string RadioGroupWhoItemAllEmployessCaption
        {
            // Items 0 and 1 follow the order of the AddRange in InitializeComponent. Reordering
            // those items swaps these captions and breaks the index checks elsewhere.
            get { return this.radioGroupWho.Properties.Items[0].Description; }
            set { this.radioGroupWho.Properties.Items[0].Description = value; }
        }
        public string RadioGroupWhoItemGroupCaption
        {
            get { return this.radioGroupWho.Properties.Items[1].Description; }
            set { this.radioGroupWho.Properties.Items[1].Description = value; }
        }

        /// <summary>
        /// Each grid caption setter from here down forwards its value to the user control's
        /// GridView and keeps no copy in this class.
        /// </summary>
        public string GridColumnOrdinalNumberCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnOrdinalNumberCaption = value;
            }
        }

        public string GridColumnEmployeeLastNameCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnEmployeeLastNameCaption = value;
            }
        }

        public string GridColumnEmployeeFirstNameCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnEmployeeFirstNameCaption = value;
            }
        }

        public string GridColumnStatusCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnStatusCaption = value;
            }
        }

        public string GridColumnLoggedDateCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnLoggedDateCaption = value;
            }
        }

        public string GridColumnLoggedTimeCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnLoggedTimeCaption = value;
            }
        }

        public string GridColumnEventTypeNameCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnEventTypeNameCaption = value;
            }
        }

        public string GridColumnAttendanceTypeNameCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnAttendanceTypeNameCaption = value;
            }
        }

        public string GridColumnTerminalCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnTerminalCaption = value;
            }
        }

        public string GridColumnGroupCaption
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnGroupCaption = value;
            }
        }

        /// <summary>
        /// Forwarded like the captions. The grid view decides which repository editor shows this
        /// text for empty cells.
        /// </summary>
        public string GridColumnRepositoryNullText
        {
            set
            {
                this.attendanceMonitorGridUserControl1.GridView.GridColumnRepositoryNullText = value;
            }
        }

        /// <summary>
        /// The button keeps its print image, and only the text changes.
        /// </summary>
        public string ButtonReportGeneratorCaption
        {
            set
            {
                this.btnReportGenerator.Text = value;
            }
        }

        /// <summary>
        /// The four items in this group show their captions above their value labels, centred both
        /// ways.
        /// </summary>
        public string LayoutControlGroupSummaryInformationsCaption
        {
            set
            {
                this.layoutControlGroupSummaryInformations.Text = value;
            }
        }

        /// <summary>
        /// Replaces the designer caption "PRESENT:".
        /// </summary>
        public string LayoutControlItemCountOfPresentCaption
        {
            set
            {
                this.layoutControlItemCountOfPresent.Text = value;
            }
        }

        /// <summary>
        /// Replaces the designer caption "ABSENTEES:".
        /// </summary>
        public string LayoutControlItemCountOfAbsenteesCaption
        {
            set
            {
                this.layoutControlItemCountOfAbsentees.Text = value;
            }
        }

        /// <summary>
        /// Replaces the designer caption "EXIT ON DUTY:".
        /// </summary>
        public string LayoutControlItemExitOnDutyCaption
        {
            set
            {
                this.layoutControlItemExitOnDuty.Text = value;
            }
        }

        /// <summary>
        /// Replaces the designer caption "WORKERS:", and this item sits leftmost in the summary
        /// group.
        /// </summary>
        public string LayoutControlItemEmployeeCountCaption
        {
            set
            {
                this.layoutControlItemEmployeeCount.Text = value;
            }
        }

        #region Command state methode
        /// <summary>
        /// Sets command state for particular command in a tool bar or menu
        /// </summary>
        /// <param name="command">Command which state should be set</param>
        /// <param name="commandState">New command state</param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes not listed here are ignored. Close has no button on this view, so it needs no
            // state change.
            switch (command.CommandCode)
            {
                case CommandCodes.Close:
                    break;
                case CommandCodes.GenerateResults:
                    // IsEnabled comes from the base View. A disabled button raises no Click, so
                    // this also stops btnGetResults_Click from reaching the presenter.
                    btnGetResults.Enabled = IsEnabled(commandState);
                    break;
                case CommandCodes.Report:
                    // Disabling stops the click before it reaches the printing-availability check
                    // in btnReportGenerator_Click.
                    btnReportGenerator.Enabled = IsEnabled(commandState);
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Both the getter and the setter go through the base property, so the base class and this
        /// typed wrapper share one handler.
        /// </summary>
        public IAttendanceMonitorViewEvents EventsHandler
        {
            // The hard cast throws InvalidCastException if the base handler does not implement
            // IAttendanceMonitorViewEvents.
            get { return (IAttendanceMonitorViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
        #endregion

        #region IAttendanceMonitorView Members

        /// <summary>
        /// The list goes to the grid view as it is, and this class keeps no reference to it.
        /// </summary>
        public void FillResult(List<AttendanceMonitorState> results)
        {
            attendanceMonitorGridUserControl1.GridView.FillResult(results);
        }

        /// <summary>
        /// The spin edit then holds a boxed int instead of the designer's decimal.
        /// BackwardObservationTimeValue reads it back through Convert.ToInt32, which accepts either
        /// type.
        /// </summary>
        public void SetBackwardObservationTime(int value)
        {
            this.spinEditBackwardObservationTime.EditValue = value;
        }

        public void FillGroups(List<Group> groups)
        {
            // The list is cleared first so that repeated calls do not duplicate items. Every group
            // starts unchecked, and its ID becomes the item value.
            this.lookUpEditSelectedGroup .Properties.Items.Clear();
            foreach (var group in groups)
            {
                // The final true marks the item as enabled in the drop-down. A null groups list
                // throws at the foreach before the cleared list is refilled.
                lookUpEditSelectedGroup.Properties.Items.Add(group.ID, group.UserFriendlyName, CheckState.Unchecked, true);
            }
        }

        public void CheckGroups(List<int> groups)
        {
            // This only adds checks and never clears groups missing from the list. Call
            // SelectUnselectGroups(false) first to get an exact selection. Item values are
            // converted to int before lookup, so they must be numeric.
            foreach (CheckedListBoxItem objCheckedItem in lookUpEditSelectedGroup.Properties.Items)
            {
                // For example, with items 3, 5 and 7 and groups [5, 9], only item 5 gets checked.
                // Value 9 matches no item and is ignored, and items 3 and 7 keep their earlier
                // state.
                if (groups.Contains(Convert.ToInt32(objCheckedItem.Value)))
                    objCheckedItem.CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// When true, every item is checked, and when false every item is cleared. The picker's
        /// Enabled state and the radio group are left alone.
        /// </summary>
        public void SelectUnselectGroups(Boolean selectedFlag)
        {
            foreach (CheckedListBoxItem objCheckedItem in lookUpEditSelectedGroup.Properties.Items)
            {
                // An empty item list makes this a no-op, so calling it before FillGroups has no
                // effect.
                objCheckedItem.CheckState = selectedFlag ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public List<int> SelectedGroups
        {
            get
            {
                // A new list is built on every read, so changing it does not change the editor's
                // checks.
                List<int> result = new List<int>();
                // GetCheckedItems returns the checked values joined by commas, for example "3, 7".
                // An empty string means nothing is checked and gives an empty list.
                object edit = lookUpEditSelectedGroup.Properties.GetCheckedItems();
                if (!edit.ToString().Equals(string.Empty))
                {
                    // For "3, 7", Split gives "3" and " 7", Trim removes the space, and the result
                    // is [3, 7]. Parts that do not parse as int are skipped rather than thrown.
                    string[] ids = edit.ToString().Split(',');
                    foreach (var tmp in ids)
                    {
                        // The -1 is only a starting value. TryParse overwrites it, and the id is
                        // added only when parsing succeeds.
                        int id = -1;
                        if (int.TryParse(tmp.Trim(), out id))
                        {
                            result.Add(id);
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Forwarded to the grid view, which owns the columns that the caption setters above
        /// target.
        /// </summary>
        public void CreateGridColumns()
        {
            attendanceMonitorGridUserControl1.GridView.CreateGridColumns();
        }

        /// <summary>
        /// p is an item index, not an item value. With the designer's items 0 and 1 the two are the
        /// same, so SetRadioGroupWho(1) makes RadioGroupWhoValue return 1.
        /// </summary>
        public void SetRadioGroupWho(int p)
        {
            // Setting the index raises SelectedIndexChanged only once Load has attached the
            // handler, which then updates the group picker.
            this.radioGroupWho.SelectedIndex = p;
        }

        /// <summary>
        /// This is the only method that writes the info label after Load has cleared it. Calling it
        /// again replaces the previous text.
        /// </summary>
        public void SetInfo(string p)
        {
            labelControlInfo.Text = p;
        }

        public int RadioGroupWhoValue
        {
            // Returns -1 when no item is selected. Otherwise it returns the item value: 0 for all
            // employees, 1 for group.
            get { return (this.radioGroupWho.EditValue == null) ? -1 : Convert.ToInt32(this.radioGroupWho.EditValue); }
        }

        /// <summary>
        /// Convert.ToInt32 on a decimal rounds half to even, so a held value of 2.5 gives 2 and 3.5
        /// gives 4.
        /// </summary>
        public int BackwardObservationTimeValue
        {
            // The spin edit holds a decimal, 8 by default with a maximum of 24, and its mask
            // allows digits only. The value is converted to whole hours, and -1 means the editor
            // is empty.
            get { return (this.spinEditBackwardObservationTime.EditValue == null) ? -1 : Convert.ToInt32(this.spinEditBackwardObservationTime.EditValue); }
        }

        /// <summary>
        /// The count setters take text that is already formatted, so any number formatting belongs
        /// to the caller. This label uses the 18-point font with the default colour.
        /// </summary>
        public void SetEmployeeCountValue(string p)
        {
            this.labelControlEmployeeCountValue.Text = p;
        }

        /// <summary>
        /// Shown in green (0, 192, 0) by the designer.
        /// </summary>
        public void SetCountOfPresentValue(string p)
        {
            this.labelControlCountOfPresentValue.Text = p;
        }

        /// <summary>
        /// Shown in red by the designer.
        /// </summary>
        public void SetCountOfAbsenteesValue(string p)
        {
            this.labelControlCountOfAbsenteesValue.Text = p;
        }

        /// <summary>
        /// Shown in blue by the designer.
        /// </summary>
        public void SetExitOnDutyValue(string p)
        {
            this.labelControlExitOnDutyValue.Text = p;
        }

        public void FillStatuses(IList<ListItem> statuses)
        {
            // Supplies the items that the grid's status column uses to turn stored status values
            // into display text.
            attendanceMonitorGridUserControl1.GridView.FillStatusesItemRepository(statuses);
        }

        public IPrintable ReportGridControl
        {
            // The presenter prints or previews through this object; it is the grid control inside
            // the user control.
            get { return attendanceMonitorGridUserControl1.GridView.ReportGridControl; }
        }
        #endregion

        #region IAttendanceMonitorViewOnEvents implementation
        public void OnTestCommand()
        {

        }

        public void OnGenerateReport()
        {
            // With no handler attached, the call does nothing rather than throwing.
            if (EventsHandler != null)
            {
                EventsHandler.OnGenerateReport();
            }
        }

        public void OnGenerateResults()
        {
            // With no handler attached, clicking "Get results" has no effect.
            if (EventsHandler != null)
            {
                EventsHandler.OnGenerateResults();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components placed in the container are disposed here. Child controls such as
            // the layout control are released by base.Dispose, which also runs when disposing is
            // false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wired in InitializeComponent. It raises the event only while the button is enabled,
        /// because SetCommandState can disable it.
        /// </summary>
        private void btnGetResults_Click(object sender, EventArgs e)
        {
            OnGenerateResults();
        }

        private void btnReportGenerator_Click(object sender, EventArgs e)
        {
            // When the printing library is not available, the click returns silently and no report
            // event is raised.
            if (!this.attendanceMonitorGridUserControl1.GridControl.IsPrintingAvailable) 
                return;

            OnGenerateReport();
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceMonitorView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.attendanceMonitorGridUserControl1 = new Dratara.Daldefen.Application.Services.Report.AttendanceMonitor.AttendanceMonitorGridUserControl();
            this.btnReportGenerator = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlEmployeeCountValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExitOnDutyValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCountOfAbsenteesValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCountOfPresentValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            this.btnGetResults = new DevExpress.XtraEditors.SimpleButton();
            this.radioGroupWho = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditBackwardObservationTime = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEditSelectedGroup = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupPropreties = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupWho = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSelectedGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupWhen = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBackwardObservationTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupSummaryInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemCountOfPresent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountOfAbsentees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExitOnDuty = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemEmployeeCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupResults = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBackwardObservationTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackwardObservationTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummaryInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPresent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfAbsentees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitOnDuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmployeeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(1283, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.attendanceMonitorGridUserControl1);
            this.layoutControl1.Controls.Add(this.btnReportGenerator);
            this.layoutControl1.Controls.Add(this.labelControlEmployeeCountValue);
            this.layoutControl1.Controls.Add(this.labelControlExitOnDutyValue);
            this.layoutControl1.Controls.Add(this.labelControlCountOfAbsenteesValue);
            this.layoutControl1.Controls.Add(this.labelControlCountOfPresentValue);
            this.layoutControl1.Controls.Add(this.labelControlInfo);
            this.layoutControl1.Controls.Add(this.btnGetResults);
            this.layoutControl1.Controls.Add(this.radioGroupWho);
            this.layoutControl1.Controls.Add(this.spinEditBackwardObservationTime);
            this.layoutControl1.Controls.Add(this.lookUpEditSelectedGroup);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnReportGenerator
            // 
            this.controlIdExtender.SetControlId(this.btnReportGenerator, null);
            this.btnReportGenerator.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.print_16x16;
            this.btnReportGenerator.Location = new System.Drawing.Point(224, 62);
            this.btnReportGenerator.Name = "btnReportGenerator";
            this.btnReportGenerator.Size = new System.Drawing.Size(117, 22);
            this.btnReportGenerator.StyleController = this.layoutControl1;
            this.btnReportGenerator.TabIndex = 14;
            this.btnReportGenerator.Text = "Report";
            this.btnReportGenerator.Click += new System.EventHandler(this.btnReportGenerator_Click);
            // 
            // labelControlEmployeeCountValue
            // 
            this.labelControlEmployeeCountValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            this.labelControlEmployeeCountValue.Appearance.Options.UseFont = true;
            this.labelControlEmployeeCountValue.Appearance.Options.UseTextOptions = true;
            this.labelControlEmployeeCountValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlEmployeeCountValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlEmployeeCountValue, null);
            this.labelControlEmployeeCountValue.Location = new System.Drawing.Point(696, 49);
            this.labelControlEmployeeCountValue.Name = "labelControlEmployeeCountValue";
            this.labelControlEmployeeCountValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlEmployeeCountValue.StyleController = this.layoutControl1;
            this.labelControlEmployeeCountValue.TabIndex = 13;
            this.labelControlEmployeeCountValue.Text = "0";
            // 
            // labelControlExitOnDutyValue
            // 
            this.labelControlExitOnDutyValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            this.labelControlExitOnDutyValue.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControlExitOnDutyValue.Appearance.Options.UseFont = true;
            this.labelControlExitOnDutyValue.Appearance.Options.UseForeColor = true;
            this.labelControlExitOnDutyValue.Appearance.Options.UseTextOptions = true;
            this.labelControlExitOnDutyValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlExitOnDutyValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlExitOnDutyValue, null);
            this.labelControlExitOnDutyValue.Location = new System.Drawing.Point(1107, 49);
            this.labelControlExitOnDutyValue.Name = "labelControlExitOnDutyValue";
            this.labelControlExitOnDutyValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlExitOnDutyValue.StyleController = this.layoutControl1;
            this.labelControlExitOnDutyValue.TabIndex = 12;
            this.labelControlExitOnDutyValue.Text = "0";
            // 
            // labelControlCountOfAbsenteesValue
            // 
            this.labelControlCountOfAbsenteesValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            this.labelControlCountOfAbsenteesValue.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControlCountOfAbsenteesValue.Appearance.Options.UseFont = true;
            this.labelControlCountOfAbsenteesValue.Appearance.Options.UseForeColor = true;
            this.labelControlCountOfAbsenteesValue.Appearance.Options.UseTextOptions = true;
            this.labelControlCountOfAbsenteesValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlCountOfAbsenteesValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlCountOfAbsenteesValue, null);
            this.labelControlCountOfAbsenteesValue.Location = new System.Drawing.Point(970, 49);
            this.labelControlCountOfAbsenteesValue.Name = "labelControlCountOfAbsenteesValue";
            this.labelControlCountOfAbsenteesValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlCountOfAbsenteesValue.StyleController = this.layoutControl1;
            this.labelControlCountOfAbsenteesValue.TabIndex = 11;
            this.labelControlCountOfAbsenteesValue.Text = "0";
            // 
            // labelControlCountOfPresentValue
            // 
            this.labelControlCountOfPresentValue.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  238);
            this.labelControlCountOfPresentValue.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.labelControlCountOfPresentValue.Appearance.Options.UseFont = true;
            this.labelControlCountOfPresentValue.Appearance.Options.UseForeColor = true;
            this.labelControlCountOfPresentValue.Appearance.Options.UseTextOptions = true;
            this.labelControlCountOfPresentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlCountOfPresentValue.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.controlIdExtender.SetControlId(this.labelControlCountOfPresentValue, null);
            this.labelControlCountOfPresentValue.Location = new System.Drawing.Point(833, 49);
            this.labelControlCountOfPresentValue.Name = "labelControlCountOfPresentValue";
            this.labelControlCountOfPresentValue.Size = new System.Drawing.Size(133, 29);
            this.labelControlCountOfPresentValue.StyleController = this.layoutControl1;
            this.labelControlCountOfPresentValue.TabIndex = 10;
            this.labelControlCountOfPresentValue.Text = "0";
            // 
            // labelControlInfo
            // 
            this.controlIdExtender.SetControlId(this.labelControlInfo, null);
            this.labelControlInfo.Location = new System.Drawing.Point(7, 88);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(152, 13);
            this.labelControlInfo.StyleController = this.layoutControl1;
            this.labelControlInfo.TabIndex = 9;
            this.labelControlInfo.Text = "Last refresh: 2018-03-20 13:41";
            // 
            // btnGetResults
            // 
            this.controlIdExtender.SetControlId(this.btnGetResults, null);
            this.btnGetResults.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.refresh_16x16;
            this.btnGetResults.Location = new System.Drawing.Point(7, 62);
            this.btnGetResults.Name = "btnGetResults";
            this.btnGetResults.Size = new System.Drawing.Size(125, 22);
            this.btnGetResults.StyleController = this.layoutControl1;
            this.btnGetResults.TabIndex = 8;
            this.btnGetResults.Text = "Get results";
            this.btnGetResults.Click += new System.EventHandler(this.btnGetResults_Click);
            // 
            // radioGroupWho
            // 
            this.controlIdExtender.SetControlId(this.radioGroupWho, null);
            this.radioGroupWho.Location = new System.Drawing.Point(350, 33);
            this.radioGroupWho.Name = "radioGroupWho";
            this.radioGroupWho.Properties.Columns = 2;
            this.radioGroupWho.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All employees"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Group")});
            this.radioGroupWho.Size = new System.Drawing.Size(332, 25);
            this.radioGroupWho.StyleController = this.layoutControl1;
            this.radioGroupWho.TabIndex = 7;
            // 
            // spinEditBackwardObservationTime
            // 
            this.controlIdExtender.SetControlId(this.spinEditBackwardObservationTime, null);
            this.spinEditBackwardObservationTime.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinEditBackwardObservationTime.Location = new System.Drawing.Point(157, 33);
            this.spinEditBackwardObservationTime.Name = "spinEditBackwardObservationTime";
            this.spinEditBackwardObservationTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditBackwardObservationTime.Properties.Mask.EditMask = "\\d+";
            this.spinEditBackwardObservationTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.spinEditBackwardObservationTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditBackwardObservationTime.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinEditBackwardObservationTime.Size = new System.Drawing.Size(179, 20);
            this.spinEditBackwardObservationTime.StyleController = this.layoutControl1;
            this.spinEditBackwardObservationTime.TabIndex = 5;
            // 
            // lookUpEditSelectedGroup
            // 
            this.controlIdExtender.SetControlId(this.lookUpEditSelectedGroup, null);
            this.lookUpEditSelectedGroup.Location = new System.Drawing.Point(350, 78);
            this.lookUpEditSelectedGroup.Name = "lookUpEditSelectedGroup";
            this.lookUpEditSelectedGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditSelectedGroup.Properties.NullText = "[EditValue is null]";
            this.lookUpEditSelectedGroup.Size = new System.Drawing.Size(332, 20);
            this.lookUpEditSelectedGroup.StyleController = this.layoutControl1;
            this.lookUpEditSelectedGroup.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupPropreties,
            this.layoutControlGroupResults});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1283, 642);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroupPropreties
            // 
            this.layoutControlGroupPropreties.CustomizationFormText = "Propreties:";
            this.layoutControlGroupPropreties.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupWho,
            this.layoutControlGroupWhen,
            this.emptySpaceItem3,
            this.emptySpaceItem1,
            this.layoutControlGroupSummaryInformations,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.layoutControlGroupPropreties.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupPropreties.Name = "layoutControlGroupPropreties";
            this.layoutControlGroupPropreties.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupPropreties.Size = new System.Drawing.Size(1283, 110);
            this.layoutControlGroupPropreties.Text = "Propreties:";
            this.layoutControlGroupPropreties.TextVisible = false;
            // 
            // layoutControlGroupWho
            // 
            this.layoutControlGroupWho.CustomizationFormText = "Who:";
            this.layoutControlGroupWho.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSelectedGroup,
            this.layoutControlItem3});
            this.layoutControlGroupWho.Location = new System.Drawing.Point(338, 0);
            this.layoutControlGroupWho.Name = "layoutControlGroupWho";
            this.layoutControlGroupWho.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupWho.Size = new System.Drawing.Size(346, 100);
            this.layoutControlGroupWho.Text = "Who:";
            // 
            // layoutControlItemSelectedGroup
            // 
            this.layoutControlItemSelectedGroup.Control = this.lookUpEditSelectedGroup;
            this.layoutControlItemSelectedGroup.CustomizationFormText = "Selected group:";
            this.layoutControlItemSelectedGroup.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItemSelectedGroup.Name = "layoutControlItemSelectedGroup";
            this.layoutControlItemSelectedGroup.Size = new System.Drawing.Size(336, 40);
            this.layoutControlItemSelectedGroup.Text = "Selected group:";
            this.layoutControlItemSelectedGroup.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemSelectedGroup.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioGroupWho;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(336, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroupWhen
            // 
            this.layoutControlGroupWhen.CustomizationFormText = "When:";
            this.layoutControlGroupWhen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBackwardObservationTime});
            this.layoutControlGroupWhen.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupWhen.Name = "layoutControlGroupWhen";
            this.layoutControlGroupWhen.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupWhen.Size = new System.Drawing.Size(338, 55);
            this.layoutControlGroupWhen.Text = "When:";
            // 
            // layoutControlItemBackwardObservationTime
            // 
            this.layoutControlItemBackwardObservationTime.Control = this.spinEditBackwardObservationTime;
            this.layoutControlItemBackwardObservationTime.CustomizationFormText = "Backward observation time:";
            this.layoutControlItemBackwardObservationTime.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBackwardObservationTime.MaxSize = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.MinSize = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.Name = "layoutControlItemBackwardObservationTime";
            this.layoutControlItemBackwardObservationTime.Size = new System.Drawing.Size(328, 24);
            this.layoutControlItemBackwardObservationTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBackwardObservationTime.Text = "Backward observation time:";
            this.layoutControlItemBackwardObservationTime.TextSize = new System.Drawing.Size(133, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(129, 55);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(88, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(1242, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(31, 100);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupSummaryInformations
            // 
            this.layoutControlGroupSummaryInformations.CustomizationFormText = "Informations:";
            this.layoutControlGroupSummaryInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCountOfPresent,
            this.layoutControlItemCountOfAbsentees,
            this.layoutControlItemExitOnDuty,
            this.layoutControlItemEmployeeCount});
            this.layoutControlGroupSummaryInformations.Location = new System.Drawing.Point(684, 0);
            this.layoutControlGroupSummaryInformations.Name = "layoutControlGroupSummaryInformations";
            this.layoutControlGroupSummaryInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroupSummaryInformations.Size = new System.Drawing.Size(558, 100);
            this.layoutControlGroupSummaryInformations.Text = "Summary informations:";
            // 
            // layoutControlItemCountOfPresent
            // 
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemCountOfPresent.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemCountOfPresent.Control = this.labelControlCountOfPresentValue;
            this.layoutControlItemCountOfPresent.CustomizationFormText = "Count of present:";
            this.layoutControlItemCountOfPresent.Location = new System.Drawing.Point(137, 0);
            this.layoutControlItemCountOfPresent.Name = "layoutControlItemCountOfPresent";
            this.layoutControlItemCountOfPresent.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemCountOfPresent.Text = "PRESENT:";
            this.layoutControlItemCountOfPresent.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCountOfPresent.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemCountOfAbsentees
            // 
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemCountOfAbsentees.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemCountOfAbsentees.Control = this.labelControlCountOfAbsenteesValue;
            this.layoutControlItemCountOfAbsentees.CustomizationFormText = "Count of absentees:";
            this.layoutControlItemCountOfAbsentees.Location = new System.Drawing.Point(274, 0);
            this.layoutControlItemCountOfAbsentees.Name = "layoutControlItemCountOfAbsentees";
            this.layoutControlItemCountOfAbsentees.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemCountOfAbsentees.Text = "ABSENTEES:";
            this.layoutControlItemCountOfAbsentees.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCountOfAbsentees.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemExitOnDuty
            // 
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemExitOnDuty.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemExitOnDuty.Control = this.labelControlExitOnDutyValue;
            this.layoutControlItemExitOnDuty.CustomizationFormText = "Exit on duty:";
            this.layoutControlItemExitOnDuty.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItemExitOnDuty.Name = "layoutControlItemExitOnDuty";
            this.layoutControlItemExitOnDuty.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemExitOnDuty.Text = "EXIT ON DUTY:";
            this.layoutControlItemExitOnDuty.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemExitOnDuty.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItemEmployeeCount
            // 
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItemEmployeeCount.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItemEmployeeCount.Control = this.labelControlEmployeeCountValue;
            this.layoutControlItemEmployeeCount.CustomizationFormText = "Employee count:";
            this.layoutControlItemEmployeeCount.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemEmployeeCount.Name = "layoutControlItemEmployeeCount";
            this.layoutControlItemEmployeeCount.Size = new System.Drawing.Size(137, 69);
            this.layoutControlItemEmployeeCount.Text = "WORKERS:";
            this.layoutControlItemEmployeeCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemEmployeeCount.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControlInfo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(338, 19);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnGetResults;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnReportGenerator;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(217, 55);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(121, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroupResults
            // 
            this.layoutControlGroupResults.CustomizationFormText = "Results:";
            this.layoutControlGroupResults.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupResults.Location = new System.Drawing.Point(0, 110);
            this.layoutControlGroupResults.Name = "layoutControlGroupResults";
            this.layoutControlGroupResults.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupResults.Size = new System.Drawing.Size(1283, 532);
            this.layoutControlGroupResults.Text = "Results:";
            // 
            // attendanceMonitorGridUserControl1
            // 
            this.controlIdExtender.SetControlId(this.attendanceMonitorGridUserControl1, null);
            this.attendanceMonitorGridUserControl1.Location = new System.Drawing.Point(5, 136);
            this.attendanceMonitorGridUserControl1.Name = "attendanceMonitorGridUserControl1";
            this.attendanceMonitorGridUserControl1.Size = new System.Drawing.Size(1273, 501);
            this.attendanceMonitorGridUserControl1.TabIndex = 15;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.attendanceMonitorGridUserControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1277, 505);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // AttendanceMonitorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AttendanceMonitorView";
            this.Size = new System.Drawing.Size(1283, 662);
            this.Load += new System.EventHandler(this.AttendanceMonitorView_Load);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBackwardObservationTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSelectedGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPropreties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupWhen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBackwardObservationTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSummaryInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfPresent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountOfAbsentees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExitOnDuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmployeeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
