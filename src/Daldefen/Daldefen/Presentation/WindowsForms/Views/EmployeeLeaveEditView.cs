/*
 * Implements a DevExpress Windows Forms edit view for one employee leave record, with a leave-type
 * lookup, a read-only calendar color, day and hour counts, and a day-to-hours converter.
 * FillControls loads an EmployeeLeave into the editors, and the read-only properties read the
 * edited values back through ConversionHelper. While the converter checkbox is on, changing the
 * day count, the hours-per-day spinner or the checkbox itself recomputes the hour count as days
 * times hours per day. Choosing a leave type copies that type's color into the color editor, and
 * the Label setters supply the captions.
 */
using DevExpress.XtraEditors.Controls;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Daldefen.Application.Views.StandardView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraPrinting;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.Utils;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class EmployeeLeaveEditView : EditView, IEmployeeLeaveEditView, IEmployeeLeaveEditViewEvents
    {
		#region Fields

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlEmployee1;
        private EmptySpaceItem emptySpaceItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem10;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem12;
        private LookUpEdit lueLeaveTypes;
        private LayoutControlItem itemLeaveType;
        private SpinEdit spinDayCount;
        private ColorEdit colorEditCalendar;
        private LayoutControlItem itemColorInCalendar;
        private LayoutControlItem itemDayCount;
        private SpinEdit spinHourCount;
        private LayoutControlItem itemHourCount;
        private EmptySpaceItem emptySpaceItem4;
        private SpinEdit spinCounter;
        private LayoutControlItem itemCounter;
        private LabelControl labHours;
        private CheckEdit checkUseCounter;
        private LayoutControlItem itemUseCounter;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private IContainer components = null;

        /// <summary>
        /// These bounds are used by SpinCounter_EditValueChanging; the designer also caps
        /// spinCounter's MaxValue at 100.
        /// </summary>
        private const int COUNTER_MIN = 0;
        private const int COUNTER_MAX = 100;
		#endregion Fields



		#region Constructors

		public EmployeeLeaveEditView()
			: base()
		{ 
            InitializeComponent();
            // Handlers are attached after InitializeComponent, so the designer's starting values
            // (counter 8, checkbox checked) do not trigger a recalculation during construction.
            InitializeEventHandlers();
        }

        private void InitializeEventHandlers()
        {
            spinCounter.EditValueChanged += SpinCounter_EditValueChanged;
            spinDayCount.EditValueChanged += SpinDayCount_EditValueChanged;
            checkUseCounter.EditValueChanged += CheckUseCounter_EditValueChanged;
            spinCounter.EditValueChanging += SpinCounter_EditValueChanging;
        }

        void SpinCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        void SpinDayCount_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        void CheckUseCounter_EditValueChanged(object sender, EventArgs e)
        {
            CalculateDayToHours();
        }

        /// <summary>
        /// For example, 3 days at 8 hours per day sets the hour count to 24; with the converter
        /// off, the hour count keeps whatever was typed or loaded.
        /// </summary>
        void CalculateDayToHours()
        {
            if (UseConverter)
                spinHourCount.EditValue = DayCount * ConverterNumberOfHoursPerDay;
        }

        /// <summary>
        /// Setting Cancel rejects the new value and keeps the previous one, so typed or spun values
        /// above 100 or below 0 never reach the editor.
        /// </summary>
        void SpinCounter_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int newValue = ConversionHelper.ToIntValue(e.NewValue, COUNTER_MIN);
            if (newValue > COUNTER_MAX || newValue < 0)
                e.Cancel = true;
        }

        void LueLeaveTypesEditValueChanged(object sender, EventArgs e)
        {
            AdjustViewLeaveType();
        }

        /// <summary>
        /// GetSelectedDataRow gives the bound AbsenceType object; when nothing matches it is null
        /// and the color editor keeps its current value.
        /// </summary>
        void AdjustViewLeaveType()
        {
            var leaveType = lueLeaveTypes.GetSelectedDataRow() as AbsenceType;
            if (leaveType != null) colorEditCalendar.EditValue = leaveType.Color;

        }


		#endregion Constructors



		#region Methods

        /// <summary>
        /// For code 2014, Hidden hides the OK button, Disabled shows it greyed out, and Enabled
        /// shows it active. Code 1 is swallowed here so the base class never handles it.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
		{
			switch (command.CommandCode)
            {
                case 2014:
                    btnOK.Enabled = commandState == CommandState.Enabled;
                    btnOK.Visible = commandState != CommandState.Hidden;
                    break;

                case 1:
                    break;

                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
		}

        /// <summary>
        /// Only the lookup, color and day count are reset; the hour count, hours-per-day spinner
        /// and converter checkbox keep their values.
        /// </summary>
        public override void ClearControls()
        {
            lueLeaveTypes.EditValue = null;
            colorEditCalendar.EditValue = null;
            spinDayCount.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = lueLeaveTypes;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, lueLeaveTypes);
        }

        /// <summary>
        /// The getter casts whatever the base class holds, so it throws InvalidCastException if a
        /// handler of another type was stored there.
        /// </summary>
        public IEmployeeLeaveEditViewEvents EventsHandler
        {
            get => (IEmployeeLeaveEditViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        /// <summary>
        /// Each assignment can fire EditValueChanged and recalculate on partly loaded values, so
        /// the final two calls re-sync the color and the hours once everything is loaded. With
        /// UseConverter true, a stored HourCount is replaced, e.g. 2 days at 7 hours gives 14.
        /// LeaveTypeID.Value throws if the leave has no type.
        /// </summary>
        public void FillControls(EmployeeLeave employeeLeave)
        {
            checkUseCounter.Checked = employeeLeave.UseConverter;
            lueLeaveTypes.EditValue = employeeLeave.LeaveTypeID.Value;
            spinDayCount.EditValue = employeeLeave.DayCount;
            spinHourCount.EditValue = employeeLeave.HourCount;
            spinCounter.EditValue = employeeLeave.ConverterNumberOfHoursPerDay;
            AdjustViewLeaveType();
            CalculateDayToHours();
        }

        /// <summary>
        /// The lookup matches rows by their ID property (ValueMember) and shows CodeAndName, so
        /// these objects must expose both.
        /// </summary>
        public void FillAbsenceTypes(IList<AbsenceType> absenceTypes)
        {
            lueLeaveTypes.Properties.DataSource = absenceTypes;
        }

		#endregion Methods

        #region IEmployeeLeaveEditView
        /// <summary>
        /// Reads the lookup's value, which is the selected row's ID.
        /// </summary>
        public int? AbsenceTypeId
        {
            get { return ConversionHelper.AsNullableIntValue(lueLeaveTypes.EditValue); }
        }

        public int DayCount => ConversionHelper.AsIntValue(spinDayCount.EditValue);

        public int HourCount => ConversionHelper.AsIntValue(spinHourCount.EditValue);

        public int ConverterNumberOfHoursPerDay => ConversionHelper.AsIntValue(spinCounter.EditValue);

        public bool UseConverter => ConversionHelper.AsBooleanValue(checkUseCounter.EditValue);

        /// <summary>
        /// Forwards to the events handler and does nothing when no handler is set.
        /// </summary>
        public void OnTestCommand()
        {
            this.EventsHandler?.OnTestCommand();
        }

        #endregion

        /// <summary>
        /// Writing CustomizationFormText too keeps the caption in the layout customization form the
        /// same as the visible one.
        /// </summary>
        public string LabelLeaveType
        {
            set { itemLeaveType.Text = itemLeaveType.CustomizationFormText = value; }
        }

        public string LabelColorInCalendar
        {
            set { itemColorInCalendar.Text = itemColorInCalendar.CustomizationFormText = value; }
        }

        public string LabelDayCount
        {
            set { itemDayCount.Text = itemDayCount.CustomizationFormText = value; }
        }

        public string LabelHourCount
        {
            set { itemHourCount.Text = itemHourCount.CustomizationFormText = value; }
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
            set { itemCounter.Text = value; }
        }

        public string LabelHours
        {
            set { labHours.Text = value; }
        }

        #region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container before the base class releases its own
			// resources.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Sets the starting state: the hours-per-day spinner at 8 with a maximum of 100, the
		/// converter checkbox checked, and the lookup and color editor disabled. The lookup's
		/// EditValueChanged handler is wired here rather than in InitializeEventHandlers.
		/// </summary>
		private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = 
	new System.ComponentModel.ComponentResourceManager(typeof(EmployeeLeaveEditView));
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.spinCounter = new DevExpress.XtraEditors.SpinEdit();
			this.labHours = new DevExpress.XtraEditors.LabelControl();
			this.checkUseCounter = new DevExpress.XtraEditors.CheckEdit();
			this.spinHourCount = new DevExpress.XtraEditors.SpinEdit();
			this.spinDayCount = new DevExpress.XtraEditors.SpinEdit();
			this.colorEditCalendar = new DevExpress.XtraEditors.ColorEdit();
			this.lueLeaveTypes = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlEmployee1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.itemLeaveType = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemColorInCalendar = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemDayCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemHourCount = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.itemCounter = new DevExpress.XtraLayout.LayoutControlItem();
			this.itemUseCounter = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
			this.layoutControlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDayCount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDayCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemUseCounter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnOK.Appearance.Options.UseBackColor = true;
			this.controlIdExtender.SetControlId(this.btnOK, null);
			this.btnOK.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image"));
			this.btnOK.Location = new System.Drawing.Point(197, 2);
			// 
			// btnCancel
			// 
			this.controlIdExtender.SetControlId(this.btnCancel, null);
			this.btnCancel.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image"));
			this.btnCancel.Location = new System.Drawing.Point(287, 2);
			// 
			// layoutControlBase
			// 
			this.layoutControlBase.AllowCustomization = false;
			this.controlIdExtender.SetControlId(this.layoutControlBase, null);
			this.layoutControlBase.Location = new System.Drawing.Point(0, 149);
			this.layoutControlBase.Size = new System.Drawing.Size(375, 28);
			this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
			this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
			// 
			// lblError
			// 
			this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
			this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
			this.lblError.Appearance.Image = (System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image"));
			this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblError.Appearance.ImageIndex = 0;
			this.lblError.Appearance.Options.UseBackColor = true;
			this.lblError.Appearance.Options.UseForeColor = true;
			this.lblError.Appearance.Options.UseImage = true;
			this.lblError.Appearance.Options.UseImageAlign = true;
			this.lblError.Appearance.Options.UseImageIndex = true;
			this.lblError.Appearance.Options.UseImageList = true;
			this.lblError.Size = new System.Drawing.Size(375, 20);
			// 
			// layoutControl2
			// 
			this.controlIdExtender.SetControlId(this.layoutControl2, null);
			this.layoutControl2.Controls.Add(this.labHours);
			this.layoutControl2.Controls.Add(this.checkUseCounter);
			this.layoutControl2.Controls.Add(this.spinHourCount);
			this.layoutControl2.Controls.Add(this.spinDayCount);
			this.layoutControl2.Controls.Add(this.colorEditCalendar);
			this.layoutControl2.Controls.Add(this.lueLeaveTypes);
			this.layoutControl2.Controls.Add(this.spinCounter);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 20);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlEmployee1;
			this.layoutControl2.Size = new System.Drawing.Size(375, 129);
			this.layoutControl2.TabIndex = 1;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// spinCounter
			// 
			this.controlIdExtender.SetControlId(this.spinCounter, null);
			this.spinCounter.EditValue = new decimal(new int[] {8, 0, 0, 0});
			this.spinCounter.Location = new System.Drawing.Point(274, 56);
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
			this.spinCounter.StyleController = this.layoutControl2;
			this.spinCounter.TabIndex = 7;
			// 
			// labHours
			// 
			this.controlIdExtender.SetControlId(this.labHours, null);
			this.labHours.Location = new System.Drawing.Point(338, 54);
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
			this.checkUseCounter.Location = new System.Drawing.Point(171, 30);
			this.checkUseCounter.Name = "checkUseCounter";
			this.checkUseCounter.Properties.Caption = "checkUseCounter";
			this.checkUseCounter.Size = new System.Drawing.Size(202, 20);
			this.checkUseCounter.StyleController = this.layoutControl2;
			this.checkUseCounter.TabIndex = 8;
			// 
			// spinHourCount
			// 
			this.controlIdExtender.SetControlId(this.spinHourCount, null);
			this.spinHourCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinHourCount.Location = new System.Drawing.Point(105, 88);
			this.spinHourCount.Name = "spinHourCount";
			this.spinHourCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinHourCount.Properties.Mask.EditMask = "N00";
			this.spinHourCount.Size = new System.Drawing.Size(50, 20);
			this.spinHourCount.StyleController = this.layoutControl2;
			this.spinHourCount.TabIndex = 7;
			// 
			// spinDayCount
			// 
			this.controlIdExtender.SetControlId(this.spinDayCount, null);
			this.spinDayCount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinDayCount.Location = new System.Drawing.Point(105, 60);
			this.spinDayCount.Name = "spinDayCount";
			this.spinDayCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinDayCount.Properties.IsFloatValue = false;
			this.spinDayCount.Properties.Mask.EditMask = "N00";
			this.spinDayCount.Size = new System.Drawing.Size(50, 20);
			this.spinDayCount.StyleController = this.layoutControl2;
			this.spinDayCount.TabIndex = 6;
			// 
			// colorEditCalendar
			// 
			this.controlIdExtender.SetControlId(this.colorEditCalendar, null);
			this.colorEditCalendar.EditValue = System.Drawing.Color.Empty;
			this.colorEditCalendar.Enabled = false;
			this.colorEditCalendar.Location = new System.Drawing.Point(105, 32);
			this.colorEditCalendar.Name = "colorEditCalendar";
			this.colorEditCalendar.Properties.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colorEditCalendar.Size = new System.Drawing.Size(50, 20);
			this.colorEditCalendar.StyleController = this.layoutControl2;
			this.colorEditCalendar.TabIndex = 5;
			// 
			// lueLeaveTypes
			// 
			this.controlIdExtender.SetControlId(this.lueLeaveTypes, null);
			this.lueLeaveTypes.Enabled = false;
			this.lueLeaveTypes.Location = new System.Drawing.Point(105, 4);
			this.lueLeaveTypes.Name = "lueLeaveTypes";
			this.lueLeaveTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lueLeaveTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
			this.lueLeaveTypes.Properties.DisplayMember = "CodeAndName";
			this.lueLeaveTypes.Properties.ShowHeader = false;
			this.lueLeaveTypes.Properties.ValueMember = "ID";
			this.lueLeaveTypes.Size = new System.Drawing.Size(266, 20);
			this.lueLeaveTypes.StyleController = this.layoutControl2;
			this.lueLeaveTypes.TabIndex = 4;
			this.lueLeaveTypes.Tag = "LeaveType";
			this.lueLeaveTypes.EditValueChanged += new System.EventHandler(this.LueLeaveTypesEditValueChanged);
			// 
			// layoutControlEmployee1
			// 
			this.layoutControlEmployee1.CustomizationFormText = "layoutControlEmployee1";
			this.layoutControlEmployee1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlEmployee1.GroupBordersVisible = false;
			this.layoutControlEmployee1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLeaveType,
            this.itemColorInCalendar,
            this.itemDayCount,
            this.itemHourCount,
            this.emptySpaceItem4,
            this.itemCounter,
            this.itemUseCounter,
            this.emptySpaceItem1,
            this.layoutControlItem1});
			this.layoutControlEmployee1.Name = "Root";
			this.layoutControlEmployee1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlEmployee1.Size = new System.Drawing.Size(375, 129);
			this.layoutControlEmployee1.TextVisible = false;
			// 
			// itemLeaveType
			// 
			this.itemLeaveType.Control = this.lueLeaveTypes;
			this.itemLeaveType.CustomizationFormText = "itemLeaveType";
			this.itemLeaveType.Location = new System.Drawing.Point(0, 0);
			this.itemLeaveType.Name = "itemLeaveType";
			this.itemLeaveType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemLeaveType.Size = new System.Drawing.Size(375, 28);
			this.itemLeaveType.TextSize = new System.Drawing.Size(98, 13);
			// 
			// itemColorInCalendar
			// 
			this.itemColorInCalendar.Control = this.colorEditCalendar;
			this.itemColorInCalendar.CustomizationFormText = "itemColorInCalendar";
			this.itemColorInCalendar.Location = new System.Drawing.Point(0, 28);
			this.itemColorInCalendar.Name = "itemColorInCalendar";
			this.itemColorInCalendar.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemColorInCalendar.Size = new System.Drawing.Size(159, 28);
			this.itemColorInCalendar.TextSize = new System.Drawing.Size(98, 13);
			// 
			// itemDayCount
			// 
			this.itemDayCount.Control = this.spinDayCount;
			this.itemDayCount.CustomizationFormText = "itemDayCount";
			this.itemDayCount.Location = new System.Drawing.Point(0, 56);
			this.itemDayCount.Name = "itemDayCount";
			this.itemDayCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemDayCount.Size = new System.Drawing.Size(159, 28);
			this.itemDayCount.TextSize = new System.Drawing.Size(98, 13);
			// 
			// itemHourCount
			// 
			this.itemHourCount.Control = this.spinHourCount;
			this.itemHourCount.Location = new System.Drawing.Point(0, 84);
			this.itemHourCount.Name = "itemHourCount";
			this.itemHourCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemHourCount.Size = new System.Drawing.Size(159, 45);
			this.itemHourCount.TextSize = new System.Drawing.Size(98, 13);
			// 
			// emptySpaceItem4
			// 
			this.emptySpaceItem4.AllowHotTrack = false;
			this.emptySpaceItem4.Location = new System.Drawing.Point(159, 28);
			this.emptySpaceItem4.Name = "emptySpaceItem4";
			this.emptySpaceItem4.Size = new System.Drawing.Size(10, 101);
			this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
			// 
			// itemCounter
			// 
			this.itemCounter.Control = this.spinCounter;
			this.itemCounter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
			this.itemCounter.CustomizationFormText = "itemHourCount";
			this.itemCounter.Location = new System.Drawing.Point(169, 52);
			this.itemCounter.Name = "itemCounter";
			this.itemCounter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
			this.itemCounter.Size = new System.Drawing.Size(167, 28);
			this.itemCounter.Text = "itemCounter";
			this.itemCounter.TextSize = new System.Drawing.Size(98, 13);
			// 
			// itemUseCounter
			// 
			this.itemUseCounter.Control = this.checkUseCounter;
			this.itemUseCounter.Location = new System.Drawing.Point(169, 28);
			this.itemUseCounter.Name = "itemUseCounter";
			this.itemUseCounter.Size = new System.Drawing.Size(206, 24);
			this.itemUseCounter.TextSize = new System.Drawing.Size(0, 0);
			this.itemUseCounter.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(169, 80);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(206, 49);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.labHours;
			this.layoutControlItem1.Location = new System.Drawing.Point(336, 52);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(39, 28);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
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
			// EmployeeLeaveEditView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.controlIdExtender.SetControlId(this, null);
			this.Controls.Add(this.layoutControl2);
			this.Name = "EmployeeLeaveEditView";
			this.ParentHeight = 177;
			this.ParentWidth = 375;
			this.Size = new System.Drawing.Size(375, 177);
			this.Controls.SetChildIndex(this.layoutControlBase, 0);
			this.Controls.SetChildIndex(this.lblError, 0);
			this.Controls.SetChildIndex(this.layoutControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
			this.layoutControlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinDayCount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemDayCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemUseCounter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

        #endregion
    }
}
