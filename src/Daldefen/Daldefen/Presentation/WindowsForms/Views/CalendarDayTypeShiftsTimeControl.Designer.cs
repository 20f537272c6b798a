namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeShiftsTimeControl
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

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.labelFourthShiftEntryRangeFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelThirdShiftEntryRangeFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelSecondShiftEntryRangeFrom = new DevExpress.XtraEditors.LabelControl();
            this.labelFirstShiftEntryRangeFrom = new DevExpress.XtraEditors.LabelControl();
            this.timeEditFourthShiftDefinitionStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditThirdShiftDefinitionStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditSecondShiftDefinitionStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFirstShiftDefinitionStart = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditFourthShiftEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditThirdShiftEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditSecondShiftEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFirstShiftEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditSecondShiftStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditFourthShiftStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditThirdShiftStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.cmbShiftNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.timeEditFirstShiftStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.checkManualShifts = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemShiftNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstShiftStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemThirdShiftStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFourthShiftStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemManualShifts = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecondShiftStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstShiftEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecondShiftEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThirdShiftEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFourthShiftEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDashFirstShift = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDashSecondShift = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDashThirdShift = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDashFourthShift = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFirstShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSecondShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemThirdShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemFourthShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelFirstShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelSecondShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelThirdShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLabelFourthShiftDefinitionStart = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftDefinitionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftDefinitionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftDefinitionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftDefinitionStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualShifts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShiftNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManualShifts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashFirstShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashSecondShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashThirdShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashFourthShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelFirstShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelSecondShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelThirdShiftDefinitionStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelFourthShiftDefinitionStart)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelFourthShiftEntryRangeFrom);
            this.layoutControl1.Controls.Add(this.labelThirdShiftEntryRangeFrom);
            this.layoutControl1.Controls.Add(this.labelSecondShiftEntryRangeFrom);
            this.layoutControl1.Controls.Add(this.labelFirstShiftEntryRangeFrom);
            this.layoutControl1.Controls.Add(this.timeEditFourthShiftDefinitionStart);
            this.layoutControl1.Controls.Add(this.timeEditThirdShiftDefinitionStart);
            this.layoutControl1.Controls.Add(this.timeEditSecondShiftDefinitionStart);
            this.layoutControl1.Controls.Add(this.timeEditFirstShiftDefinitionStart);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.timeEditFourthShiftEndTime);
            this.layoutControl1.Controls.Add(this.timeEditThirdShiftEndTime);
            this.layoutControl1.Controls.Add(this.timeEditSecondShiftEndTime);
            this.layoutControl1.Controls.Add(this.timeEditFirstShiftEndTime);
            this.layoutControl1.Controls.Add(this.timeEditSecondShiftStartTime);
            this.layoutControl1.Controls.Add(this.timeEditFourthShiftStartTime);
            this.layoutControl1.Controls.Add(this.timeEditThirdShiftStartTime);
            this.layoutControl1.Controls.Add(this.cmbShiftNumber);
            this.layoutControl1.Controls.Add(this.timeEditFirstShiftStartTime);
            this.layoutControl1.Controls.Add(this.checkManualShifts);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(443, 0, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(521, 201);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelFourthShiftEntryRangeFrom
            // 
            this.labelFourthShiftEntryRangeFrom.Location = new System.Drawing.Point(400, 157);
            this.labelFourthShiftEntryRangeFrom.Name = "labelFourthShiftEntryRangeFrom";
            this.labelFourthShiftEntryRangeFrom.Size = new System.Drawing.Size(32, 13);
            this.labelFourthShiftEntryRangeFrom.StyleController = this.layoutControl1;
            this.labelFourthShiftEntryRangeFrom.TabIndex = 43;
            this.labelFourthShiftEntryRangeFrom.Text = "start";
            // 
            // labelThirdShiftEntryRangeFrom
            // 
            this.labelThirdShiftEntryRangeFrom.Location = new System.Drawing.Point(400, 127);
            this.labelThirdShiftEntryRangeFrom.Name = "labelThirdShiftEntryRangeFrom";
            this.labelThirdShiftEntryRangeFrom.Size = new System.Drawing.Size(32, 13);
            this.labelThirdShiftEntryRangeFrom.StyleController = this.layoutControl1;
            this.labelThirdShiftEntryRangeFrom.TabIndex = 42;
            this.labelThirdShiftEntryRangeFrom.Text = "start";
            // 
            // labelSecondShiftEntryRangeFrom
            // 
            this.labelSecondShiftEntryRangeFrom.Location = new System.Drawing.Point(400, 97);
            this.labelSecondShiftEntryRangeFrom.Name = "labelSecondShiftEntryRangeFrom";
            this.labelSecondShiftEntryRangeFrom.Size = new System.Drawing.Size(32, 13);
            this.labelSecondShiftEntryRangeFrom.StyleController = this.layoutControl1;
            this.labelSecondShiftEntryRangeFrom.TabIndex = 41;
            this.labelSecondShiftEntryRangeFrom.Text = "start";
            // 
            // labelFirstShiftEntryRangeFrom
            // 
            this.labelFirstShiftEntryRangeFrom.Location = new System.Drawing.Point(400, 67);
            this.labelFirstShiftEntryRangeFrom.Name = "labelFirstShiftEntryRangeFrom";
            this.labelFirstShiftEntryRangeFrom.Size = new System.Drawing.Size(32, 13);
            this.labelFirstShiftEntryRangeFrom.StyleController = this.layoutControl1;
            this.labelFirstShiftEntryRangeFrom.TabIndex = 40;
            this.labelFirstShiftEntryRangeFrom.Text = "start";
            // 
            // timeEditFourthShiftDefinitionStart
            // 
            this.timeEditFourthShiftDefinitionStart.EditValue = new System.DateTime(2022, 9, 6, 0, 0, 0, 0);
            this.timeEditFourthShiftDefinitionStart.Location = new System.Drawing.Point(440, 152);
            this.timeEditFourthShiftDefinitionStart.Name = "timeEditFourthShiftDefinitionStart";
            this.timeEditFourthShiftDefinitionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFourthShiftDefinitionStart.Properties.EditValueChangedDelay = 5000;
            this.timeEditFourthShiftDefinitionStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFourthShiftDefinitionStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFourthShiftDefinitionStart.Size = new System.Drawing.Size(75, 20);
            this.timeEditFourthShiftDefinitionStart.StyleController = this.layoutControl1;
            this.timeEditFourthShiftDefinitionStart.TabIndex = 39;
            this.timeEditFourthShiftDefinitionStart.Tag = "FourthShiftDefinitionStart";
            // 
            // timeEditThirdShiftDefinitionStart
            // 
            this.timeEditThirdShiftDefinitionStart.EditValue = new System.DateTime(2022, 9, 6, 0, 0, 0, 0);
            this.timeEditThirdShiftDefinitionStart.Location = new System.Drawing.Point(440, 122);
            this.timeEditThirdShiftDefinitionStart.Name = "timeEditThirdShiftDefinitionStart";
            this.timeEditThirdShiftDefinitionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditThirdShiftDefinitionStart.Properties.EditValueChangedDelay = 5000;
            this.timeEditThirdShiftDefinitionStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditThirdShiftDefinitionStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditThirdShiftDefinitionStart.Size = new System.Drawing.Size(75, 20);
            this.timeEditThirdShiftDefinitionStart.StyleController = this.layoutControl1;
            this.timeEditThirdShiftDefinitionStart.TabIndex = 38;
            this.timeEditThirdShiftDefinitionStart.Tag = "ThirdShiftDefinitionStart";
            // 
            // timeEditSecondShiftDefinitionStart
            // 
            this.timeEditSecondShiftDefinitionStart.EditValue = new System.DateTime(2022, 9, 6, 0, 0, 0, 0);
            this.timeEditSecondShiftDefinitionStart.Location = new System.Drawing.Point(440, 92);
            this.timeEditSecondShiftDefinitionStart.Name = "timeEditSecondShiftDefinitionStart";
            this.timeEditSecondShiftDefinitionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSecondShiftDefinitionStart.Properties.EditValueChangedDelay = 5000;
            this.timeEditSecondShiftDefinitionStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditSecondShiftDefinitionStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSecondShiftDefinitionStart.Size = new System.Drawing.Size(75, 20);
            this.timeEditSecondShiftDefinitionStart.StyleController = this.layoutControl1;
            this.timeEditSecondShiftDefinitionStart.TabIndex = 37;
            this.timeEditSecondShiftDefinitionStart.Tag = "SecondShiftDefinitionStart";
            // 
            // timeEditFirstShiftDefinitionStart
            // 
            this.timeEditFirstShiftDefinitionStart.EditValue = new System.DateTime(2022, 9, 6, 0, 0, 0, 0);
            this.timeEditFirstShiftDefinitionStart.Location = new System.Drawing.Point(440, 62);
            this.timeEditFirstShiftDefinitionStart.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftDefinitionStart.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftDefinitionStart.Name = "timeEditFirstShiftDefinitionStart";
            this.timeEditFirstShiftDefinitionStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFirstShiftDefinitionStart.Properties.EditValueChangedDelay = 5000;
            this.timeEditFirstShiftDefinitionStart.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFirstShiftDefinitionStart.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFirstShiftDefinitionStart.Size = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftDefinitionStart.StyleController = this.layoutControl1;
            this.timeEditFirstShiftDefinitionStart.TabIndex = 36;
            this.timeEditFirstShiftDefinitionStart.Tag = "FirstShiftDefinitionStart";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(305, 155);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(4, 13);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 31;
            this.labelControl4.Text = "-";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(305, 125);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "-";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(305, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "-";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(305, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "-";
            // 
            // timeEditFourthShiftEndTime
            // 
            this.timeEditFourthShiftEndTime.EditValue = new System.DateTime(2022, 9, 2, 0, 0, 0, 0);
            this.timeEditFourthShiftEndTime.Location = new System.Drawing.Point(317, 152);
            this.timeEditFourthShiftEndTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftEndTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftEndTime.Name = "timeEditFourthShiftEndTime";
            this.timeEditFourthShiftEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFourthShiftEndTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditFourthShiftEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFourthShiftEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFourthShiftEndTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftEndTime.StyleController = this.layoutControl1;
            this.timeEditFourthShiftEndTime.TabIndex = 27;
            this.timeEditFourthShiftEndTime.Tag = "FourthShiftEndTime";
            // 
            // timeEditThirdShiftEndTime
            // 
            this.timeEditThirdShiftEndTime.EditValue = new System.DateTime(2022, 9, 2, 0, 0, 0, 0);
            this.timeEditThirdShiftEndTime.Location = new System.Drawing.Point(317, 122);
            this.timeEditThirdShiftEndTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftEndTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftEndTime.Name = "timeEditThirdShiftEndTime";
            this.timeEditThirdShiftEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditThirdShiftEndTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditThirdShiftEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditThirdShiftEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditThirdShiftEndTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftEndTime.StyleController = this.layoutControl1;
            this.timeEditThirdShiftEndTime.TabIndex = 26;
            this.timeEditThirdShiftEndTime.Tag = "ThirdShiftEndTime";
            // 
            // timeEditSecondShiftEndTime
            // 
            this.timeEditSecondShiftEndTime.EditValue = new System.DateTime(2022, 9, 2, 0, 0, 0, 0);
            this.timeEditSecondShiftEndTime.Location = new System.Drawing.Point(317, 92);
            this.timeEditSecondShiftEndTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftEndTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftEndTime.Name = "timeEditSecondShiftEndTime";
            this.timeEditSecondShiftEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSecondShiftEndTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditSecondShiftEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditSecondShiftEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSecondShiftEndTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftEndTime.StyleController = this.layoutControl1;
            this.timeEditSecondShiftEndTime.TabIndex = 25;
            this.timeEditSecondShiftEndTime.Tag = "SecondShiftEndTime";
            // 
            // timeEditFirstShiftEndTime
            // 
            this.timeEditFirstShiftEndTime.EditValue = new System.DateTime(2022, 9, 2, 0, 0, 0, 0);
            this.timeEditFirstShiftEndTime.Location = new System.Drawing.Point(317, 62);
            this.timeEditFirstShiftEndTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftEndTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftEndTime.Name = "timeEditFirstShiftEndTime";
            this.timeEditFirstShiftEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFirstShiftEndTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditFirstShiftEndTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFirstShiftEndTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFirstShiftEndTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftEndTime.StyleController = this.layoutControl1;
            this.timeEditFirstShiftEndTime.TabIndex = 24;
            this.timeEditFirstShiftEndTime.Tag = "FirstShiftEndTime";
            // 
            // timeEditSecondShiftStartTime
            // 
            this.timeEditSecondShiftStartTime.EditValue = new System.DateTime(2022, 7, 6, 0, 0, 0, 0);
            this.timeEditSecondShiftStartTime.Location = new System.Drawing.Point(222, 92);
            this.timeEditSecondShiftStartTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftStartTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftStartTime.Name = "timeEditSecondShiftStartTime";
            this.timeEditSecondShiftStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditSecondShiftStartTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditSecondShiftStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditSecondShiftStartTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditSecondShiftStartTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditSecondShiftStartTime.StyleController = this.layoutControl1;
            this.timeEditSecondShiftStartTime.TabIndex = 23;
            this.timeEditSecondShiftStartTime.Tag = "SecondShiftStartTime";
            // 
            // timeEditFourthShiftStartTime
            // 
            this.timeEditFourthShiftStartTime.EditValue = new System.DateTime(2022, 7, 5, 0, 0, 0, 0);
            this.timeEditFourthShiftStartTime.Location = new System.Drawing.Point(222, 152);
            this.timeEditFourthShiftStartTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftStartTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftStartTime.Name = "timeEditFourthShiftStartTime";
            this.timeEditFourthShiftStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFourthShiftStartTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditFourthShiftStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFourthShiftStartTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFourthShiftStartTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditFourthShiftStartTime.StyleController = this.layoutControl1;
            this.timeEditFourthShiftStartTime.TabIndex = 9;
            this.timeEditFourthShiftStartTime.Tag = "FourthShiftStartTime";
            // 
            // timeEditThirdShiftStartTime
            // 
            this.timeEditThirdShiftStartTime.EditValue = new System.DateTime(2022, 7, 5, 0, 0, 0, 0);
            this.timeEditThirdShiftStartTime.Location = new System.Drawing.Point(222, 122);
            this.timeEditThirdShiftStartTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftStartTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftStartTime.Name = "timeEditThirdShiftStartTime";
            this.timeEditThirdShiftStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditThirdShiftStartTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditThirdShiftStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditThirdShiftStartTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditThirdShiftStartTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditThirdShiftStartTime.StyleController = this.layoutControl1;
            this.timeEditThirdShiftStartTime.TabIndex = 8;
            this.timeEditThirdShiftStartTime.Tag = "ThirdShiftStartTime";
            // 
            // cmbShiftNumber
            // 
            this.cmbShiftNumber.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbShiftNumber.EditValue = "3";
            this.cmbShiftNumber.Location = new System.Drawing.Point(445, 6);
            this.cmbShiftNumber.MaximumSize = new System.Drawing.Size(70, 0);
            this.cmbShiftNumber.MinimumSize = new System.Drawing.Size(70, 0);
            this.cmbShiftNumber.Name = "cmbShiftNumber";
            this.cmbShiftNumber.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbShiftNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.cmbShiftNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbShiftNumber.Properties.Items.AddRange(new object[] {
            "2",
            "3",
            "4"});
            this.cmbShiftNumber.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbShiftNumber.Size = new System.Drawing.Size(70, 20);
            this.cmbShiftNumber.StyleController = this.layoutControl1;
            this.cmbShiftNumber.TabIndex = 5;
            // 
            // timeEditFirstShiftStartTime
            // 
            this.timeEditFirstShiftStartTime.EditValue = new System.DateTime(2014, 2, 19, 0, 0, 0, 0);
            this.timeEditFirstShiftStartTime.Location = new System.Drawing.Point(222, 62);
            this.timeEditFirstShiftStartTime.MaximumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftStartTime.MinimumSize = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftStartTime.Name = "timeEditFirstShiftStartTime";
            this.timeEditFirstShiftStartTime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.timeEditFirstShiftStartTime.Properties.Appearance.Options.UseFont = true;
            this.timeEditFirstShiftStartTime.Properties.AutoHeight = false;
            this.timeEditFirstShiftStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditFirstShiftStartTime.Properties.EditValueChangedDelay = 5000;
            this.timeEditFirstShiftStartTime.Properties.Mask.EditMask = "HH:mm";
            this.timeEditFirstShiftStartTime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.timeEditFirstShiftStartTime.Size = new System.Drawing.Size(75, 22);
            this.timeEditFirstShiftStartTime.StyleController = this.layoutControl1;
            this.timeEditFirstShiftStartTime.TabIndex = 4;
            this.timeEditFirstShiftStartTime.Tag = "FirstShiftStartTime";
            // 
            // checkManualShifts
            // 
            this.checkManualShifts.AutoSizeInLayoutControl = true;
            this.checkManualShifts.Location = new System.Drawing.Point(495, 34);
            this.checkManualShifts.Name = "checkManualShifts";
            this.checkManualShifts.Properties.AutoWidth = true;
            this.checkManualShifts.Properties.Caption = "";
            this.checkManualShifts.Size = new System.Drawing.Size(20, 20);
            this.checkManualShifts.StyleController = this.layoutControl1;
            this.checkManualShifts.TabIndex = 22;
            this.checkManualShifts.Tag = "ManualShifts";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemShiftNumber,
            this.itemFirstShiftStartTime,
            this.emptySpaceItem1,
            this.itemThirdShiftStartTime,
            this.itemFourthShiftStartTime,
            this.itemManualShifts,
            this.itemSecondShiftStartTime,
            this.itemFirstShiftEndTime,
            this.itemSecondShiftEndTime,
            this.itemThirdShiftEndTime,
            this.itemFourthShiftEndTime,
            this.itemDashFirstShift,
            this.itemDashSecondShift,
            this.itemDashThirdShift,
            this.itemDashFourthShift,
            this.itemFirstShiftDefinitionStart,
            this.itemSecondShiftDefinitionStart,
            this.itemThirdShiftDefinitionStart,
            this.itemFourthShiftDefinitionStart,
            this.itemLabelFirstShiftDefinitionStart,
            this.itemLabelSecondShiftDefinitionStart,
            this.itemLabelThirdShiftDefinitionStart,
            this.itemLabelFourthShiftDefinitionStart});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(521, 201);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // itemShiftNumber
            // 
            this.itemShiftNumber.Control = this.cmbShiftNumber;
            this.itemShiftNumber.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemShiftNumber.CustomizationFormText = "itemShiftNumber";
            this.itemShiftNumber.FillControlToClientArea = false;
            this.itemShiftNumber.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemShiftNumber.Location = new System.Drawing.Point(0, 0);
            this.itemShiftNumber.MaxSize = new System.Drawing.Size(0, 28);
            this.itemShiftNumber.MinSize = new System.Drawing.Size(1, 28);
            this.itemShiftNumber.Name = "itemShiftNumber";
            this.itemShiftNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemShiftNumber.Size = new System.Drawing.Size(517, 28);
            this.itemShiftNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemShiftNumber.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemFirstShiftStartTime
            // 
            this.itemFirstShiftStartTime.Control = this.timeEditFirstShiftStartTime;
            this.itemFirstShiftStartTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemFirstShiftStartTime.CustomizationFormText = "itemFirstShiftStartTime";
            this.itemFirstShiftStartTime.FillControlToClientArea = false;
            this.itemFirstShiftStartTime.Location = new System.Drawing.Point(0, 56);
            this.itemFirstShiftStartTime.MinSize = new System.Drawing.Size(188, 30);
            this.itemFirstShiftStartTime.Name = "itemFirstShiftStartTime";
            this.itemFirstShiftStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstShiftStartTime.Size = new System.Drawing.Size(299, 30);
            this.itemFirstShiftStartTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemFirstShiftStartTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 176);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(517, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemThirdShiftStartTime
            // 
            this.itemThirdShiftStartTime.Control = this.timeEditThirdShiftStartTime;
            this.itemThirdShiftStartTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemThirdShiftStartTime.FillControlToClientArea = false;
            this.itemThirdShiftStartTime.Location = new System.Drawing.Point(0, 116);
            this.itemThirdShiftStartTime.MinSize = new System.Drawing.Size(188, 30);
            this.itemThirdShiftStartTime.Name = "itemThirdShiftStartTime";
            this.itemThirdShiftStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThirdShiftStartTime.Size = new System.Drawing.Size(299, 30);
            this.itemThirdShiftStartTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemThirdShiftStartTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemFourthShiftStartTime
            // 
            this.itemFourthShiftStartTime.Control = this.timeEditFourthShiftStartTime;
            this.itemFourthShiftStartTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemFourthShiftStartTime.FillControlToClientArea = false;
            this.itemFourthShiftStartTime.Location = new System.Drawing.Point(0, 146);
            this.itemFourthShiftStartTime.MinSize = new System.Drawing.Size(188, 30);
            this.itemFourthShiftStartTime.Name = "itemFourthShiftStartTime";
            this.itemFourthShiftStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFourthShiftStartTime.Size = new System.Drawing.Size(299, 30);
            this.itemFourthShiftStartTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemFourthShiftStartTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemManualShifts
            // 
            this.itemManualShifts.Control = this.checkManualShifts;
            this.itemManualShifts.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemManualShifts.CustomizationFormText = "itemStartWorkByShiftStartTime";
            this.itemManualShifts.Location = new System.Drawing.Point(0, 28);
            this.itemManualShifts.Name = "itemManualShifts";
            this.itemManualShifts.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemManualShifts.Size = new System.Drawing.Size(517, 28);
            this.itemManualShifts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.itemManualShifts.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemSecondShiftStartTime
            // 
            this.itemSecondShiftStartTime.Control = this.timeEditSecondShiftStartTime;
            this.itemSecondShiftStartTime.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemSecondShiftStartTime.FillControlToClientArea = false;
            this.itemSecondShiftStartTime.Location = new System.Drawing.Point(0, 86);
            this.itemSecondShiftStartTime.MinSize = new System.Drawing.Size(188, 30);
            this.itemSecondShiftStartTime.Name = "itemSecondShiftStartTime";
            this.itemSecondShiftStartTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecondShiftStartTime.Size = new System.Drawing.Size(299, 30);
            this.itemSecondShiftStartTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemSecondShiftStartTime.TextSize = new System.Drawing.Size(123, 13);
            // 
            // itemFirstShiftEndTime
            // 
            this.itemFirstShiftEndTime.Control = this.timeEditFirstShiftEndTime;
            this.itemFirstShiftEndTime.Location = new System.Drawing.Point(311, 56);
            this.itemFirstShiftEndTime.Name = "itemFirstShiftEndTime";
            this.itemFirstShiftEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstShiftEndTime.Size = new System.Drawing.Size(83, 30);
            this.itemFirstShiftEndTime.TextLocation = DevExpress.Utils.Locations.Left;
            this.itemFirstShiftEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemFirstShiftEndTime.TextVisible = false;
            // 
            // itemSecondShiftEndTime
            // 
            this.itemSecondShiftEndTime.Control = this.timeEditSecondShiftEndTime;
            this.itemSecondShiftEndTime.Location = new System.Drawing.Point(311, 86);
            this.itemSecondShiftEndTime.Name = "itemSecondShiftEndTime";
            this.itemSecondShiftEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecondShiftEndTime.Size = new System.Drawing.Size(83, 30);
            this.itemSecondShiftEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemSecondShiftEndTime.TextVisible = false;
            // 
            // itemThirdShiftEndTime
            // 
            this.itemThirdShiftEndTime.Control = this.timeEditThirdShiftEndTime;
            this.itemThirdShiftEndTime.Location = new System.Drawing.Point(311, 116);
            this.itemThirdShiftEndTime.Name = "itemThirdShiftEndTime";
            this.itemThirdShiftEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThirdShiftEndTime.Size = new System.Drawing.Size(83, 30);
            this.itemThirdShiftEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemThirdShiftEndTime.TextVisible = false;
            // 
            // itemFourthShiftEndTime
            // 
            this.itemFourthShiftEndTime.Control = this.timeEditFourthShiftEndTime;
            this.itemFourthShiftEndTime.Location = new System.Drawing.Point(311, 146);
            this.itemFourthShiftEndTime.Name = "itemFourthShiftEndTime";
            this.itemFourthShiftEndTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFourthShiftEndTime.Size = new System.Drawing.Size(83, 30);
            this.itemFourthShiftEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.itemFourthShiftEndTime.TextVisible = false;
            // 
            // itemDashFirstShift
            // 
            this.itemDashFirstShift.Control = this.labelControl1;
            this.itemDashFirstShift.Location = new System.Drawing.Point(299, 56);
            this.itemDashFirstShift.Name = "itemDashFirstShift";
            this.itemDashFirstShift.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 7, 4);
            this.itemDashFirstShift.Size = new System.Drawing.Size(12, 30);
            this.itemDashFirstShift.TextSize = new System.Drawing.Size(0, 0);
            this.itemDashFirstShift.TextVisible = false;
            // 
            // itemDashSecondShift
            // 
            this.itemDashSecondShift.Control = this.labelControl2;
            this.itemDashSecondShift.Location = new System.Drawing.Point(299, 86);
            this.itemDashSecondShift.Name = "itemDashSecondShift";
            this.itemDashSecondShift.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 7, 4);
            this.itemDashSecondShift.Size = new System.Drawing.Size(12, 30);
            this.itemDashSecondShift.TextSize = new System.Drawing.Size(0, 0);
            this.itemDashSecondShift.TextVisible = false;
            // 
            // itemDashThirdShift
            // 
            this.itemDashThirdShift.Control = this.labelControl3;
            this.itemDashThirdShift.Location = new System.Drawing.Point(299, 116);
            this.itemDashThirdShift.Name = "itemDashThirdShift";
            this.itemDashThirdShift.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 7, 4);
            this.itemDashThirdShift.Size = new System.Drawing.Size(12, 30);
            this.itemDashThirdShift.TextSize = new System.Drawing.Size(0, 0);
            this.itemDashThirdShift.TextVisible = false;
            // 
            // itemDashFourthShift
            // 
            this.itemDashFourthShift.Control = this.labelControl4;
            this.itemDashFourthShift.Location = new System.Drawing.Point(299, 146);
            this.itemDashFourthShift.Name = "itemDashFourthShift";
            this.itemDashFourthShift.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 7, 4);
            this.itemDashFourthShift.Size = new System.Drawing.Size(12, 30);
            this.itemDashFourthShift.TextSize = new System.Drawing.Size(0, 0);
            this.itemDashFourthShift.TextVisible = false;
            // 
            // itemFirstShiftDefinitionStart
            // 
            this.itemFirstShiftDefinitionStart.Control = this.timeEditFirstShiftDefinitionStart;
            this.itemFirstShiftDefinitionStart.Location = new System.Drawing.Point(434, 56);
            this.itemFirstShiftDefinitionStart.Name = "itemFirstShiftDefinitionStart";
            this.itemFirstShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFirstShiftDefinitionStart.Size = new System.Drawing.Size(83, 30);
            this.itemFirstShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemFirstShiftDefinitionStart.TextVisible = false;
            // 
            // itemSecondShiftDefinitionStart
            // 
            this.itemSecondShiftDefinitionStart.Control = this.timeEditSecondShiftDefinitionStart;
            this.itemSecondShiftDefinitionStart.Location = new System.Drawing.Point(434, 86);
            this.itemSecondShiftDefinitionStart.Name = "itemSecondShiftDefinitionStart";
            this.itemSecondShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSecondShiftDefinitionStart.Size = new System.Drawing.Size(83, 30);
            this.itemSecondShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemSecondShiftDefinitionStart.TextVisible = false;
            // 
            // itemThirdShiftDefinitionStart
            // 
            this.itemThirdShiftDefinitionStart.Control = this.timeEditThirdShiftDefinitionStart;
            this.itemThirdShiftDefinitionStart.Location = new System.Drawing.Point(434, 116);
            this.itemThirdShiftDefinitionStart.Name = "itemThirdShiftDefinitionStart";
            this.itemThirdShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemThirdShiftDefinitionStart.Size = new System.Drawing.Size(83, 30);
            this.itemThirdShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemThirdShiftDefinitionStart.TextVisible = false;
            // 
            // itemFourthShiftDefinitionStart
            // 
            this.itemFourthShiftDefinitionStart.Control = this.timeEditFourthShiftDefinitionStart;
            this.itemFourthShiftDefinitionStart.Location = new System.Drawing.Point(434, 146);
            this.itemFourthShiftDefinitionStart.Name = "itemFourthShiftDefinitionStart";
            this.itemFourthShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFourthShiftDefinitionStart.Size = new System.Drawing.Size(83, 30);
            this.itemFourthShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemFourthShiftDefinitionStart.TextVisible = false;
            // 
            // itemLabelFirstShiftDefinitionStart
            // 
            this.itemLabelFirstShiftDefinitionStart.Control = this.labelFirstShiftEntryRangeFrom;
            this.itemLabelFirstShiftDefinitionStart.Location = new System.Drawing.Point(394, 56);
            this.itemLabelFirstShiftDefinitionStart.Name = "itemLabelFirstShiftDefinitionStart";
            this.itemLabelFirstShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 9, 4);
            this.itemLabelFirstShiftDefinitionStart.Size = new System.Drawing.Size(40, 30);
            this.itemLabelFirstShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelFirstShiftDefinitionStart.TextVisible = false;
            // 
            // itemLabelSecondShiftDefinitionStart
            // 
            this.itemLabelSecondShiftDefinitionStart.Control = this.labelSecondShiftEntryRangeFrom;
            this.itemLabelSecondShiftDefinitionStart.Location = new System.Drawing.Point(394, 86);
            this.itemLabelSecondShiftDefinitionStart.Name = "itemLabelSecondShiftDefinitionStart";
            this.itemLabelSecondShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 9, 4);
            this.itemLabelSecondShiftDefinitionStart.Size = new System.Drawing.Size(40, 30);
            this.itemLabelSecondShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelSecondShiftDefinitionStart.TextVisible = false;
            // 
            // itemLabelThirdShiftDefinitionStart
            // 
            this.itemLabelThirdShiftDefinitionStart.Control = this.labelThirdShiftEntryRangeFrom;
            this.itemLabelThirdShiftDefinitionStart.Location = new System.Drawing.Point(394, 116);
            this.itemLabelThirdShiftDefinitionStart.Name = "itemLabelThirdShiftDefinitionStart";
            this.itemLabelThirdShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 9, 4);
            this.itemLabelThirdShiftDefinitionStart.Size = new System.Drawing.Size(40, 30);
            this.itemLabelThirdShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelThirdShiftDefinitionStart.TextVisible = false;
            // 
            // itemLabelFourthShiftDefinitionStart
            // 
            this.itemLabelFourthShiftDefinitionStart.Control = this.labelFourthShiftEntryRangeFrom;
            this.itemLabelFourthShiftDefinitionStart.Location = new System.Drawing.Point(394, 146);
            this.itemLabelFourthShiftDefinitionStart.Name = "itemLabelFourthShiftDefinitionStart";
            this.itemLabelFourthShiftDefinitionStart.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 9, 4);
            this.itemLabelFourthShiftDefinitionStart.Size = new System.Drawing.Size(40, 30);
            this.itemLabelFourthShiftDefinitionStart.TextSize = new System.Drawing.Size(0, 0);
            this.itemLabelFourthShiftDefinitionStart.TextVisible = false;
            // 
            // CalendarDayTypeShiftsTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CalendarDayTypeShiftsTimeControl";
            this.Size = new System.Drawing.Size(521, 204);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftDefinitionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftDefinitionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftDefinitionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftDefinitionStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditSecondShiftStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFourthShiftStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditThirdShiftStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbShiftNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditFirstShiftStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkManualShifts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemShiftNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemManualShifts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashFirstShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashSecondShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashThirdShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDashFourthShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFirstShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSecondShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemThirdShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFourthShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelFirstShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelSecondShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelThirdShiftDefinitionStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLabelFourthShiftDefinitionStart)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstShiftStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemShiftNumber;
        public DevExpress.XtraEditors.TimeEdit timeEditFirstShiftStartTime;
        public DevExpress.XtraEditors.ComboBoxEdit cmbShiftNumber;
        public DevExpress.XtraEditors.TimeEdit timeEditFourthShiftStartTime;
        public DevExpress.XtraEditors.TimeEdit timeEditThirdShiftStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemThirdShiftStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemFourthShiftStartTime;
        public DevExpress.XtraEditors.CheckEdit checkManualShifts;
        private DevExpress.XtraLayout.LayoutControlItem itemManualShifts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.TimeEdit timeEditSecondShiftStartTime;
        private DevExpress.XtraLayout.LayoutControlItem itemSecondShiftStartTime;
        public DevExpress.XtraEditors.TimeEdit timeEditFourthShiftEndTime;
        public DevExpress.XtraEditors.TimeEdit timeEditThirdShiftEndTime;
        public DevExpress.XtraEditors.TimeEdit timeEditSecondShiftEndTime;
        public DevExpress.XtraEditors.TimeEdit timeEditFirstShiftEndTime;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstShiftEndTime;
        private DevExpress.XtraLayout.LayoutControlItem itemSecondShiftEndTime;
        private DevExpress.XtraLayout.LayoutControlItem itemThirdShiftEndTime;
        private DevExpress.XtraLayout.LayoutControlItem itemFourthShiftEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem itemDashFirstShift;
        private DevExpress.XtraLayout.LayoutControlItem itemDashSecondShift;
        private DevExpress.XtraLayout.LayoutControlItem itemDashThirdShift;
        private DevExpress.XtraLayout.LayoutControlItem itemDashFourthShift;
        public DevExpress.XtraEditors.TimeEdit timeEditFourthShiftDefinitionStart;
        public DevExpress.XtraEditors.TimeEdit timeEditThirdShiftDefinitionStart;
        public DevExpress.XtraEditors.TimeEdit timeEditSecondShiftDefinitionStart;
        public DevExpress.XtraEditors.TimeEdit timeEditFirstShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemFirstShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemSecondShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemThirdShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemFourthShiftDefinitionStart;
        private DevExpress.XtraEditors.LabelControl labelFourthShiftEntryRangeFrom;
        private DevExpress.XtraEditors.LabelControl labelThirdShiftEntryRangeFrom;
        private DevExpress.XtraEditors.LabelControl labelSecondShiftEntryRangeFrom;
        private DevExpress.XtraEditors.LabelControl labelFirstShiftEntryRangeFrom;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelFirstShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelSecondShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelThirdShiftDefinitionStart;
        private DevExpress.XtraLayout.LayoutControlItem itemLabelFourthShiftDefinitionStart;
    }
}
