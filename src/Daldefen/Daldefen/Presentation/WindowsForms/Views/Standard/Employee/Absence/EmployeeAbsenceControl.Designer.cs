namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.Absence
{
    partial class EmployeeAbsenceControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbEmployee = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.cmbSelectedDates = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.txtComment = new DevExpress.XtraEditors.TextEdit();
            this.teTotalTime = new DevExpress.XtraEditors.TimeEdit();
            this.radioDaysOrHours = new DevExpress.XtraEditors.RadioGroup();
            this.lueAbsenceTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.deStartDate = new DevExpress.XtraEditors.DateEdit();
            this.deEndDate = new DevExpress.XtraEditors.DateEdit();
            this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDaysOrHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemAbsenceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTotalTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemComment = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSelectedDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectedDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDaysOrHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAbsenceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaysOrHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectedDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbEmployee);
            this.layoutControl1.Controls.Add(this.cmbSelectedDates);
            this.layoutControl1.Controls.Add(this.txtComment);
            this.layoutControl1.Controls.Add(this.teTotalTime);
            this.layoutControl1.Controls.Add(this.radioDaysOrHours);
            this.layoutControl1.Controls.Add(this.lueAbsenceTypes);
            this.layoutControl1.Controls.Add(this.deStartDate);
            this.layoutControl1.Controls.Add(this.deEndDate);
            this.layoutControl1.Controls.Add(this.teStartTime);
            this.layoutControl1.Controls.Add(this.teEndTime);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(802, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(400, 247);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.EditValue = "";
            this.cmbEmployee.Location = new System.Drawing.Point(106, 67);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmployee.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("<Null>", "UserFriendlyName")});
            this.cmbEmployee.Size = new System.Drawing.Size(263, 20);
            this.cmbEmployee.StyleController = this.layoutControl1;
            this.cmbEmployee.TabIndex = 10;
            this.cmbEmployee.Tag = "Employee";
            // 
            // cmbSelectedDates
            // 
            this.cmbSelectedDates.EditValue = "";
            this.cmbSelectedDates.Location = new System.Drawing.Point(108, 149);
            this.cmbSelectedDates.Name = "cmbSelectedDates";
            this.cmbSelectedDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSelectedDates.Properties.Mask.EditMask = "d";
            this.cmbSelectedDates.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.cmbSelectedDates.Properties.SelectAllItemVisible = false;
            this.cmbSelectedDates.Size = new System.Drawing.Size(259, 20);
            this.cmbSelectedDates.StyleController = this.layoutControl1;
            this.cmbSelectedDates.TabIndex = 9;
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(108, 121);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(259, 20);
            this.txtComment.StyleController = this.layoutControl1;
            this.txtComment.TabIndex = 8;
            // 
            // teTotalTime
            // 
            this.teTotalTime.EditValue = new System.DateTime(2020, 5, 18, 0, 0, 0, 0);
            this.teTotalTime.Location = new System.Drawing.Point(108, 233);
            this.teTotalTime.Name = "teTotalTime";
            this.teTotalTime.Properties.Mask.EditMask = "t";
            this.teTotalTime.Properties.ReadOnly = true;
            this.teTotalTime.Size = new System.Drawing.Size(79, 20);
            this.teTotalTime.StyleController = this.layoutControl1;
            this.teTotalTime.TabIndex = 7;
            // 
            // radioDaysOrHours
            // 
            this.radioDaysOrHours.Location = new System.Drawing.Point(108, 37);
            this.radioDaysOrHours.Name = "radioDaysOrHours";
            this.radioDaysOrHours.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioDaysOrHours.Properties.Appearance.Options.UseBackColor = true;
            this.radioDaysOrHours.Properties.Columns = 2;
            this.radioDaysOrHours.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(0)), "daily", true, null, "daily"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((byte)(1)), "hourly", true, null, "hourly")});
            this.radioDaysOrHours.Size = new System.Drawing.Size(259, 24);
            this.radioDaysOrHours.StyleController = this.layoutControl1;
            this.radioDaysOrHours.TabIndex = 0;
            // 
            // lueAbsenceTypes
            // 
            this.lueAbsenceTypes.Location = new System.Drawing.Point(108, 93);
            this.lueAbsenceTypes.Name = "lueAbsenceTypes";
            this.lueAbsenceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueAbsenceTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueAbsenceTypes.Properties.DisplayMember = "CodeAndName";
            this.lueAbsenceTypes.Properties.ShowHeader = false;
            this.lueAbsenceTypes.Properties.ValueMember = "ID";
            this.lueAbsenceTypes.Size = new System.Drawing.Size(259, 20);
            this.lueAbsenceTypes.StyleController = this.layoutControl1;
            this.lueAbsenceTypes.TabIndex = 2;
            this.lueAbsenceTypes.Tag = "AbsenceType";
            // 
            // deStartDate
            // 
            this.deStartDate.EditValue = null;
            this.deStartDate.Location = new System.Drawing.Point(108, 177);
            this.deStartDate.Name = "deStartDate";
            this.deStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deStartDate.Size = new System.Drawing.Size(79, 20);
            this.deStartDate.StyleController = this.layoutControl1;
            this.deStartDate.TabIndex = 3;
            this.deStartDate.Tag = "StartDate";
            // 
            // deEndDate
            // 
            this.deEndDate.EditValue = null;
            this.deEndDate.Location = new System.Drawing.Point(108, 205);
            this.deEndDate.Name = "deEndDate";
            this.deEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deEndDate.Size = new System.Drawing.Size(79, 20);
            this.deEndDate.StyleController = this.layoutControl1;
            this.deEndDate.TabIndex = 5;
            this.deEndDate.Tag = "EndDate";
            // 
            // teStartTime
            // 
            this.teStartTime.EditValue = new System.DateTime(2014, 3, 6, 0, 0, 0, 0);
            this.teStartTime.Location = new System.Drawing.Point(297, 177);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStartTime.Properties.Mask.EditMask = "t";
            this.teStartTime.Size = new System.Drawing.Size(70, 20);
            this.teStartTime.StyleController = this.layoutControl1;
            this.teStartTime.TabIndex = 4;
            this.teStartTime.Tag = "StartTime";
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2020, 5, 12, 0, 0, 0, 0);
            this.teEndTime.Location = new System.Drawing.Point(297, 205);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.Mask.EditMask = "t";
            this.teEndTime.Size = new System.Drawing.Size(70, 20);
            this.teEndTime.StyleController = this.layoutControl1;
            this.teEndTime.TabIndex = 6;
            this.teEndTime.Tag = "EndTime";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(383, 269);
            this.Root.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDaysOrHours,
            this.emptySpaceItem2,
            this.itemAbsenceType,
            this.emptySpaceItem5,
            this.itemStartDate,
            this.itemEndDate,
            this.itemStartTime,
            this.itemEndTime,
            this.itemTotalTime,
            this.itemComment,
            this.itemSelectedDates,
            this.itemEmployee});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Size = new System.Drawing.Size(383, 269);
            // 
            // itemDaysOrHours
            // 
            this.itemDaysOrHours.Control = this.radioDaysOrHours;
            this.itemDaysOrHours.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemDaysOrHours.CustomizationFormText = "itemDaysOrHours";
            this.itemDaysOrHours.Location = new System.Drawing.Point(0, 0);
            this.itemDaysOrHours.MaxSize = new System.Drawing.Size(0, 32);
            this.itemDaysOrHours.MinSize = new System.Drawing.Size(153, 32);
            this.itemDaysOrHours.Name = "itemDaysOrHours";
            this.itemDaysOrHours.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDaysOrHours.Size = new System.Drawing.Size(359, 32);
            this.itemDaysOrHours.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDaysOrHours.TextSize = new System.Drawing.Size(89, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(189, 196);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(170, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemAbsenceType
            // 
            this.itemAbsenceType.Control = this.lueAbsenceTypes;
            this.itemAbsenceType.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemAbsenceType.CustomizationFormText = "itemEventType";
            this.itemAbsenceType.Location = new System.Drawing.Point(0, 56);
            this.itemAbsenceType.Name = "itemAbsenceType";
            this.itemAbsenceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAbsenceType.Size = new System.Drawing.Size(359, 28);
            this.itemAbsenceType.TextSize = new System.Drawing.Size(89, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(179, 140);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 84);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemStartDate
            // 
            this.itemStartDate.Control = this.deStartDate;
            this.itemStartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemStartDate.CustomizationFormText = "itemDate";
            this.itemStartDate.Location = new System.Drawing.Point(0, 140);
            this.itemStartDate.Name = "itemStartDate";
            this.itemStartDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartDate.Size = new System.Drawing.Size(179, 28);
            this.itemStartDate.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemEndDate
            // 
            this.itemEndDate.Control = this.deEndDate;
            this.itemEndDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEndDate.CustomizationFormText = "itemEndDate";
            this.itemEndDate.Location = new System.Drawing.Point(0, 168);
            this.itemEndDate.Name = "itemEndDate";
            this.itemEndDate.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEndDate.Size = new System.Drawing.Size(179, 28);
            this.itemEndDate.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemStartTime
            // 
            this.itemStartTime.Control = this.teStartTime;
            this.itemStartTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemStartTime.CustomizationFormText = "itemTime";
            this.itemStartTime.Location = new System.Drawing.Point(189, 140);
            this.itemStartTime.Name = "itemStartTime";
            this.itemStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemStartTime.Size = new System.Drawing.Size(170, 28);
            this.itemStartTime.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemEndTime
            // 
            this.itemEndTime.Control = this.teEndTime;
            this.itemEndTime.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemEndTime.CustomizationFormText = "itemEndTime";
            this.itemEndTime.Location = new System.Drawing.Point(189, 168);
            this.itemEndTime.Name = "itemEndTime";
            this.itemEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemEndTime.Size = new System.Drawing.Size(170, 28);
            this.itemEndTime.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemTotalTime
            // 
            this.itemTotalTime.Control = this.teTotalTime;
            this.itemTotalTime.Location = new System.Drawing.Point(0, 196);
            this.itemTotalTime.Name = "itemTotalTime";
            this.itemTotalTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTotalTime.Size = new System.Drawing.Size(179, 28);
            this.itemTotalTime.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemComment
            // 
            this.itemComment.Control = this.txtComment;
            this.itemComment.Location = new System.Drawing.Point(0, 84);
            this.itemComment.Name = "itemComment";
            this.itemComment.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemComment.Size = new System.Drawing.Size(359, 28);
            this.itemComment.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemSelectedDates
            // 
            this.itemSelectedDates.Control = this.cmbSelectedDates;
            this.itemSelectedDates.Location = new System.Drawing.Point(0, 112);
            this.itemSelectedDates.Name = "itemSelectedDates";
            this.itemSelectedDates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSelectedDates.Size = new System.Drawing.Size(359, 28);
            this.itemSelectedDates.TextSize = new System.Drawing.Size(89, 13);
            // 
            // itemEmployee
            // 
            this.itemEmployee.Control = this.cmbEmployee;
            this.itemEmployee.Location = new System.Drawing.Point(0, 32);
            this.itemEmployee.Name = "itemEmployee";
            this.itemEmployee.Size = new System.Drawing.Size(359, 24);
            this.itemEmployee.TextSize = new System.Drawing.Size(89, 13);
            // 
            // EmployeeAbsenceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EmployeeAbsenceControl";
            this.Size = new System.Drawing.Size(400, 247);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectedDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTotalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDaysOrHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueAbsenceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDaysOrHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAbsenceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSelectedDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemEmployee)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.RadioGroup radioDaysOrHours;
        private DevExpress.XtraLayout.LayoutControlItem itemDaysOrHours;
        public DevExpress.XtraEditors.LookUpEdit lueAbsenceTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemAbsenceType;
        private DevExpress.XtraEditors.DateEdit deStartDate;
        private DevExpress.XtraLayout.LayoutControlItem itemStartDate;
        public DevExpress.XtraEditors.DateEdit deEndDate;
        private DevExpress.XtraLayout.LayoutControlItem itemEndDate;
        private DevExpress.XtraEditors.TimeEdit teStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemStartTime;
        public DevExpress.XtraEditors.TimeEdit teEndTime;
        private DevExpress.XtraLayout.LayoutControlItem itemEndTime;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.TimeEdit teTotalTime;
        private DevExpress.XtraLayout.LayoutControlItem itemTotalTime;
        private DevExpress.XtraEditors.TextEdit txtComment;
        private DevExpress.XtraLayout.LayoutControlItem itemComment;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbSelectedDates;
        private DevExpress.XtraLayout.LayoutControlItem itemSelectedDates;
        public DevExpress.XtraEditors.CheckedComboBoxEdit cmbEmployee;
        private DevExpress.XtraLayout.LayoutControlItem itemEmployee;
    }
}
