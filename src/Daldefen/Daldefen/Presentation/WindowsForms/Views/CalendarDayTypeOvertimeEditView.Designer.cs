using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard;
using Dratara.Daldefen.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class CalendarDayTypeOvertimeEditView : EditView, ICalendarDayTypeOvertimeEditView
    {
        #region Constructors

        public CalendarDayTypeOvertimeEditView()
        {
            InitializeComponent();

            InitializeEventHandlers();

            HideControls();

            SetReadOnly();
        }

        private void HideControls()
        {
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void SetReadOnly()
        {
            this.cmbOvertimeCountType.Properties.Buttons.Clear();
            this.cmbOvertimeCountType.Properties.ReadOnly = true;
        }
        #endregion

        #region Initialize Event Handlers

        private void InitializeEventHandlers()
        {
            this.checkIsAcceptable.EditValueChanged += CheckIsAcceptable_EditValueChanged;
        }

        private void CheckIsAcceptable_EditValueChanged(object sender, EventArgs e)
        {
            if (IsAcceptable)
                CustomizeControlsForAcceptOvertimeCountType();
            else
                CustomizeControlsForStandardOvertimeCountTime();
        }

        #endregion

        #region Override Methods

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case CommandCodes.OK:
                    this.btnOK.Enabled = commandState == CommandState.Enabled;
                    this.btnOK.Visible = commandState != CommandState.Invisible;
                    break;
                case CommandCodes.Cancel:
                    //skeep this command
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            this.lueAttendanceTypes.EditValue = null;
            this.lueAttendanceTypeAfterReject.EditValue = null;
            this.timeEditFrom.EditValue = null;
            this.timeEditTo.EditValue = null;
            this.cmbOvertimeCountType.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = this.lueAttendanceTypes;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult
                        , this.timeEditFrom
                        , this.timeEditTo
                        , this.lueAttendanceTypes
                        , this.lueAttendanceTypeAfterReject);
        }

        protected override void ShowErrors(ValidationResult validationResult, params Control[] controls)
        {
            base.ShowErrors(validationResult, controls);

            ShowError(ValidationResultHelper.ConvertToContentMessages(validationResult, controls));
        }

        #endregion

        #region ICalendarDayTypeOvertimeEditView Members

        public new ICalendarDayTypeOvertimeEditViewEvents EventsHandler
        {
            get { return (ICalendarDayTypeOvertimeEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        public void FillControls(CalendarDayTypeOvertime calendarDayTypeOvertime)
        {
            this.lueAttendanceTypeAfterReject.EditValue = calendarDayTypeOvertime.RejectedAttendanceTypeID;
            this.lueAttendanceTypes.EditValue = calendarDayTypeOvertime.AttendanceTypeID;
            this.timeEditFrom.EditValue = calendarDayTypeOvertime.From == null ? null : calendarDayTypeOvertime.From.ToTimeSpan();
            this.timeEditTo.EditValue = calendarDayTypeOvertime.To == null ? null : calendarDayTypeOvertime.To.ToTimeSpan();
            this.cmbOvertimeCountType.EditValue = calendarDayTypeOvertime.OvertimeCountType;
            this.checkIsAcceptable.EditValue = calendarDayTypeOvertime.IsAcceptable;
        }

        public void FillRejectedAttendanceTypes(System.Collections.Generic.IList<RangeAttendanceType> types)
        {
            this.lueAttendanceTypeAfterReject.Properties.DataSource = types;
        }

        public void FillAttendanceTypes(System.Collections.Generic.IList<OvertimeType> types)
        {
            this.lueAttendanceTypes.Properties.DataSource = types;
        }

        public void FillOvertimeCountTypes(System.Collections.Generic.IList<ListItem> overtimeCountTypes)
        {
            this.cmbOvertimeCountType.AddItemsFromListItems(overtimeCountTypes, typeof(byte), false);
        }

        public void CustomizeControlsForStandardOvertimeCountTime()
        {
            this.Parent.Height = 230;
            this.itemAttendanceType.Text = this.LabelAttendanceType;
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void CustomizeControlsForAcceptOvertimeCountType()
        {
            this.Parent.Height = 250;
            this.itemAttendanceType.Text = this.LabelAttendanceTypeAfterAccept;
            this.itemAttendanceTypeAfterReject.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        public int? AttendanceTypeID
        {
            get { return this.lueAttendanceTypes.EditValue.AsNullableIntValue(); }
        }

        public int? RejectedAttendanceTypeID
        {
            get { return this.lueAttendanceTypeAfterReject.EditValue.AsNullableIntValue(); }
        }

        public byte OvertimeCountType
        {
            get { return this.cmbOvertimeCountType.EditValue.AsByteValue(); }
        }

        public bool IsAcceptable
        {
            get { return this.checkIsAcceptable.Checked; }
        }

        public TimeValue From
        {
            get { return TimeValue.FromTimeSpan(this.timeEditFrom.Time.TimeOfDay); }
        }

        public TimeValue To
        {
            get { return TimeValue.FromTimeSpan(this.timeEditTo.Time.TimeOfDay); }
        }

        public void OnTestCommand()
        {
            if (EventsHandler != null)
                EventsHandler.OnTestCommand();
        }

        #endregion

        public string LabelAttendanceType { get; set; }

        public string LabelAttendanceTypeAfterAccept { get; set; }
        

        public string LabelAttendanceTypeAfterReject
        {
            set { this.itemAttendanceTypeAfterReject.Text = this.itemAttendanceTypeAfterReject.CustomizationFormText = value; }
        }

        public string LabelOvertimeCountType
        {
            set { this.itemOvertimeCountType.Text = this.itemOvertimeCountType.CustomizationFormText = value; }
        }

        public string LabelIsAcceptable
        {
            set { this.checkIsAcceptable.Text = this.itemIsAcceptable.CustomizationFormText = value; }
        }

        public string LabelFrom
        {
            set { this.itemFrom.Text = this.itemFrom.CustomizationFormText = value; }
        }

        public string LabelTo
        {
            set { this.itemTo.Text = this.itemTo.CustomizationFormText = value; }
        }

        public string ComboBoxAttendanceTypeNullText
        {
            set { this.lueAttendanceTypes.Properties.NullText = this.lueAttendanceTypeAfterReject.Properties.NullText = value; }
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dratara.Daldefen.Presentation.WindowsForms.Views.CalendarDayTypeOvertimeEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbOvertimeCountType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.timeEditTo = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFrom = new DevExpress.XtraEditors.TimeEdit();
            this.lueAttendanceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.lueAttendanceTypeAfterReject = new DevExpress.XtraEditors.LookUpEdit();
            this.checkIsAcceptable = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlCalendarDayType1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemOvertimeCountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAttendanceTypeAfterReject = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemIsAcceptable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOvertimeCountType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypeAfterReject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsAcceptable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOvertimeCountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceTypeAfterReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAcceptable)).BeginInit();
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
            this.btnOK.Location = new System.Drawing.Point(252, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(342, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 182);
            this.layoutControlBase.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControlBase.Size = new System.Drawing.Size(430, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(430, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(250, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(250, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(340, 0);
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(430, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbOvertimeCountType);
            this.layoutControl2.Controls.Add(this.timeEditTo);
            this.layoutControl2.Controls.Add(this.timeEditFrom);
            this.layoutControl2.Controls.Add(this.lueAttendanceTypes);
            this.layoutControl2.Controls.Add(this.lueAttendanceTypeAfterReject);
            this.layoutControl2.Controls.Add(this.checkIsAcceptable);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlCalendarDayType1;
            this.layoutControl2.Size = new System.Drawing.Size(430, 162);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbOvertimeCountType
            // 
            this.controlIdExtender.SetControlId(this.cmbOvertimeCountType, null);
            this.cmbOvertimeCountType.Location = new System.Drawing.Point(160, 60);
            this.cmbOvertimeCountType.Name = "cmbOvertimeCountType";
            this.cmbOvertimeCountType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOvertimeCountType.Size = new System.Drawing.Size(164, 20);
            this.cmbOvertimeCountType.StyleController = this.layoutControl2;
            this.cmbOvertimeCountType.TabIndex = 7;
            this.cmbOvertimeCountType.Tag = "OvertimeCountType";
            // 
            // timeEditTo
            // 
            this.controlIdExtender.SetControlId(this.timeEditTo, null);
            this.timeEditTo.EditValue = new System.DateTime(2014, 2, 21, 0, 0, 0, 0);
            this.timeEditTo.Location = new System.Drawing.Point(160, 118);
            this.timeEditTo.Name = "timeEditTo";
            this.timeEditTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditTo.Properties.Appearance.Options.UseFont = true;
            this.timeEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditTo.Properties.EditValueChangedDelay = 5000;
            this.timeEditTo.Properties.Mask.EditMask = "HH:mm";
            this.timeEditTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditTo.Size = new System.Drawing.Size(266, 20);
            this.timeEditTo.StyleController = this.layoutControl2;
            this.timeEditTo.TabIndex = 6;
            this.timeEditTo.Tag = "To";
            // 
            // timeEditFrom
            // 
            this.controlIdExtender.SetControlId(this.timeEditFrom, null);
            this.timeEditFrom.EditValue = new System.DateTime(2014, 2, 21, 0, 0, 0, 0);
            this.timeEditFrom.Location = new System.Drawing.Point(160, 90);
            this.timeEditFrom.Name = "timeEditFrom";
            this.timeEditFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditFrom.Properties.Appearance.Options.UseFont = true;
            this.timeEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFrom.Properties.EditValueChangedDelay = 5000;
            this.timeEditFrom.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFrom.Size = new System.Drawing.Size(266, 20);
            this.timeEditFrom.StyleController = this.layoutControl2;
            this.timeEditFrom.TabIndex = 5;
            this.timeEditFrom.Tag = "From";
            // 
            // lueAttendanceTypes
            // 
            this.controlIdExtender.SetControlId(this.lueAttendanceTypes, null);
            this.lueAttendanceTypes.Location = new System.Drawing.Point(160, 4);
            this.lueAttendanceTypes.Name = "lueAttendanceTypes";
            this.lueAttendanceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAttendanceTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueAttendanceTypes.Properties.DisplayMember = "CodeAndName";
            this.lueAttendanceTypes.Properties.ShowHeader = false;
            this.lueAttendanceTypes.Properties.ValueMember = "ID";
            this.lueAttendanceTypes.Size = new System.Drawing.Size(266, 20);
            this.lueAttendanceTypes.StyleController = this.layoutControl2;
            this.lueAttendanceTypes.TabIndex = 4;
            this.lueAttendanceTypes.Tag = "AttendanceType";
            // 
            // lueAttendanceTypeAfterReject
            // 
            this.controlIdExtender.SetControlId(this.lueAttendanceTypeAfterReject, null);
            this.lueAttendanceTypeAfterReject.Location = new System.Drawing.Point(160, 32);
            this.lueAttendanceTypeAfterReject.Name = "lueAttendanceTypeAfterReject";
            this.lueAttendanceTypeAfterReject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAttendanceTypeAfterReject.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueAttendanceTypeAfterReject.Properties.DisplayMember = "CodeAndName";
            this.lueAttendanceTypeAfterReject.Properties.ShowHeader = false;
            this.lueAttendanceTypeAfterReject.Properties.ValueMember = "ID";
            this.lueAttendanceTypeAfterReject.Size = new System.Drawing.Size(266, 20);
            this.lueAttendanceTypeAfterReject.StyleController = this.layoutControl2;
            this.lueAttendanceTypeAfterReject.TabIndex = 4;
            this.lueAttendanceTypeAfterReject.Tag = "AttendanceTypeAfterReject";
            // 
            // checkIsAcceptable
            // 
            this.checkIsAcceptable.AutoSizeInLayoutControl = true;
            this.controlIdExtender.SetControlId(this.checkIsAcceptable, null);
            this.checkIsAcceptable.Location = new System.Drawing.Point(337, 61);
            this.checkIsAcceptable.Name = "checkIsAcceptable";
            this.checkIsAcceptable.Properties.AutoWidth = true;
            this.checkIsAcceptable.Properties.Caption = "Is Acceptable";
            this.checkIsAcceptable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkIsAcceptable.Size = new System.Drawing.Size(88, 20);
            this.checkIsAcceptable.StyleController = this.layoutControl2;
            this.checkIsAcceptable.TabIndex = 28;
            // 
            // layoutControlCalendarDayType1
            // 
            this.layoutControlCalendarDayType1.CustomizationFormText = "layoutControlCalendarDayType1";
            this.layoutControlCalendarDayType1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlCalendarDayType1.GroupBordersVisible = false;
            this.layoutControlCalendarDayType1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFrom,
            this.itemOvertimeCountType,
            this.itemTo,
            this.itemAttendanceTypeAfterReject,
            this.itemIsAcceptable,
            this.itemAttendanceType});
            this.layoutControlCalendarDayType1.Name = "layoutControlCalendarDayType1";
            this.layoutControlCalendarDayType1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlCalendarDayType1.Size = new System.Drawing.Size(430, 162);
            this.layoutControlCalendarDayType1.TextVisible = false;
            // 
            // itemAttendanceType
            // 
            this.itemAttendanceType.Control = this.lueAttendanceTypes;
            this.itemAttendanceType.CustomizationFormText = "itemAttendanceType";
            this.itemAttendanceType.Location = new System.Drawing.Point(0, 0);
            this.itemAttendanceType.Name = "itemAttendanceType";
            this.itemAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttendanceType.Size = new System.Drawing.Size(430, 28);
            this.itemAttendanceType.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemFrom
            // 
            this.itemFrom.Control = this.timeEditFrom;
            this.itemFrom.CustomizationFormText = "itemFrom";
            this.itemFrom.Location = new System.Drawing.Point(0, 86);
            this.itemFrom.Name = "itemFrom";
            this.itemFrom.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFrom.Size = new System.Drawing.Size(430, 28);
            this.itemFrom.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemOvertimeCountType
            // 
            this.itemOvertimeCountType.Control = this.cmbOvertimeCountType;
            this.itemOvertimeCountType.CustomizationFormText = "itemOvertimeCountType";
            this.itemOvertimeCountType.Location = new System.Drawing.Point(0, 56);
            this.itemOvertimeCountType.Name = "itemOvertimeCountType";
            this.itemOvertimeCountType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemOvertimeCountType.Size = new System.Drawing.Size(328, 30);
            this.itemOvertimeCountType.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemTo
            // 
            this.itemTo.Control = this.timeEditTo;
            this.itemTo.CustomizationFormText = "itemTo";
            this.itemTo.Location = new System.Drawing.Point(0, 114);
            this.itemTo.Name = "itemTo";
            this.itemTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTo.Size = new System.Drawing.Size(430, 48);
            this.itemTo.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemAttendanceTypeAfterReject
            // 
            this.itemAttendanceTypeAfterReject.Control = this.lueAttendanceTypeAfterReject;
            this.itemAttendanceTypeAfterReject.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAttendanceTypeAfterReject.CustomizationFormText = "itemOvertimeTypeAfterReject";
            this.itemAttendanceTypeAfterReject.Location = new System.Drawing.Point(0, 28);
            this.itemAttendanceTypeAfterReject.Name = "itemAttendanceTypeAfterReject";
            this.itemAttendanceTypeAfterReject.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAttendanceTypeAfterReject.Size = new System.Drawing.Size(430, 28);
            this.itemAttendanceTypeAfterReject.Text = "itemOvertimeTypeAfterReject";
            this.itemAttendanceTypeAfterReject.TextSize = new System.Drawing.Size(144, 13);
            // 
            // itemIsAcceptable
            // 
            this.itemIsAcceptable.Control = this.checkIsAcceptable;
            this.itemIsAcceptable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemIsAcceptable.CustomizationFormText = "itemNightHoursx";
            this.itemIsAcceptable.Location = new System.Drawing.Point(328, 56);
            this.itemIsAcceptable.Name = "itemIsAcceptable";
            this.itemIsAcceptable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.itemIsAcceptable.Size = new System.Drawing.Size(102, 30);
            this.itemIsAcceptable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemIsAcceptable.Text = "itemDailyExceedanceIsAcceptable";
            this.itemIsAcceptable.TextSize = new System.Drawing.Size(0, 0);
            this.itemIsAcceptable.TextVisible = false;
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
            this.layoutControlItem11.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem11.Text = "CalendarDayType information reference:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem10.Text = "CalendarDayType external identifier:";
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
            this.layoutControlItem9.CustomizationFormText = "CalendarDayType information reference:";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem11";
            this.layoutControlItem9.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem9.Text = "CalendarDayType information reference:";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.CustomizationFormText = "CalendarDayType external identifier:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem10";
            this.layoutControlItem12.Size = new System.Drawing.Size(460, 24);
            this.layoutControlItem12.Text = "CalendarDayType external identifier:";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // CalendarDayTypeOvertimeEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "CalendarDayTypeOvertimeEditView";
            this.ParentHeight = 210;
            this.ParentWidth = 430;
            this.Size = new System.Drawing.Size(430, 210);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbOvertimeCountType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAttendanceTypeAfterReject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsAcceptable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCalendarDayType1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemOvertimeCountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAttendanceTypeAfterReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemIsAcceptable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Fields

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlCalendarDayType1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TimeEdit timeEditTo;
        private DevExpress.XtraEditors.TimeEdit timeEditFrom;
        private DevExpress.XtraEditors.LookUpEdit lueAttendanceTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemAttendanceType;
        private DevExpress.XtraLayout.LayoutControlItem itemFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemTo;
        private ImageComboBoxEdit cmbOvertimeCountType;
        private DevExpress.XtraLayout.LayoutControlItem itemOvertimeCountType;
        private LookUpEdit lueAttendanceTypeAfterReject;
        private DevExpress.XtraLayout.LayoutControlItem itemAttendanceTypeAfterReject;
        private CheckEdit checkIsAcceptable;
        private DevExpress.XtraLayout.LayoutControlItem itemIsAcceptable;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
