/*
 * An edit dialog for adding absences in bulk: it collects an absence type, a year, a count of days
 * and a count of hours, and exposes them through the IEmployeeLeaveAddSerialAbcencesView
 * properties. The constructor builds the designer controls, then replaces their limits and start
 * values, and only then wires the handlers, so setting start values does not recalculate anything.
 * While the converter check box is ticked, a change to the day count, the hours per day or the
 * check box itself rewrites the hour count as days times hours per day. Command code 2014 controls
 * the OK button, and localized captions come in through setters.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.Leave
{
    /// <summary>
    /// Provedni dodani hromadnych neritomnosti
    /// </summary>
    public class AddSerialLimitOfEmployeeAbcencesView
        : EditView, IEmployeeLeaveAddSerialAbcencesView
    {
        #region Constants

        private const int COUNTER_MIN = 0;
        /// <summary>
        /// Upper bound for the hours-per-day spin, checked in SpinCounter_EditValueChanging; it
        /// matches the MaxValue of 100 that the designer sets on spinCounter.
        /// </summary>
        private const int COUNTER_MAX = 100;

        #endregion

        #region Private variables

        /// <summary>
        /// Filled by InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        
        #region Constructors
        public AddSerialLimitOfEmployeeAbcencesView()
        {
            // Must run first, because InitializeSettings and InitializeEventHandlers use the
            // controls it creates.
            InitializeComponent();

            InitializeSettings();
            InitializeEventHandlers();
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Runs after InitializeComponent, so these limits and start values replace the designer
        /// ones: the year range becomes 2000 to 2199 and days become 0 to 366.
        /// </summary>
        private void InitializeSettings()
        {
            spinCountOfDays.Properties.MinValue = 0;    // dny
            spinCountOfDays.Properties.MaxValue = 366;  // dnu v roce !

            // These limits replace the designer's 1901 to 2099 range and its start value of 1901.
            spinYear.Properties.MinValue = 2000;
            spinYear.Properties.MaxValue = 2199;

            // Values are set before InitializeEventHandlers wires the change handlers, so these
            // assignments do not trigger a recalculation of hours.
            spinYear.EditValue = DateTime.Now.Year;
            spinCountOfDays.EditValue = 0;
            
            // The list shows the CodeAndName text, while the editor's value is the absence type's
            // Code. The single column has an empty caption.
            lookUpEditAbsenceTypes.Properties.DisplayMember = "CodeAndName";
            lookUpEditAbsenceTypes.Properties.ValueMember = "Code";
            lookUpEditAbsenceTypes.Properties.Columns.Add(new LookUpColumnInfo("CodeAndName", ""));
            // The required absence type is marked under the name the leave dialogs use.
            lookUpEditAbsenceTypes.Tag = "LeaveType";
        }

        /// <summary>
        /// Wire handlers only after start values are set. Otherwise setting them in
        /// InitializeSettings would already overwrite the hour count.
        /// </summary>
        private void InitializeEventHandlers()
        {
            // The three change handlers share one recalculation, so days, hours per day and the
            // converter switch each refresh the hour count.
            spinCounter.EditValueChanged += SpinCounter_EditValueChanged;
            spinCountOfDays.EditValueChanged += SpinDayCount_EditValueChanged;
            checkUseCounter.EditValueChanged += CheckUseCounter_EditValueChanged;

            // The changing event can cancel a value before it is committed, so the changed handler
            // never sees hours per day above COUNTER_MAX.
            spinCounter.EditValueChanging += SpinCounter_EditValueChanging;

            // Each click handler only clears the shown messages; none of them changes a value.
            spinYear.Click += spinYear_Click;
            lookUpEditAbsenceTypes.Click += lookUpEditAbsenceTypes_Click;
            spinCountOfDays.Click += spinCountOfDays_Click;
        }

        private void SpinCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        private void SpinDayCount_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        private void CheckUseCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        /// <summary>
        /// Hours follow days only while the converter check box is ticked; otherwise the hour count
        /// keeps whatever was typed by hand. Example: 20 days at 8 hours per day gives 160 hours.
        /// The largest result is 366 × 100 = 36600.
        /// </summary>
        private void CalculateDayToHours()
        {
            // The product goes into the hour spin's edit value, replacing any hours that were
            // typed or calculated earlier. Days come from CountOfDays, so a null day value counts
            // as 0.
            if (UseConverter)
                spinHourCount.EditValue = (CountOfDays*ConverterNumberOfHoursPerDay);
        }

        /// <summary>
        /// Rejects any new hours-per-day value above COUNTER_MAX or below zero, so the old value
        /// stays. A value that cannot be read as a number is taken as 0 and is therefore accepted.
        /// </summary>
        private void SpinCounter_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int ownAttendancePdp = ConversionHelper.ToIntValue(e.NewValue, 0);
            // Example: typing 120 is cancelled and the old value stays, while typing 100 is
            // accepted.
            if (ownAttendancePdp > COUNTER_MAX || ownAttendancePdp < 0)
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Clicking an input clears any shown error or info message, so a stale message does not
        /// remain while the user corrects the entry.
        /// </summary>
        private void spinYear_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }

        private void lookUpEditAbsenceTypes_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }

        private void spinCountOfDays_Click(object sender, EventArgs e)
        {
            HideError();
            HideInfo();
        }

        #endregion

        #region ICommandSource Members

        /// <summary>
        /// Command 2014 drives the OK button: it is enabled only for Enabled and hidden only for
        /// Invisible. Command 1 is handled here with no action, so the base class never receives
        /// it. Every other command goes to the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands are matched only by their numeric code.
            switch (command.CommandCode)
            {
                case 2014:
                    // A Disabled state leaves the button visible but greyed out. Invisible hides
                    // it and also disables it, because Invisible is not Enabled.
                    btnOK.Enabled = (commandState == CommandState.Enabled);
                    btnOK.Visible = (commandState != CommandState.Invisible);
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }
        #endregion

        #region IEmployeeLeaveAddSerialAbcencesView, IEmployeeLeaveAddSerialAbcencesViewLocalizableElements Members
        /// <summary>
        /// Only this caption property has a getter; the other localizable texts can only be set.
        /// </summary>
        public string LueAbsenceTypeCaption
        {
            get { return layoutControlItem_AbsenceType.Text; }
            set { layoutControlItem_AbsenceType.Text = value; }
        }

        public string LabelYear
        {
            set { layoutControlItem_Year.Text = value; }
        }

        public string LabelDayCount
        {
            set { layoutControlItem_CountOfDays.Text = value; }
        }

        public string LabelHourCount
        {
            set { itemHourCount.Text = value; }
        }

        public string ComboBoxLeaveTypeNullText
        {
            set { lookUpEditAbsenceTypes.Properties.NullText = value; }
        }

        public string CheckUseConverterText
        {
            set { checkUseCounter.Text = value; }
        }

        public string LabelOneDayIs
        {
            set { itemCounter.Text = value; }
        }

        public string LabelHours
        {
            set { labHours.Text = value; }
        }

        #endregion
        #region IEmployeeLeaveAddSerialAbcencesView, IEmployeeLeaveAddSerialAbcencesViewEvents Members

        /// <summary>
        /// Hides the base property with a typed one. The getter casts whatever the base holds, so
        /// an events object of another type set through the base fails with an InvalidCastException
        /// when it is read.
        /// </summary>
        public new IEmployeeLeaveAddSerialAbcencesViewEvents EventsHandler
        {
            get { return (IEmployeeLeaveAddSerialAbcencesViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(List<AbsenceType> absenceTypes)
        {
            // Items must expose CodeAndName and Code, the member names set in InitializeSettings.
            // The selected row is later cast back to AbsenceType by the AbsenceType property.
            lookUpEditAbsenceTypes.Properties.DataSource = absenceTypes;
        }

        /// <summary>
        /// The cast assumes the data source passed to FillControls holds AbsenceType objects.
        /// </summary>
        public AbsenceType AbsenceType
        {
            // Returns null while no absence type is selected.
            get { return (lookUpEditAbsenceTypes.GetSelectedDataRow() == null ? null : (AbsenceType)lookUpEditAbsenceTypes.GetSelectedDataRow()); }
        }

        public int Year
        {
            // A null edit value gives 0; otherwise the spin value is cast from decimal to int,
            // dropping any fraction.
            get { return (spinYear.EditValue == null ? 0 : (int) spinYear.Value); }
        }

        /// <summary>
        /// Uses the same null-to-0 rule as Year; CalculateDayToHours reads this value.
        /// </summary>
        public int CountOfDays
        {
            get { return (spinCountOfDays.EditValue == null ? 0 : (int) spinCountOfDays.Value); }
        }

        /// <summary>
        /// Returns whatever the hour spin holds at that moment, whether CalculateDayToHours wrote
        /// it or the user typed it.
        /// </summary>
        public int CountOfHours
        {
            get { return (spinHourCount.EditValue == null ? 0 : (int) spinHourCount.Value); }
        }

        public int ConverterNumberOfHoursPerDay
        {
            // Reads the hours-per-day spin that CalculateDayToHours multiplies by the day count.
            get { return spinCounter.EditValue.AsIntValue(); }
        }

        /// <summary>
        /// Ticked by default in the designer, so hours are calculated from days unless the user
        /// turns this off.
        /// </summary>
        public bool UseConverter
        {
            get { return checkUseCounter.EditValue.AsBooleanValue(); }
        }
        #endregion
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose call; the base class handles
            // its own controls in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSerialLimitOfEmployeeAbcencesView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.spinHourCount = new DevExpress.XtraEditors.SpinEdit();
            this.spinYear = new DevExpress.XtraEditors.SpinEdit();
            this.spinCountOfDays = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEditAbsenceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_CountOfDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Year = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_AbsenceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHourCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkUseCounter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.spinCounter = new DevExpress.XtraEditors.SpinEdit();
            this.itemCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.labHours = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOfDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbsenceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CountOfDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Year)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AbsenceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(218, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(308, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 157);
            this.layoutControlBase.Size = new System.Drawing.Size(396, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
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
            this.lblError.Size = new System.Drawing.Size(396, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.labHours);
            this.layoutControl1.Controls.Add(this.checkUseCounter);
            this.layoutControl1.Controls.Add(this.spinHourCount);
            this.layoutControl1.Controls.Add(this.spinYear);
            this.layoutControl1.Controls.Add(this.spinCountOfDays);
            this.layoutControl1.Controls.Add(this.lookUpEditAbsenceTypes);
            this.layoutControl1.Controls.Add(this.spinCounter);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 20);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(396, 137);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // spinHourCount
            // 
            this.controlIdExtender.SetControlId(this.spinHourCount, null);
            this.spinHourCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHourCount.Location = new System.Drawing.Point(81, 90);
            this.spinHourCount.Name = "spinHourCount";
            this.spinHourCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinHourCount.Properties.Mask.EditMask = "N00";
            this.spinHourCount.Size = new System.Drawing.Size(119, 20);
            this.spinHourCount.StyleController = this.layoutControl1;
            this.spinHourCount.TabIndex = 7;
            // 
            // spinYear
            // 
            this.controlIdExtender.SetControlId(this.spinYear, null);
            this.spinYear.EditValue = new decimal(new int[] {
            1901,
            0,
            0,
            0});
            this.spinYear.Location = new System.Drawing.Point(81, 34);
            this.spinYear.Name = "spinYear";
            this.spinYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinYear.Properties.Mask.EditMask = "d";
            this.spinYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinYear.Properties.MaxLength = 4;
            this.spinYear.Properties.MaxValue = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.spinYear.Properties.MinValue = new decimal(new int[] {
            1901,
            0,
            0,
            0});
            this.spinYear.Size = new System.Drawing.Size(309, 20);
            this.spinYear.StyleController = this.layoutControl1;
            this.spinYear.TabIndex = 6;
            // 
            // spinCountOfDays
            // 
            this.controlIdExtender.SetControlId(this.spinCountOfDays, null);
            this.spinCountOfDays.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCountOfDays.Location = new System.Drawing.Point(81, 62);
            this.spinCountOfDays.Name = "spinCountOfDays";
            this.spinCountOfDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCountOfDays.Properties.Mask.EditMask = "d";
            this.spinCountOfDays.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinCountOfDays.Properties.MaxLength = 3;
            this.spinCountOfDays.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinCountOfDays.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinCountOfDays.Size = new System.Drawing.Size(119, 20);
            this.spinCountOfDays.StyleController = this.layoutControl1;
            this.spinCountOfDays.TabIndex = 5;
            // 
            // lookUpEditAbsenceTypes
            // 
            this.controlIdExtender.SetControlId(this.lookUpEditAbsenceTypes, null);
            this.lookUpEditAbsenceTypes.Location = new System.Drawing.Point(81, 6);
            this.lookUpEditAbsenceTypes.Name = "lookUpEditAbsenceTypes";
            this.lookUpEditAbsenceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAbsenceTypes.Size = new System.Drawing.Size(309, 20);
            this.lookUpEditAbsenceTypes.StyleController = this.layoutControl1;
            this.lookUpEditAbsenceTypes.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_CountOfDays,
            this.layoutControlItem_Year,
            this.layoutControlItem_AbsenceType,
            this.itemHourCount,
            this.layoutControlItem1,
            this.emptySpaceItem3,
            this.itemCounter,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(396, 137);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem_CountOfDays
            // 
            this.layoutControlItem_CountOfDays.Control = this.spinCountOfDays;
            this.layoutControlItem_CountOfDays.CustomizationFormText = "Count of days:";
            this.layoutControlItem_CountOfDays.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem_CountOfDays.Name = "layoutControlItem_CountOfDays";
            this.layoutControlItem_CountOfDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem_CountOfDays.Size = new System.Drawing.Size(202, 28);
            this.layoutControlItem_CountOfDays.Text = "Count of days:";
            this.layoutControlItem_CountOfDays.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem_Year
            // 
            this.layoutControlItem_Year.Control = this.spinYear;
            this.layoutControlItem_Year.CustomizationFormText = "Year:";
            this.layoutControlItem_Year.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem_Year.Name = "layoutControlItem_Year";
            this.layoutControlItem_Year.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem_Year.Size = new System.Drawing.Size(392, 28);
            this.layoutControlItem_Year.Text = "Year:";
            this.layoutControlItem_Year.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem_AbsenceType
            // 
            this.layoutControlItem_AbsenceType.Control = this.lookUpEditAbsenceTypes;
            this.layoutControlItem_AbsenceType.CustomizationFormText = "Abcence type:";
            this.layoutControlItem_AbsenceType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_AbsenceType.Name = "layoutControlItem_AbsenceType";
            this.layoutControlItem_AbsenceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem_AbsenceType.Size = new System.Drawing.Size(392, 28);
            this.layoutControlItem_AbsenceType.Text = "Abcence type:";
            this.layoutControlItem_AbsenceType.TextSize = new System.Drawing.Size(72, 13);
            // 
            // itemHourCount
            // 
            this.itemHourCount.Control = this.spinHourCount;
            this.itemHourCount.Location = new System.Drawing.Point(0, 84);
            this.itemHourCount.Name = "itemHourCount";
            this.itemHourCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHourCount.Size = new System.Drawing.Size(202, 28);
            this.itemHourCount.TextSize = new System.Drawing.Size(72, 13);
            // 
            // checkUseCounter
            // 
            this.controlIdExtender.SetControlId(this.checkUseCounter, null);
            this.checkUseCounter.EditValue = true;
            this.checkUseCounter.Location = new System.Drawing.Point(216, 60);
            this.checkUseCounter.Name = "checkUseCounter";
            this.checkUseCounter.Properties.Caption = "checkUseCounter";
            this.checkUseCounter.Size = new System.Drawing.Size(176, 20);
            this.checkUseCounter.StyleController = this.layoutControl1;
            this.checkUseCounter.TabIndex = 10;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkUseCounter;
            this.layoutControlItem1.Location = new System.Drawing.Point(212, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(180, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(202, 56);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 56);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // spinCounter
            // 
            this.controlIdExtender.SetControlId(this.spinCounter, null);
            this.spinCounter.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinCounter.Location = new System.Drawing.Point(293, 86);
            this.spinCounter.Name = "spinCounter";
            this.spinCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCounter.Properties.Mask.EditMask = "N00";
            this.spinCounter.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCounter.Size = new System.Drawing.Size(58, 20);
            this.spinCounter.StyleController = this.layoutControl1;
            this.spinCounter.TabIndex = 7;
            // 
            // itemCounter
            // 
            this.itemCounter.Control = this.spinCounter;
            this.itemCounter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCounter.CustomizationFormText = "itemHourCount";
            this.itemCounter.Location = new System.Drawing.Point(212, 80);
            this.itemCounter.Name = "itemCounter";
            this.itemCounter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCounter.Size = new System.Drawing.Size(141, 32);
            this.itemCounter.Text = "itemCounter";
            this.itemCounter.TextSize = new System.Drawing.Size(72, 13);
            // 
            // labHours
            // 
            this.controlIdExtender.SetControlId(this.labHours, null);
            this.labHours.Location = new System.Drawing.Point(357, 84);
            this.labHours.Name = "labHours";
            this.labHours.Padding = new System.Windows.Forms.Padding(4);
            this.labHours.Size = new System.Drawing.Size(35, 21);
            this.labHours.StyleController = this.layoutControl1;
            this.labHours.TabIndex = 11;
            this.labHours.Text = "hours";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labHours;
            this.layoutControlItem2.Location = new System.Drawing.Point(353, 80);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(39, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(392, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AddSerialLimitOfEmployeeAbcencesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Name = "AddSerialLimitOfEmployeeAbcencesView";
            this.ParentHeight = 185;
            this.ParentWidth = 396;
            this.Size = new System.Drawing.Size(396, 185);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCountOfDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbsenceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_CountOfDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Year)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_AbsenceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Hosts the input editors. It fills the area above layoutControlBase, which holds the OK
        /// and Cancel buttons.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SpinEdit spinYear;
        private DevExpress.XtraEditors.SpinEdit spinCountOfDays;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAbsenceTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CountOfDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_AbsenceType;
        /// <summary>
        /// Shows the result: CalculateDayToHours writes it and CountOfHours reads it. Its N00 mask
        /// shows whole numbers.
        /// </summary>
        private SpinEdit spinHourCount;
        private DevExpress.XtraLayout.LayoutControlItem itemHourCount;
        private CheckEdit checkUseCounter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Hours-per-day editor. It starts at 8 in the designer and is capped at 100 both by its
        /// MaxValue and by SpinCounter_EditValueChanging.
        /// </summary>
        private SpinEdit spinCounter;
        private DevExpress.XtraLayout.LayoutControlItem itemCounter;
        /// <summary>
        /// Unit label next to spinCounter; its text is set through LabelHours.
        /// </summary>
        private LabelControl labHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        #endregion
    }
}
