namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class CalendarDayTypeAdditionalSettingsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblMoveLastExitShortcutMin = new DevExpress.XtraEditors.LabelControl();
            this.lblMoveFirstEntryShortcutMin = new DevExpress.XtraEditors.LabelControl();
            this.lueMoveLastExitAttendanceType = new DevExpress.XtraEditors.LookUpEdit();
            this.spinMoveLastExitMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.lueMoveFirstEntryAttendanceType = new DevExpress.XtraEditors.LookUpEdit();
            this.spinMoveFirstEntryMinutes = new DevExpress.XtraEditors.SpinEdit();
            this.checkSkipIntermediateEvents = new DevExpress.XtraEditors.CheckEdit();
            this.checkMoveFirstEntryEnable = new DevExpress.XtraEditors.CheckEdit();
            this.checkMoveLastExitEnable = new DevExpress.XtraEditors.CheckEdit();
            this.checkCompleteTheNormOfDay = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemSkipIntermediateEvents = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMoveFirstEntryEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemMoveFirstEntryMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMoveFirstEntryAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemMoveLastExitEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMoveLastExitMinutes = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMoveLastExitAttendanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemMin1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCompleteTheNormOfDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm = new DevExpress.XtraEditors.CheckEdit();
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoveLastExitAttendanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoveLastExitMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoveFirstEntryAttendanceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoveFirstEntryMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipIntermediateEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveFirstEntryEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveLastExitEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteTheNormOfDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSkipIntermediateEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitAttendanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMin1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCompleteTheNormOfDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBusinessExitWithAutoCloseAddsToWorkNorm)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblMoveLastExitShortcutMin);
            this.layoutControl1.Controls.Add(this.lblMoveFirstEntryShortcutMin);
            this.layoutControl1.Controls.Add(this.lueMoveLastExitAttendanceType);
            this.layoutControl1.Controls.Add(this.spinMoveLastExitMinutes);
            this.layoutControl1.Controls.Add(this.lueMoveFirstEntryAttendanceType);
            this.layoutControl1.Controls.Add(this.spinMoveFirstEntryMinutes);
            this.layoutControl1.Controls.Add(this.checkSkipIntermediateEvents);
            this.layoutControl1.Controls.Add(this.checkMoveFirstEntryEnable);
            this.layoutControl1.Controls.Add(this.checkMoveLastExitEnable);
            this.layoutControl1.Controls.Add(this.checkCompleteTheNormOfDay);
            this.layoutControl1.Controls.Add(this.checkBusinessExitWithAutoCloseAddsToWorkNorm);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(483, 175, 1178, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(580, 260);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lblMoveLastExitShortcutMin
            // 
            this.lblMoveLastExitShortcutMin.Location = new System.Drawing.Point(560, 203);
            this.lblMoveLastExitShortcutMin.Name = "lblMoveLastExitShortcutMin";
            this.lblMoveLastExitShortcutMin.Size = new System.Drawing.Size(16, 13);
            this.lblMoveLastExitShortcutMin.StyleController = this.layoutControl1;
            this.lblMoveLastExitShortcutMin.TabIndex = 29;
            this.lblMoveLastExitShortcutMin.Text = "min";
            // 
            // lblMoveFirstEntryShortcutMin
            // 
            this.lblMoveFirstEntryShortcutMin.Location = new System.Drawing.Point(560, 123);
            this.lblMoveFirstEntryShortcutMin.Name = "lblMoveFirstEntryShortcutMin";
            this.lblMoveFirstEntryShortcutMin.Size = new System.Drawing.Size(16, 13);
            this.lblMoveFirstEntryShortcutMin.StyleController = this.layoutControl1;
            this.lblMoveFirstEntryShortcutMin.TabIndex = 28;
            this.lblMoveFirstEntryShortcutMin.Text = "min";
            // 
            // lueMoveLastExitAttendanceType
            // 
            this.lueMoveLastExitAttendanceType.Location = new System.Drawing.Point(338, 222);
            this.lueMoveLastExitAttendanceType.MaximumSize = new System.Drawing.Size(240, 0);
            this.lueMoveLastExitAttendanceType.MinimumSize = new System.Drawing.Size(240, 0);
            this.lueMoveLastExitAttendanceType.Name = "lueMoveLastExitAttendanceType";
            this.lueMoveLastExitAttendanceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMoveLastExitAttendanceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueMoveLastExitAttendanceType.Properties.DisplayMember = "CodeAndName";
            this.lueMoveLastExitAttendanceType.Properties.ShowHeader = false;
            this.lueMoveLastExitAttendanceType.Properties.ValueMember = "ID";
            this.lueMoveLastExitAttendanceType.Size = new System.Drawing.Size(240, 20);
            this.lueMoveLastExitAttendanceType.StyleController = this.layoutControl1;
            this.lueMoveLastExitAttendanceType.TabIndex = 27;
            // 
            // spinMoveLastExitMinutes
            // 
            this.spinMoveLastExitMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMoveLastExitMinutes.Location = new System.Drawing.Point(474, 198);
            this.spinMoveLastExitMinutes.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinMoveLastExitMinutes.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinMoveLastExitMinutes.Name = "spinMoveLastExitMinutes";
            this.spinMoveLastExitMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMoveLastExitMinutes.Properties.IsFloatValue = false;
            this.spinMoveLastExitMinutes.Properties.Mask.EditMask = "+#0;-#0";
            this.spinMoveLastExitMinutes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinMoveLastExitMinutes.Size = new System.Drawing.Size(80, 20);
            this.spinMoveLastExitMinutes.StyleController = this.layoutControl1;
            this.spinMoveLastExitMinutes.TabIndex = 26;
            // 
            // lueMoveFirstEntryAttendanceType
            // 
            this.lueMoveFirstEntryAttendanceType.Location = new System.Drawing.Point(336, 144);
            this.lueMoveFirstEntryAttendanceType.MaximumSize = new System.Drawing.Size(240, 0);
            this.lueMoveFirstEntryAttendanceType.MinimumSize = new System.Drawing.Size(240, 0);
            this.lueMoveFirstEntryAttendanceType.Name = "lueMoveFirstEntryAttendanceType";
            this.lueMoveFirstEntryAttendanceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueMoveFirstEntryAttendanceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodeAndName", "CodeAndName")});
            this.lueMoveFirstEntryAttendanceType.Properties.DisplayMember = "CodeAndName";
            this.lueMoveFirstEntryAttendanceType.Properties.ShowHeader = false;
            this.lueMoveFirstEntryAttendanceType.Properties.ValueMember = "ID";
            this.lueMoveFirstEntryAttendanceType.Size = new System.Drawing.Size(240, 20);
            this.lueMoveFirstEntryAttendanceType.StyleController = this.layoutControl1;
            this.lueMoveFirstEntryAttendanceType.TabIndex = 25;
            // 
            // spinMoveFirstEntryMinutes
            // 
            this.spinMoveFirstEntryMinutes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMoveFirstEntryMinutes.Location = new System.Drawing.Point(472, 116);
            this.spinMoveFirstEntryMinutes.MaximumSize = new System.Drawing.Size(80, 0);
            this.spinMoveFirstEntryMinutes.MinimumSize = new System.Drawing.Size(80, 0);
            this.spinMoveFirstEntryMinutes.Name = "spinMoveFirstEntryMinutes";
            this.spinMoveFirstEntryMinutes.Properties.Appearance.Options.UseTextOptions = true;
            this.spinMoveFirstEntryMinutes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.spinMoveFirstEntryMinutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMoveFirstEntryMinutes.Properties.IsFloatValue = false;
            this.spinMoveFirstEntryMinutes.Properties.Mask.EditMask = "+#0;-#0";
            this.spinMoveFirstEntryMinutes.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinMoveFirstEntryMinutes.Size = new System.Drawing.Size(80, 20);
            this.spinMoveFirstEntryMinutes.StyleController = this.layoutControl1;
            this.spinMoveFirstEntryMinutes.TabIndex = 24;
            // 
            // checkSkipIntermediateEvents
            // 
            this.checkSkipIntermediateEvents.AutoSizeInLayoutControl = true;
            this.checkSkipIntermediateEvents.Location = new System.Drawing.Point(556, 32);
            this.checkSkipIntermediateEvents.Name = "checkSkipIntermediateEvents";
            this.checkSkipIntermediateEvents.Properties.AutoWidth = true;
            this.checkSkipIntermediateEvents.Properties.Caption = "";
            this.checkSkipIntermediateEvents.Size = new System.Drawing.Size(20, 20);
            this.checkSkipIntermediateEvents.StyleController = this.layoutControl1;
            this.checkSkipIntermediateEvents.TabIndex = 22;
            this.checkSkipIntermediateEvents.Tag = "SkipIntermediateEvents";
            // 
            // checkMoveFirstEntryEnable
            // 
            this.checkMoveFirstEntryEnable.AutoSizeInLayoutControl = true;
            this.checkMoveFirstEntryEnable.Location = new System.Drawing.Point(556, 88);
            this.checkMoveFirstEntryEnable.Name = "checkMoveFirstEntryEnable";
            this.checkMoveFirstEntryEnable.Properties.AutoWidth = true;
            this.checkMoveFirstEntryEnable.Properties.Caption = "";
            this.checkMoveFirstEntryEnable.Size = new System.Drawing.Size(20, 20);
            this.checkMoveFirstEntryEnable.StyleController = this.layoutControl1;
            this.checkMoveFirstEntryEnable.TabIndex = 22;
            this.checkMoveFirstEntryEnable.Tag = "MoveFirstEntryChecked";
            // 
            // checkMoveLastExitEnable
            // 
            this.checkMoveLastExitEnable.AutoSizeInLayoutControl = true;
            this.checkMoveLastExitEnable.Location = new System.Drawing.Point(556, 172);
            this.checkMoveLastExitEnable.Name = "checkMoveLastExitEnable";
            this.checkMoveLastExitEnable.Properties.AutoWidth = true;
            this.checkMoveLastExitEnable.Properties.Caption = "";
            this.checkMoveLastExitEnable.Size = new System.Drawing.Size(20, 20);
            this.checkMoveLastExitEnable.StyleController = this.layoutControl1;
            this.checkMoveLastExitEnable.TabIndex = 22;
            this.checkMoveLastExitEnable.Tag = "MoveLastExitChecked";
            // 
            // checkCompleteTheNormOfDay
            // 
            this.checkCompleteTheNormOfDay.AutoSizeInLayoutControl = true;
            this.checkCompleteTheNormOfDay.Location = new System.Drawing.Point(556, 60);
            this.checkCompleteTheNormOfDay.Name = "checkCompleteTheNormOfDay";
            this.checkCompleteTheNormOfDay.Properties.AutoWidth = true;
            this.checkCompleteTheNormOfDay.Properties.Caption = "";
            this.checkCompleteTheNormOfDay.Size = new System.Drawing.Size(20, 20);
            this.checkCompleteTheNormOfDay.StyleController = this.layoutControl1;
            this.checkCompleteTheNormOfDay.TabIndex = 22;
            this.checkCompleteTheNormOfDay.Tag = "CompleteTheNormOfDay";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemSkipIntermediateEvents,
            this.itemMoveFirstEntryEnable,
            this.emptySpaceItem4,
            this.itemMoveFirstEntryMinutes,
            this.itemMoveFirstEntryAttendanceType,
            this.emptySpaceItem3,
            this.itemMoveLastExitEnable,
            this.itemMoveLastExitMinutes,
            this.itemMoveLastExitAttendanceType,
            this.itemMin1,
            this.layoutControlItem2,
            this.itemCompleteTheNormOfDay,
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(580, 260);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 244);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(580, 16);
            // 
            // itemSkipIntermediateEvents
            // 
            this.itemSkipIntermediateEvents.Control = this.checkSkipIntermediateEvents;
            this.itemSkipIntermediateEvents.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemSkipIntermediateEvents.CustomizationFormText = "itemSkipIntermediateEvents";
            this.itemSkipIntermediateEvents.Location = new System.Drawing.Point(0, 28);
            this.itemSkipIntermediateEvents.Name = "itemSkipIntermediateEvents";
            this.itemSkipIntermediateEvents.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSkipIntermediateEvents.Size = new System.Drawing.Size(580, 28);
            this.itemSkipIntermediateEvents.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemMoveFirstEntryEnable
            // 
            this.itemMoveFirstEntryEnable.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMoveFirstEntryEnable.Control = this.checkMoveFirstEntryEnable;
            this.itemMoveFirstEntryEnable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMoveFirstEntryEnable.CustomizationFormText = "itemMoveFirstEntryEnable";
            this.itemMoveFirstEntryEnable.Location = new System.Drawing.Point(0, 84);
            this.itemMoveFirstEntryEnable.Name = "itemMoveFirstEntryEnable";
            this.itemMoveFirstEntryEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMoveFirstEntryEnable.Size = new System.Drawing.Size(580, 28);
            this.itemMoveFirstEntryEnable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 112);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(47, 56);
            // 
            // itemMoveFirstEntryMinutes
            // 
            this.itemMoveFirstEntryMinutes.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMoveFirstEntryMinutes.Control = this.spinMoveFirstEntryMinutes;
            this.itemMoveFirstEntryMinutes.Location = new System.Drawing.Point(47, 112);
            this.itemMoveFirstEntryMinutes.Name = "itemMoveFirstEntryMinutes";
            this.itemMoveFirstEntryMinutes.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMoveFirstEntryMinutes.Size = new System.Drawing.Size(509, 28);
            this.itemMoveFirstEntryMinutes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMoveFirstEntryMinutes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMoveFirstEntryMinutes.TextToControlDistance = 5;
            // 
            // itemMoveFirstEntryAttendanceType
            // 
            this.itemMoveFirstEntryAttendanceType.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMoveFirstEntryAttendanceType.Control = this.lueMoveFirstEntryAttendanceType;
            this.itemMoveFirstEntryAttendanceType.Location = new System.Drawing.Point(47, 140);
            this.itemMoveFirstEntryAttendanceType.Name = "itemMoveFirstEntryAttendanceType";
            this.itemMoveFirstEntryAttendanceType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMoveFirstEntryAttendanceType.Size = new System.Drawing.Size(533, 28);
            this.itemMoveFirstEntryAttendanceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMoveFirstEntryAttendanceType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMoveFirstEntryAttendanceType.TextToControlDistance = 5;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(47, 48);
            // 
            // itemMoveLastExitEnable
            // 
            this.itemMoveLastExitEnable.Control = this.checkMoveLastExitEnable;
            this.itemMoveLastExitEnable.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemMoveLastExitEnable.CustomizationFormText = "itemMoveLastExitEnable";
            this.itemMoveLastExitEnable.Location = new System.Drawing.Point(0, 168);
            this.itemMoveLastExitEnable.Name = "itemMoveLastExitEnable";
            this.itemMoveLastExitEnable.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMoveLastExitEnable.Size = new System.Drawing.Size(580, 28);
            this.itemMoveLastExitEnable.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // itemMoveLastExitMinutes
            // 
            this.itemMoveLastExitMinutes.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMoveLastExitMinutes.Control = this.spinMoveLastExitMinutes;
            this.itemMoveLastExitMinutes.Location = new System.Drawing.Point(47, 196);
            this.itemMoveLastExitMinutes.Name = "itemMoveLastExitMinutes";
            this.itemMoveLastExitMinutes.Size = new System.Drawing.Size(509, 24);
            this.itemMoveLastExitMinutes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMoveLastExitMinutes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMoveLastExitMinutes.TextToControlDistance = 5;
            // 
            // itemMoveLastExitAttendanceType
            // 
            this.itemMoveLastExitAttendanceType.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemMoveLastExitAttendanceType.Control = this.lueMoveLastExitAttendanceType;
            this.itemMoveLastExitAttendanceType.Location = new System.Drawing.Point(47, 220);
            this.itemMoveLastExitAttendanceType.Name = "itemMoveLastExitAttendanceType";
            this.itemMoveLastExitAttendanceType.Size = new System.Drawing.Size(533, 24);
            this.itemMoveLastExitAttendanceType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemMoveLastExitAttendanceType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.itemMoveLastExitAttendanceType.TextToControlDistance = 5;
            // 
            // itemMin1
            // 
            this.itemMin1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.itemMin1.Control = this.lblMoveFirstEntryShortcutMin;
            this.itemMin1.Location = new System.Drawing.Point(556, 112);
            this.itemMin1.Name = "itemMin1";
            this.itemMin1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemMin1.Size = new System.Drawing.Size(24, 28);
            this.itemMin1.TextSize = new System.Drawing.Size(0, 0);
            this.itemMin1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem2.Control = this.lblMoveLastExitShortcutMin;
            this.layoutControlItem2.Location = new System.Drawing.Point(556, 196);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // itemCompleteTheNormOfDay
            // 
            this.itemCompleteTheNormOfDay.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.itemCompleteTheNormOfDay.Control = this.checkCompleteTheNormOfDay;
            this.itemCompleteTheNormOfDay.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemCompleteTheNormOfDay.CustomizationFormText = "itemCompleteTheNormOfDay";
            this.itemCompleteTheNormOfDay.Location = new System.Drawing.Point(0, 56);
            this.itemCompleteTheNormOfDay.Name = "itemCompleteTheNormOfDay";
            this.itemCompleteTheNormOfDay.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCompleteTheNormOfDay.Size = new System.Drawing.Size(580, 28);
            this.itemCompleteTheNormOfDay.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // checkBusinessExitWithAutoCloseAddsToWorkNorm
            // 
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.AutoSizeInLayoutControl = true;
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Location = new System.Drawing.Point(556, 4);
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Name = "checkBusinessExitWithAutoCloseAddsToWorkNorm";
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Properties.AutoWidth = true;
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Properties.Caption = "";
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Size = new System.Drawing.Size(20, 20);
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.StyleController = this.layoutControl1;
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.TabIndex = 22;
            this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Tag = "BusinessExitWithAutoCloseAddsToWorkNorm";
            // 
            // itemBusinessExitWithAutoCloseAddsToWorkNorm
            // 
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Control = this.checkBusinessExitWithAutoCloseAddsToWorkNorm;
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.CustomizationFormText = "itemBusinessExitWithAutoCloseAddsToWorkNorm";
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Location = new System.Drawing.Point(0, 0);
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Name = "itemBusinessExitWithAutoCloseAddsToWorkNorm";
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Size = new System.Drawing.Size(580, 28);
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemBusinessExitWithAutoCloseAddsToWorkNorm.Text = "itemBusinessExitWithAutoCloseAddsToWorkNorm";
            // 
            // CalendarDayTypeAdditionalSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CalendarDayTypeAdditionalSettingsControl";
            this.Size = new System.Drawing.Size(580, 260);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueMoveLastExitAttendanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoveLastExitMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueMoveFirstEntryAttendanceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMoveFirstEntryMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSkipIntermediateEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveFirstEntryEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMoveLastExitEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteTheNormOfDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSkipIntermediateEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveFirstEntryAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMoveLastExitAttendanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemMin1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCompleteTheNormOfDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBusinessExitWithAutoCloseAddsToWorkNorm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemBusinessExitWithAutoCloseAddsToWorkNorm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit checkSkipIntermediateEvents;
        private DevExpress.XtraLayout.LayoutControlItem itemSkipIntermediateEvents;
        private DevExpress.XtraEditors.SpinEdit spinMoveFirstEntryMinutes;
        private DevExpress.XtraEditors.CheckEdit checkMoveFirstEntryEnable;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveFirstEntryMinutes;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveFirstEntryEnable;
        private DevExpress.XtraEditors.LookUpEdit lueMoveFirstEntryAttendanceType;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveFirstEntryAttendanceType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.CheckEdit checkMoveLastExitEnable;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveLastExitEnable;
        private DevExpress.XtraEditors.LookUpEdit lueMoveLastExitAttendanceType;
        private DevExpress.XtraEditors.SpinEdit spinMoveLastExitMinutes;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveLastExitMinutes;
        private DevExpress.XtraLayout.LayoutControlItem itemMoveLastExitAttendanceType;
        private DevExpress.XtraEditors.LabelControl lblMoveFirstEntryShortcutMin;
        private DevExpress.XtraLayout.LayoutControlItem itemMin1;
        private DevExpress.XtraEditors.LabelControl lblMoveLastExitShortcutMin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkCompleteTheNormOfDay;
        private DevExpress.XtraLayout.LayoutControlItem itemCompleteTheNormOfDay;
        private DevExpress.XtraEditors.CheckEdit checkBusinessExitWithAutoCloseAddsToWorkNorm;
        private DevExpress.XtraLayout.LayoutControlItem itemBusinessExitWithAutoCloseAddsToWorkNorm;
    }
}
