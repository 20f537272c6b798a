using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeLeaveAddView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeLeaveAddView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.spinHourCount = new DevExpress.XtraEditors.SpinEdit();
            this.spinDayCount = new DevExpress.XtraEditors.SpinEdit();
            this.colorEditCalendar = new DevExpress.XtraEditors.ColorEdit();
            this.lueLeaveTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlEmployee1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemLeaveType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemColorInCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDayCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemHourCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkUseCounter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinCounter = new DevExpress.XtraEditors.SpinEdit();
            this.itemCounter = new DevExpress.XtraLayout.LayoutControlItem();
            this.labHours = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDayCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.ImageOptions.Image")));
            this.btnOK.Location = new System.Drawing.Point(197, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.ImageOptions.Image")));
            this.btnCancel.Location = new System.Drawing.Point(287, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 134);
            this.layoutControlBase.Size = new System.Drawing.Size(375, 28);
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
            this.layoutControl2.Size = new System.Drawing.Size(375, 114);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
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
            this.spinHourCount.Size = new System.Drawing.Size(53, 20);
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
            this.spinDayCount.Properties.MaxLength = 3;
            this.spinDayCount.Properties.MaxValue = new decimal(new int[] {
            366,
            0,
            0,
            0});
            this.spinDayCount.Size = new System.Drawing.Size(53, 20);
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
            this.colorEditCalendar.Size = new System.Drawing.Size(53, 20);
            this.colorEditCalendar.StyleController = this.layoutControl2;
            this.colorEditCalendar.TabIndex = 5;
            // 
            // lueLeaveTypes
            // 
            this.controlIdExtender.SetControlId(this.lueLeaveTypes, null);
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
            this.lueLeaveTypes.EditValueChanged += new System.EventHandler(this.LueAttendanceTypesEditValueChanged);
            // 
            // layoutControlEmployee1
            // 
            this.layoutControlEmployee1.CustomizationFormText = "layoutControlEmployee1";
            this.layoutControlEmployee1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlEmployee1.GroupBordersVisible = false;
            this.layoutControlEmployee1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemLeaveType,
            this.itemColorInCalendar,
            this.itemDayCount,
            this.itemHourCount,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.itemCounter,
            this.layoutControlItem2});
            this.layoutControlEmployee1.Name = "layoutControlEmployee1";
            this.layoutControlEmployee1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlEmployee1.Size = new System.Drawing.Size(375, 114);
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
            this.itemColorInCalendar.Size = new System.Drawing.Size(162, 28);
            this.itemColorInCalendar.TextSize = new System.Drawing.Size(98, 13);
            // 
            // itemDayCount
            // 
            this.itemDayCount.Control = this.spinDayCount;
            this.itemDayCount.CustomizationFormText = "itemDayCount";
            this.itemDayCount.Location = new System.Drawing.Point(0, 56);
            this.itemDayCount.Name = "itemDayCount";
            this.itemDayCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDayCount.Size = new System.Drawing.Size(162, 28);
            this.itemDayCount.TextSize = new System.Drawing.Size(98, 13);
            // 
            // itemHourCount
            // 
            this.itemHourCount.Control = this.spinHourCount;
            this.itemHourCount.Location = new System.Drawing.Point(0, 84);
            this.itemHourCount.Name = "itemHourCount";
            this.itemHourCount.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemHourCount.Size = new System.Drawing.Size(162, 30);
            this.itemHourCount.TextSize = new System.Drawing.Size(98, 13);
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
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithoutChildren;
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
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithoutChildren;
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
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithoutChildren;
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
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithoutChildren;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(162, 80);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(213, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // checkUseCounter
            // 
            this.controlIdExtender.SetControlId(this.checkUseCounter, null);
            this.checkUseCounter.EditValue = true;
            this.checkUseCounter.Location = new System.Drawing.Point(164, 30);
            this.checkUseCounter.Name = "checkUseCounter";
            this.checkUseCounter.Properties.Caption = "checkUseCounter";
            this.checkUseCounter.Size = new System.Drawing.Size(209, 20);
            this.checkUseCounter.StyleController = this.layoutControl2;
            this.checkUseCounter.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkUseCounter;
            this.layoutControlItem1.Location = new System.Drawing.Point(162, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(213, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // spinCounter
            // 
            this.controlIdExtender.SetControlId(this.spinCounter, null);
            this.spinCounter.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spinCounter.Location = new System.Drawing.Point(267, 56);
            this.spinCounter.Name = "spinCounter";
            this.spinCounter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinCounter.Properties.Mask.EditMask = "N00";
            this.spinCounter.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinCounter.Size = new System.Drawing.Size(65, 20);
            this.spinCounter.StyleController = this.layoutControl2;
            this.spinCounter.TabIndex = 7;
            // 
            // itemCounter
            // 
            this.itemCounter.Control = this.spinCounter;
            this.itemCounter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.itemCounter.CustomizationFormText = "itemHourCount";
            this.itemCounter.Location = new System.Drawing.Point(162, 52);
            this.itemCounter.Name = "itemCounter";
            this.itemCounter.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCounter.Size = new System.Drawing.Size(174, 28);
            this.itemCounter.Text = "itemCounter";
            this.itemCounter.TextSize = new System.Drawing.Size(98, 13);
            // 
            // labHours
            // 
            this.controlIdExtender.SetControlId(this.labHours, null);
            this.labHours.Location = new System.Drawing.Point(338, 54);
            this.labHours.Name = "labHours";
            this.labHours.Padding = new System.Windows.Forms.Padding(4);
            this.labHours.Size = new System.Drawing.Size(35, 21);
            this.labHours.StyleController = this.layoutControl2;
            this.labHours.TabIndex = 10;
            this.labHours.Text = "hours";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labHours;
            this.layoutControlItem2.Location = new System.Drawing.Point(336, 52);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(39, 28);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // EmployeeLeaveAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "EmployeeLeaveAddView";
            this.ParentHeight = 162;
            this.ParentWidth = 375;
            this.Size = new System.Drawing.Size(375, 162);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinHourCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDayCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorEditCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLeaveTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlEmployee1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLeaveType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemColorInCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemHourCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUseCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCounter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlEmployee1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private LookUpEdit lueLeaveTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemLeaveType;
        private SpinEdit spinDayCount;
        private ColorEdit colorEditCalendar;
        private DevExpress.XtraLayout.LayoutControlItem itemColorInCalendar;
        private DevExpress.XtraLayout.LayoutControlItem itemDayCount;
        private SpinEdit spinHourCount;
        private DevExpress.XtraLayout.LayoutControlItem itemHourCount;
        private CheckEdit checkUseCounter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SpinEdit spinCounter;
        private DevExpress.XtraLayout.LayoutControlItem itemCounter;
        private LabelControl labHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
