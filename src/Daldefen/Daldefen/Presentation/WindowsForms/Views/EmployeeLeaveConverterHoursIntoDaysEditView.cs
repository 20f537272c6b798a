/*
 * A Windows Forms edit view, built on DevExpress editors, for a leave entry: the user picks a
 * leave type, sees that type's calendar colour, and can convert a count of hours into whole days.
 * The checkbox, the hours-per-day spinner and the hours spinner each feed CalculateHoursToDays,
 * which writes the days spinner. The presenter loads the lookup with FillAbsenceTypes, then fills
 * the editors with FillControls, and reads results back through the read-only properties. Captions
 * arrive through write-only label properties, and command states decide whether the OK button is
 * shown and enabled.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using System.Collections.Generic;
using System.ComponentModel;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Implements both the view interface and the events interface; the events side only forwards
    /// OnTestCommand to whatever handler the base holds.
    /// </summary>
    public class EmployeeLeaveConverterHoursIntoDaysEditView : EditView, IEmployeeLeaveConverterHoursIntoDaysEditView, IEmployeeLeaveConverterHoursIntoDaysEditViewEvents
    {
        #region Private tag constants

        /// <summary>
        /// Allowed range for hours per one day; the lower bound keeps the day calculation from
        /// dividing by zero.
        /// </summary>
        private const int COUNTER_MIN = 1;
        /// <summary>
        /// Also used in InitializeComponent as the spinner's MaxValue, so the spin buttons and the
        /// changing handler share one upper limit.
        /// </summary>
        private const int COUNTER_MAX = 100;

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlEmployee1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        /// <summary>
        /// Bound with ValueMember "ID" and DisplayMember "CodeAndName", so EditValue holds the
        /// leave type ID and the text shows the code and name; the designer creates it disabled.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueLeaveTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemLeaveType;
        /// <summary>
        /// IsFloatValue is false, so the spinner holds whole days; CalculateHoursToDays writes it
        /// and ConvertedHoursToDays reads it.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinDays;
        private DevExpress.XtraEditors.ColorEdit colorEditCalendar;
        private DevExpress.XtraLayout.LayoutControlItem itemColorInCalendar;
        private DevExpress.XtraLayout.LayoutControlItem itemDays;
        private DevExpress.XtraEditors.SpinEdit spinHours;
        private DevExpress.XtraLayout.LayoutControlItem itemHours;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        /// <summary>
        /// Designer default is 8 hours per day.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinCounter;
        private DevExpress.XtraLayout.LayoutControlItem itemCounter;
        private DevExpress.XtraEditors.LabelControl labHours;
        /// <summary>
        /// Designer default is checked, so conversion is on when the view opens.
        /// </summary>
        private CheckEdit checkUseCounter;
        private DevExpress.XtraLayout.LayoutControlItem itemUseCounter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelHours2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl labelDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private Container components = null;

        /// <summary>
        /// Handlers must be attached before the first calculation. With the designer defaults
        /// (checked, 0 hours, 8 per day) the first calculation gives 0 days.
        /// </summary>
        public EmployeeLeaveConverterHoursIntoDaysEditView()
        {
            InitializeComponent();
            // The leave type handler is wired inside InitializeComponent; these three are wired
            // here, after the designer has set the default values.
            InitializeEventHandlers();
            CalculateHoursToDays();
        }

        #region Control event handlers

        private void InitializeEventHandlers()
        {
            this.spinCounter.EditValueChanged += SpinCounter_EditValueChanged;
            this.spinHours.EditValueChanged += SpinHoursCount_EditValueChanged;
            this.checkUseCounter.EditValueChanged += CheckUseCounter_EditValueChanged;

            // EditValueChanging runs before EditValueChanged, so a rejected counter never reaches
            // the calculation.
            spinCounter.EditValueChanging += SpinCounter_EditValueChanging;
        }

        void SpinCounter_EditValueChanged(object sender, System.EventArgs e)
        {
            CalculateHoursToDays();
        }

        void SpinHoursCount_EditValueChanged(object sender, System.EventArgs e)
        {
            CalculateHoursToDays();
        }

        /// <summary>
        /// Only switching conversion on recalculates; switching it off keeps the current days
        /// value.
        /// </summary>
        private void CheckUseCounter_EditValueChanged(object sender, System.EventArgs e)
        {
            if (UseConverter) CalculateHoursToDays();
        }

        /// <summary>
        /// Integer division, so the remainder is dropped: 20 hours at 8 hours per day gives 2 days,
        /// not 2.5. Runs only while conversion is on and hours per day is at least COUNTER_MIN;
        /// otherwise the days value is left for the user to set.
        /// </summary>
        private void CalculateHoursToDays()
        {
            // Read once so the range check and the divisor use the same value. Example: 7 hours at
            // 8 per day gives 0 days; 16 hours gives 2.
            int hoursPerDay = ConverterNumberOfHoursPerDay;
            if (checkUseCounter.Checked && hoursPerDay >= COUNTER_MIN)
                spinDays.EditValue = Hours / hoursPerDay;
        }

        /// <summary>
        /// Keeps the hours-per-day divisor within 1 to 100. Input that cannot be read as a number
        /// becomes 0 and is rejected. The designer sets only MaxValue, so the lower bound is
        /// enforced only here.
        /// </summary>
        private void SpinCounter_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int counter = ConversionHelper.ToIntValue(e.NewValue, 0);
            // Example: 0 and 101 are rejected and the previous value stays; 1 and 100 are
            // accepted.
            if (counter > COUNTER_MAX || counter < COUNTER_MIN)
                e.Cancel = true;
        }

        #endregion

        /// <summary>
        /// The colour follows the selected row only when it is an AbsenceType; with no such row the
        /// previous colour stays.
        /// </summary>
        private void LueLeaveTypesEditValueChanged(object sender, System.EventArgs e)
        {
            // The lookup resolves the selected row from its DataSource by EditValue; without a
            // matching row this gives null.
            AbsenceType absenceType = lueLeaveTypes.GetSelectedDataRow() as AbsenceType;
            if (absenceType != null)
                colorEditCalendar.EditValue = absenceType.Color;
        }

        /// <summary>
        /// Command 2014 drives the OK button: it is enabled only in the Enabled state and hidden
        /// only when NotAvailable. Command 1 is ignored here and never reaches the base class.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState) 
        {
            switch(command.CommandCode)
            {
                case 2014:
                    btnOK.Enabled = (commandState == CommandState.Enabled);
                    // A Disabled state leaves the button visible but greyed out; only NotAvailable
                    // hides it.
                    btnOK.Visible = (commandState != CommandState.NotAvailable);
                    break;

                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Clearing the leave type first makes its change handler find no row, so the colour is
            // cleared by the next line rather than by the handler. Hours, hours per day and the
            // checkbox keep their values.
            lueLeaveTypes.EditValue = null;
            colorEditCalendar.EditValue = null;
            spinDays.EditValue = null;
        }
        
        protected override void SetActiveControl() 
        {
            // Focus starts on the leave type lookup.
            ActiveControl = lueLeaveTypes;
        }

        /// <summary>
        /// All validation errors are shown against the leave type editor.
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, lueLeaveTypes);
        }

        #region Presenter State

        /// <summary>
        /// The explicit cast throws InvalidCastException if the base holds a handler that does not
        /// implement this view's events interface.
        /// </summary>
        public new IEmployeeLeaveConverterHoursIntoDaysEditViewEvents EventsHandler 
        {
            get { return (IEmployeeLeaveConverterHoursIntoDaysEditViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }
       
        /// <summary>
        /// The checkbox is set first so that the later counter and hours changes recalculate the
        /// days when conversion is on. Setting the leave type also updates the calendar colour
        /// through its change handler.
        /// </summary>
        public void FillControls(EmployeeLeave employeeLeave, int hourCount)
        {
            checkUseCounter.EditValue = employeeLeave.UseConverter;
            // The colour follows only if FillAbsenceTypes has already supplied the rows, since the
            // change handler looks up the selected row in the data source.
            lueLeaveTypes.EditValue = employeeLeave.LeaveTypeID;
            spinCounter.EditValue = employeeLeave.ConverterNumberOfHoursPerDay;
            // Example: hourCount 20 with 8 hours per day and conversion on gives 2 days in the
            // days spinner.
            spinHours.EditValue = hourCount;
        }

        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes)
        {
            // The list items must expose the ID and CodeAndName members that the lookup binds to.
            lueLeaveTypes.Properties.DataSource = absenceTypes;
        }

        /// <summary>
        /// Null when no leave type is selected.
        /// </summary>
        public int? AbsenceTypeId
        {
            get { return ConversionHelper.AsNullableIntValue(lueLeaveTypes.EditValue); }
        }

        public int ConvertedHoursToDays
        {
            // Reads the days spinner, whether CalculateHoursToDays filled it or the user typed it
            // in.
            get { return ConversionHelper.AsIntValue(spinDays.EditValue); }
        }

        private int Hours
        {
            get { return ConversionHelper.AsIntValue(spinHours.EditValue); }
        }

        public int ConverterNumberOfHoursPerDay
        {
            // Also the divisor read by CalculateHoursToDays, so it is the same value the changing
            // handler has kept in range.
            get { return ConversionHelper.AsIntValue(spinCounter.EditValue); }
        }

        public bool UseConverter
        {
            // Read by the checkbox handler to decide whether to recalculate.
            get { return ConversionHelper.AsBooleanValue(checkUseCounter.EditValue); }
        }

        #endregion

        #region Control event handlers

        public void OnTestCommand()
        {
            // With no handler attached the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        public string LabelLeaveType
        {
            // Sets both the displayed caption and the text shown in the layout customization form.
            set { itemLeaveType.Text = itemLeaveType.CustomizationFormText = value; }
        }

        public string LabelColorInCalendar
        {
            set { itemColorInCalendar.Text = itemColorInCalendar.CustomizationFormText = value; }
        }

        public string LabelDayCount
        {
            set { itemDays.Text = itemDays.CustomizationFormText = value; }
        }

        public string LabelHourCount
        {
            set { itemHours.Text = itemHours.CustomizationFormText = value; }
        }

        public string ComboBoxLeaveTypeNullText
        {
            set { lueLeaveTypes.Properties.NullText = value; }
        }

        public string CheckUseConverterText
        {
            set { checkUseCounter.Text = value; }
        }

        public string LabelOneDayIs
        {
            // Sets only the displayed caption; the customization form text stays as the designer
            // set it.
            set { itemCounter.Text = value; }
        }

        public string LabelHours
        {
            // Both hour labels, next to the counter and next to the hours spinner, get the same
            // text.
            set { labHours.Text = labelHours2.Text = value; }
        }

        public string LabelDays
        {
            set { labelDays.Text = value; }
        }

        /// <summary>
        /// Writes the same caption as LabelHourCount, so whichever setter runs last wins.
        /// </summary>
        public string LabelConvert
        {
            set { itemHours.Text = value; }
        }

        /// <summary>
        /// Writes the same caption as LabelDayCount, so whichever setter runs last wins.
        /// </summary>
        public string LabelInto
        {
            set { itemDays.Text = value; }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components from the container are disposed here; the rest are left to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeLeaveConverterHoursIntoDaysEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.labelDays = new DevExpress.XtraEditors.LabelControl();
            this.labelHours2 = new DevExpress.XtraEditors.LabelControl();
            this.labHours = new DevExpress.XtraEditors.LabelControl();
            this.checkUseCounter = new DevExpress.XtraEditors.CheckEdit();
            this.spinHours = new DevExpress.XtraEditors.SpinEdit();
            this.spinDays = new DevExpress.XtraEditors.SpinEdit();
            this.colorEditCalendar = new DevExpress.XtraEditors.ColorEdit();
            this.lueLeaveTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.spinCounter = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlEmployee1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLeaveType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColorInCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemUseCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(244, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(334, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 156);
            this.layoutControlBase.Size = new System.Drawing.Size(422, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(422, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.labelDays);
            this.layoutControl2.Controls.Add(this.labelHours2);
            this.layoutControl2.Controls.Add(this.labHours);
            this.layoutControl2.Controls.Add(this.checkUseCounter);
            this.layoutControl2.Controls.Add(this.spinHours);
            this.layoutControl2.Controls.Add(this.spinDays);
            this.layoutControl2.Controls.Add(this.colorEditCalendar);
            this.layoutControl2.Controls.Add(this.lueLeaveTypes);
            this.layoutControl2.Controls.Add(this.spinCounter);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlEmployee1;
            this.layoutControl2.Size = new System.Drawing.Size(422, 136);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // labelDays
            // 
            this.controlIdExtender.SetControlId(this.labelDays, null);
            this.labelDays.Location = new System.Drawing.Point(279, 86);
            this.labelDays.Name = "labelDays";
            this.labelDays.Padding = new System.Windows.Forms.Padding(4);
            this.labelDays.Size = new System.Drawing.Size(31, 21);
            this.labelDays.StyleController = this.layoutControl2;
            this.labelDays.TabIndex = 11;
            this.labelDays.Text = "days";
            // 
            // labelHours2
            // 
            this.controlIdExtender.SetControlId(this.labelHours2, null);
            this.labelHours2.Location = new System.Drawing.Point(123, 86);
            this.labelHours2.Name = "labelHours2";
            this.labelHours2.Padding = new System.Windows.Forms.Padding(4);
            this.labelHours2.Size = new System.Drawing.Size(35, 21);
            this.labelHours2.StyleController = this.layoutControl2;
            this.labelHours2.TabIndex = 10;
            this.labelHours2.Text = "hours";
            // 
            // labHours
            // 
            this.controlIdExtender.SetControlId(this.labHours, null);
            this.labHours.Location = new System.Drawing.Point(239, 58);
            this.labHours.Name = "labHours";
            this.labHours.Padding = new System.Windows.Forms.Padding(4);
            this.labHours.Size = new System.Drawing.Size(35, 21);
            this.labHours.StyleController = this.layoutControl2;
            this.labHours.TabIndex = 9;
            this.labHours.Text = "hours";
            // 
            // checkUseCounter
            // 
            this.controlIdExtender.SetControlId(this.checkUseCounter, null);
            this.checkUseCounter.EditValue = true;
            this.checkUseCounter.Location = new System.Drawing.Point(4, 60);
            this.checkUseCounter.Name = "checkUseCounter";
            this.checkUseCounter.Properties.Caption = "checkUseCounter";
            this.checkUseCounter.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.checkUseCounter.Size = new System.Drawing.Size(107, 20);
            this.checkUseCounter.StyleController = this.layoutControl2;
            this.checkUseCounter.TabIndex = 8;
            // 
            // spinHours
            // 
            this.controlIdExtender.SetControlId(this.spinHours, null);
            this.spinHours.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinHours.Location = new System.Drawing.Point(57, 88);
            this.spinHours.MaximumSize = new System.Drawing.Size(60, 0);
            this.spinHours.Name = "spinHours";
            this.spinHours.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinHours.Properties.Mask.EditMask = "N00";
            this.spinHours.Size = new System.Drawing.Size(60, 20);
            this.spinHours.StyleController = this.layoutControl2;
            this.spinHours.TabIndex = 7;
            // 
            // spinDays
            // 
            this.controlIdExtender.SetControlId(this.spinDays, null);
            this.spinDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDays.Location = new System.Drawing.Point(213, 88);
            this.spinDays.MaximumSize = new System.Drawing.Size(60, 0);
            this.spinDays.Name = "spinDays";
            this.spinDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinDays.Properties.IsFloatValue = false;
            this.spinDays.Properties.Mask.EditMask = "N00";
            this.spinDays.Size = new System.Drawing.Size(60, 20);
            this.spinDays.StyleController = this.layoutControl2;
            this.spinDays.TabIndex = 6;
            // 
            // colorEditCalendar
            // 
            this.controlIdExtender.SetControlId(this.colorEditCalendar, null);
            this.colorEditCalendar.EditValue = System.Drawing.Color.Empty;
            this.colorEditCalendar.Enabled = false;
            this.colorEditCalendar.Location = new System.Drawing.Point(105, 32);
            this.colorEditCalendar.Name = "colorEditCalendar";
            this.colorEditCalendar.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colorEditCalendar.Size = new System.Drawing.Size(313, 20);
            this.colorEditCalendar.StyleController = this.layoutControl2;
            this.colorEditCalendar.TabIndex = 5;
            // 
            // lueLeaveTypes
            // 
            this.controlIdExtender.SetControlId(this.lueLeaveTypes, null);
            this.lueLeaveTypes.Enabled = false;
            this.lueLeaveTypes.Location = new System.Drawing.Point(105, 4);
            this.lueLeaveTypes.Name = "lueLeaveTypes";
            this.lueLeaveTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lueLeaveTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueLeaveTypes.Properties.DisplayMember = "CodeAndName";
            this.lueLeaveTypes.Properties.ShowHeader = false;
            this.lueLeaveTypes.Properties.ValueMember = "ID";
            this.lueLeaveTypes.Size = new System.Drawing.Size(313, 20);
            this.lueLeaveTypes.StyleController = this.layoutControl2;
            this.lueLeaveTypes.TabIndex = 4;
            this.lueLeaveTypes.Tag = "LeaveType";
            this.lueLeaveTypes.EditValueChanged += new System.EventHandler(this.LueLeaveTypesEditValueChanged);
            // 
            // spinCounter
            // 
            this.controlIdExtender.SetControlId(this.spinCounter, null);
            this.spinCounter.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinCounter.Location = new System.Drawing.Point(183, 60);
            this.spinCounter.MaximumSize = new System.Drawing.Size(60, 0);
            this.spinCounter.Name = "spinCounter";
            this.spinCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.spinCounter.Properties.Mask.EditMask = "N00";
            this.spinCounter.Properties.MaxValue = new decimal(new int[] {
            COUNTER_MAX,
            0,
            0,
            0});
            this.spinCounter.Size = new System.Drawing.Size(50, 20);
            this.spinCounter.StyleController = this.layoutControl2;
            this.spinCounter.TabIndex = 7;
            // 
            // layoutControlEmployee1
            // 
            this.layoutControlEmployee1.CustomizationFormText = "layoutControlEmployee1";
            this.layoutControlEmployee1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlEmployee1.GroupBordersVisible = false;
            this.layoutControlEmployee1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLeaveType,
            this.itemColorInCalendar,
            this.itemCounter,
            this.layoutControlItem1,
            this.itemHours,
            this.itemDays,
            this.emptySpaceItem4,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.itemUseCounter,
            this.emptySpaceItem1});
            this.layoutControlEmployee1.Name = "Root";
            this.layoutControlEmployee1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlEmployee1.Size = new System.Drawing.Size(422, 136);
            this.layoutControlEmployee1.TextVisible = false;
            // 
            // itemLeaveType
            // 
            this.itemLeaveType.Control = this.lueLeaveTypes;
            this.itemLeaveType.CustomizationFormText = "itemLeaveType";
            this.itemLeaveType.Location = new System.Drawing.Point(0, 0);
            this.itemLeaveType.Name = "itemLeaveType";
            this.itemLeaveType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLeaveType.Size = new System.Drawing.Size(422, 28);
            this.itemLeaveType.TextSize = new System.Drawing.Size(98, 13);
            // 
            // itemColorInCalendar
            // 
            this.itemColorInCalendar.Control = this.colorEditCalendar;
            this.itemColorInCalendar.CustomizationFormText = "itemColorInCalendar";
            this.itemColorInCalendar.Location = new System.Drawing.Point(0, 28);
            this.itemColorInCalendar.Name = "itemColorInCalendar";
            this.itemColorInCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemColorInCalendar.Size = new System.Drawing.Size(422, 28);
            this.itemColorInCalendar.TextSize = new System.Drawing.Size(98, 13);
            // 
            // itemUseCounter
            // 
            this.itemUseCounter.Control = this.checkUseCounter;
            this.itemUseCounter.Location = new System.Drawing.Point(0, 56);
            this.itemUseCounter.MinSize = new System.Drawing.Size(115, 28);
            this.itemUseCounter.Name = "itemUseCounter";
            this.itemUseCounter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemUseCounter.Size = new System.Drawing.Size(115, 28);
            this.itemUseCounter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemUseCounter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemUseCounter.TextSize = new System.Drawing.Size(0, 0);
            this.itemUseCounter.TextToControlDistance = 0;
            this.itemUseCounter.TextVisible = false;
            // 
            // itemCounter
            // 
            this.itemCounter.Control = this.spinCounter;
            this.itemCounter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCounter.CustomizationFormText = "itemHourCount";
            this.itemCounter.Location = new System.Drawing.Point(115, 56);
            this.itemCounter.MinSize = new System.Drawing.Size(122, 28);
            this.itemCounter.Name = "itemCounter";
            this.itemCounter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCounter.Size = new System.Drawing.Size(122, 28);
            this.itemCounter.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemCounter.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemCounter.TextSize = new System.Drawing.Size(59, 13);
            this.itemCounter.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labHours;
            this.layoutControlItem1.Location = new System.Drawing.Point(237, 56);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(39, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // itemHours
            // 
            this.itemHours.Control = this.spinHours;
            this.itemHours.Location = new System.Drawing.Point(0, 84);
            this.itemHours.Name = "itemHours";
            this.itemHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHours.Size = new System.Drawing.Size(121, 28);
            this.itemHours.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemHours.TextSize = new System.Drawing.Size(48, 13);
            this.itemHours.TextToControlDistance = 5;
            // 
            // itemDays
            // 
            this.itemDays.Control = this.spinDays;
            this.itemDays.CustomizationFormText = "itemDayCount";
            this.itemDays.Location = new System.Drawing.Point(160, 84);
            this.itemDays.Name = "itemDays";
            this.itemDays.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDays.Size = new System.Drawing.Size(117, 28);
            this.itemDays.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemDays.TextSize = new System.Drawing.Size(44, 13);
            this.itemDays.TextToControlDistance = 5;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(422, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelHours2;
            this.layoutControlItem2.Location = new System.Drawing.Point(121, 84);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(39, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelDays;
            this.layoutControlItem3.Location = new System.Drawing.Point(277, 84);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(145, 28);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "Employee information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "Employee external identifier:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem9";
            this.emptySpaceItem3.Size = new System.Drawing.Size(799, 80);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.CustomizationFormText = "Employee information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "Employee information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "Employee external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "Employee external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(276, 56);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(146, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmployeeLeaveConverterHoursIntoDaysEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeLeaveConverterHoursIntoDaysEditView";
            this.ParentHeight = 184;
            this.ParentWidth = 422;
            this.Size = new System.Drawing.Size(422, 184);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemUseCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
