namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class TotalSumsBottomContainer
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.statusImgColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.attTypeNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.totalTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.calculatedTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sundaysAndHolidaysColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nightHoursColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblOvertimes1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNightHours = new DevExpress.XtraEditors.LabelControl();
            this.lblSundaysAndHolidays = new DevExpress.XtraEditors.LabelControl();
            this.lblEarlyDepartures = new DevExpress.XtraEditors.LabelControl();
            this.lblLateEntries = new DevExpress.XtraEditors.LabelControl();
            this.lblBalance = new DevExpress.XtraEditors.LabelControl();
            this.lblCalculatedWorkingHours = new DevExpress.XtraEditors.LabelControl();
            this.lblCalendarWorkingHours = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemWrkTotalsGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemLblCalendarWorkingHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblCalculatedWorkingHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblBalance = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblLateEntries = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblEarlyDepartures = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblSundaysAndHolidays = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblNightHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLblOvertimes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LabelControlTotalAttendances = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWrkTotalsGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblCalendarWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblCalculatedWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblLateEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblEarlyDepartures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblSundaysAndHolidays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblNightHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblOvertimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlTotalAttendances)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.splitContainerControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2460, 70, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(706, 380);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.IsSplitterFixed = true;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 18);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(702, 360);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(397, 360);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView1.Appearance.FooterPanel.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.statusImgColumn,
            this.attCodeColumn,
            this.attTypeNameColumn,
            this.totalTimeColumn,
            this.calculatedTimeColumn,
            this.sundaysAndHolidaysColumn,
            this.nightHoursColumn});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            // 
            // statusImgColumn
            // 
            this.statusImgColumn.AppearanceHeader.Options.UseTextOptions = true;
            this.statusImgColumn.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.statusImgColumn.Caption = "Color";
            this.statusImgColumn.FieldName = "StatusImg";
            this.statusImgColumn.MaxWidth = 35;
            this.statusImgColumn.MinWidth = 35;
            this.statusImgColumn.Name = "statusImgColumn";
            this.statusImgColumn.OptionsColumn.AllowEdit = false;
            this.statusImgColumn.OptionsColumn.AllowFocus = false;
            this.statusImgColumn.OptionsColumn.AllowMove = false;
            this.statusImgColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.statusImgColumn.Visible = true;
            this.statusImgColumn.VisibleIndex = 0;
            this.statusImgColumn.Width = 35;
            // 
            // attCodeColumn
            // 
            this.attCodeColumn.Caption = "Code";
            this.attCodeColumn.FieldName = "Code";
            this.attCodeColumn.MaxWidth = 50;
            this.attCodeColumn.MinWidth = 50;
            this.attCodeColumn.Name = "attCodeColumn";
            this.attCodeColumn.OptionsColumn.AllowEdit = false;
            this.attCodeColumn.OptionsColumn.AllowFocus = false;
            this.attCodeColumn.OptionsColumn.AllowMove = false;
            this.attCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.attCodeColumn.Visible = true;
            this.attCodeColumn.VisibleIndex = 1;
            this.attCodeColumn.Width = 50;
            // 
            // attTypeNameColumn
            // 
            this.attTypeNameColumn.Caption = "AttendanceName";
            this.attTypeNameColumn.FieldName = "AttendanceTypeName";
            this.attTypeNameColumn.MaxWidth = 300;
            this.attTypeNameColumn.MinWidth = 100;
            this.attTypeNameColumn.Name = "attTypeNameColumn";
            this.attTypeNameColumn.OptionsColumn.AllowEdit = false;
            this.attTypeNameColumn.OptionsColumn.AllowFocus = false;
            this.attTypeNameColumn.OptionsColumn.AllowMove = false;
            this.attTypeNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.attTypeNameColumn.Visible = true;
            this.attTypeNameColumn.VisibleIndex = 2;
            this.attTypeNameColumn.Width = 101;
            // 
            // totalTimeColumn
            // 
            this.totalTimeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.totalTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.totalTimeColumn.Caption = "Total time";
            this.totalTimeColumn.FieldName = "TotalTime";
            this.totalTimeColumn.Name = "totalTimeColumn";
            this.totalTimeColumn.OptionsColumn.AllowEdit = false;
            this.totalTimeColumn.OptionsColumn.AllowFocus = false;
            this.totalTimeColumn.OptionsColumn.AllowMove = false;
            this.totalTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.totalTimeColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.totalTimeColumn.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.totalTimeColumn.Visible = true;
            this.totalTimeColumn.VisibleIndex = 3;
            this.totalTimeColumn.Width = 60;
            // 
            // calculatedTimeColumn
            // 
            this.calculatedTimeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.calculatedTimeColumn.AppearanceCell.Options.UseFont = true;
            this.calculatedTimeColumn.AppearanceCell.Options.UseTextOptions = true;
            this.calculatedTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.calculatedTimeColumn.Caption = "Calculated time";
            this.calculatedTimeColumn.FieldName = "CalculatedWorkTime";
            this.calculatedTimeColumn.Name = "calculatedTimeColumn";
            this.calculatedTimeColumn.OptionsColumn.AllowEdit = false;
            this.calculatedTimeColumn.OptionsColumn.AllowFocus = false;
            this.calculatedTimeColumn.OptionsColumn.AllowMove = false;
            this.calculatedTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.calculatedTimeColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.calculatedTimeColumn.Visible = true;
            this.calculatedTimeColumn.VisibleIndex = 4;
            this.calculatedTimeColumn.Width = 60;
            // 
            // sundaysAndHolidaysColumn
            // 
            this.sundaysAndHolidaysColumn.AppearanceCell.Options.UseTextOptions = true;
            this.sundaysAndHolidaysColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.sundaysAndHolidaysColumn.Caption = "Sundays and holidays";
            this.sundaysAndHolidaysColumn.FieldName = "SundaysAndHolidays";
            this.sundaysAndHolidaysColumn.Name = "sundaysAndHolidaysColumn";
            this.sundaysAndHolidaysColumn.OptionsColumn.AllowEdit = false;
            this.sundaysAndHolidaysColumn.OptionsColumn.AllowFocus = false;
            this.sundaysAndHolidaysColumn.OptionsColumn.AllowMove = false;
            this.sundaysAndHolidaysColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.sundaysAndHolidaysColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.sundaysAndHolidaysColumn.Visible = true;
            this.sundaysAndHolidaysColumn.VisibleIndex = 5;
            this.sundaysAndHolidaysColumn.Width = 60;
            // 
            // nightHoursColumn
            // 
            this.nightHoursColumn.AppearanceCell.Options.UseTextOptions = true;
            this.nightHoursColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.nightHoursColumn.Caption = "Night hours";
            this.nightHoursColumn.FieldName = "NightHours";
            this.nightHoursColumn.Name = "nightHoursColumn";
            this.nightHoursColumn.OptionsColumn.AllowEdit = false;
            this.nightHoursColumn.OptionsColumn.AllowFocus = false;
            this.nightHoursColumn.OptionsColumn.AllowMove = false;
            this.nightHoursColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.nightHoursColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom)});
            this.nightHoursColumn.Visible = true;
            this.nightHoursColumn.VisibleIndex = 6;
            this.nightHoursColumn.Width = 29;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lblOvertimes1);
            this.layoutControl2.Controls.Add(this.lblNightHours);
            this.layoutControl2.Controls.Add(this.lblSundaysAndHolidays);
            this.layoutControl2.Controls.Add(this.lblEarlyDepartures);
            this.layoutControl2.Controls.Add(this.lblLateEntries);
            this.layoutControl2.Controls.Add(this.lblBalance);
            this.layoutControl2.Controls.Add(this.lblCalculatedWorkingHours);
            this.layoutControl2.Controls.Add(this.lblCalendarWorkingHours);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2448, 58, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(300, 360);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lblOvertimes1
            // 
            this.lblOvertimes1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOvertimes1.Location = new System.Drawing.Point(142, 144);
            this.lblOvertimes1.Name = "lblOvertimes1";
            this.lblOvertimes1.Size = new System.Drawing.Size(152, 13);
            this.lblOvertimes1.StyleController = this.layoutControl2;
            this.lblOvertimes1.TabIndex = 11;
            // 
            // lblNightHours
            // 
            this.lblNightHours.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblNightHours.Location = new System.Drawing.Point(142, 127);
            this.lblNightHours.Name = "lblNightHours";
            this.lblNightHours.Size = new System.Drawing.Size(152, 13);
            this.lblNightHours.StyleController = this.layoutControl2;
            this.lblNightHours.TabIndex = 9;
            // 
            // lblSundaysAndHolidays
            // 
            this.lblSundaysAndHolidays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblSundaysAndHolidays.Location = new System.Drawing.Point(142, 110);
            this.lblSundaysAndHolidays.Name = "lblSundaysAndHolidays";
            this.lblSundaysAndHolidays.Size = new System.Drawing.Size(152, 13);
            this.lblSundaysAndHolidays.StyleController = this.layoutControl2;
            this.lblSundaysAndHolidays.TabIndex = 8;
            // 
            // lblEarlyDepartures
            // 
            this.lblEarlyDepartures.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblEarlyDepartures.Location = new System.Drawing.Point(142, 93);
            this.lblEarlyDepartures.Name = "lblEarlyDepartures";
            this.lblEarlyDepartures.Size = new System.Drawing.Size(152, 13);
            this.lblEarlyDepartures.StyleController = this.layoutControl2;
            this.lblEarlyDepartures.TabIndex = 7;
            // 
            // lblLateEntries
            // 
            this.lblLateEntries.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLateEntries.Location = new System.Drawing.Point(142, 76);
            this.lblLateEntries.Name = "lblLateEntries";
            this.lblLateEntries.Size = new System.Drawing.Size(152, 13);
            this.lblLateEntries.StyleController = this.layoutControl2;
            this.lblLateEntries.TabIndex = 6;
            // 
            // lblBalance
            // 
            this.lblBalance.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBalance.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBalance.Location = new System.Drawing.Point(142, 59);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(152, 13);
            this.lblBalance.StyleController = this.layoutControl2;
            this.lblBalance.TabIndex = 5;
            // 
            // lblCalculatedWorkingHours
            // 
            this.lblCalculatedWorkingHours.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCalculatedWorkingHours.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCalculatedWorkingHours.Location = new System.Drawing.Point(142, 42);
            this.lblCalculatedWorkingHours.Name = "lblCalculatedWorkingHours";
            this.lblCalculatedWorkingHours.Size = new System.Drawing.Size(152, 13);
            this.lblCalculatedWorkingHours.StyleController = this.layoutControl2;
            this.lblCalculatedWorkingHours.TabIndex = 4;
            // 
            // lblCalendarWorkingHours
            // 
            this.lblCalendarWorkingHours.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCalendarWorkingHours.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCalendarWorkingHours.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lblCalendarWorkingHours.Location = new System.Drawing.Point(142, 25);
            this.lblCalendarWorkingHours.Name = "lblCalendarWorkingHours";
            this.lblCalendarWorkingHours.Size = new System.Drawing.Size(152, 13);
            this.lblCalendarWorkingHours.StyleController = this.layoutControl2;
            this.lblCalendarWorkingHours.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemWrkTotalsGroup});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(300, 360);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            // 
            // ItemWrkTotalsGroup
            // 
            this.ItemWrkTotalsGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ItemWrkTotalsGroup.AppearanceGroup.Options.UseFont = true;
            this.ItemWrkTotalsGroup.CustomizationFormText = "Work period totals";
            this.ItemWrkTotalsGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.itemLblCalendarWorkingHours,
            this.itemLblCalculatedWorkingHours,
            this.itemLblBalance,
            this.itemLblLateEntries,
            this.itemLblEarlyDepartures,
            this.itemLblSundaysAndHolidays,
            this.itemLblNightHours,
            this.itemLblOvertimes});
            this.ItemWrkTotalsGroup.Location = new System.Drawing.Point(0, 0);
            this.ItemWrkTotalsGroup.Name = "ItemWrkTotalsGroup";
            this.ItemWrkTotalsGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.ItemWrkTotalsGroup.Size = new System.Drawing.Size(300, 360);
            this.ItemWrkTotalsGroup.Text = "Work period totals";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 136);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(292, 197);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemLblCalendarWorkingHours
            // 
            this.itemLblCalendarWorkingHours.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.itemLblCalendarWorkingHours.AppearanceItemCaption.Options.UseFont = true;
            this.itemLblCalendarWorkingHours.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblCalendarWorkingHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblCalendarWorkingHours.Control = this.lblCalendarWorkingHours;
            this.itemLblCalendarWorkingHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblCalendarWorkingHours.CustomizationFormText = "Calendar working hours";
            this.itemLblCalendarWorkingHours.Location = new System.Drawing.Point(0, 0);
            this.itemLblCalendarWorkingHours.Name = "itemLblCalendarWorkingHours";
            this.itemLblCalendarWorkingHours.Size = new System.Drawing.Size(292, 17);
            this.itemLblCalendarWorkingHours.Text = "Calendar working hours";
            this.itemLblCalendarWorkingHours.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblCalculatedWorkingHours
            // 
            this.itemLblCalculatedWorkingHours.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.itemLblCalculatedWorkingHours.AppearanceItemCaption.Options.UseFont = true;
            this.itemLblCalculatedWorkingHours.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblCalculatedWorkingHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblCalculatedWorkingHours.Control = this.lblCalculatedWorkingHours;
            this.itemLblCalculatedWorkingHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblCalculatedWorkingHours.CustomizationFormText = "Calculated work hours";
            this.itemLblCalculatedWorkingHours.Location = new System.Drawing.Point(0, 17);
            this.itemLblCalculatedWorkingHours.Name = "itemLblCalculatedWorkingHours";
            this.itemLblCalculatedWorkingHours.Size = new System.Drawing.Size(292, 17);
            this.itemLblCalculatedWorkingHours.Text = "Calculated work hours";
            this.itemLblCalculatedWorkingHours.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblBalance
            // 
            this.itemLblBalance.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.itemLblBalance.AppearanceItemCaption.Options.UseFont = true;
            this.itemLblBalance.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblBalance.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblBalance.Control = this.lblBalance;
            this.itemLblBalance.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblBalance.CustomizationFormText = "Balance";
            this.itemLblBalance.Location = new System.Drawing.Point(0, 34);
            this.itemLblBalance.Name = "itemLblBalance";
            this.itemLblBalance.Size = new System.Drawing.Size(292, 17);
            this.itemLblBalance.Text = "Balance";
            this.itemLblBalance.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblLateEntries
            // 
            this.itemLblLateEntries.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblLateEntries.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblLateEntries.Control = this.lblLateEntries;
            this.itemLblLateEntries.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblLateEntries.CustomizationFormText = "Late entries";
            this.itemLblLateEntries.Location = new System.Drawing.Point(0, 51);
            this.itemLblLateEntries.Name = "itemLblLateEntries";
            this.itemLblLateEntries.Size = new System.Drawing.Size(292, 17);
            this.itemLblLateEntries.Text = "Late entries";
            this.itemLblLateEntries.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblEarlyDepartures
            // 
            this.itemLblEarlyDepartures.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblEarlyDepartures.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblEarlyDepartures.Control = this.lblEarlyDepartures;
            this.itemLblEarlyDepartures.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblEarlyDepartures.CustomizationFormText = "Early departures";
            this.itemLblEarlyDepartures.Location = new System.Drawing.Point(0, 68);
            this.itemLblEarlyDepartures.Name = "itemLblEarlyDepartures";
            this.itemLblEarlyDepartures.Size = new System.Drawing.Size(292, 17);
            this.itemLblEarlyDepartures.Text = "Early departures";
            this.itemLblEarlyDepartures.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblSundaysAndHolidays
            // 
            this.itemLblSundaysAndHolidays.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblSundaysAndHolidays.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblSundaysAndHolidays.Control = this.lblSundaysAndHolidays;
            this.itemLblSundaysAndHolidays.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblSundaysAndHolidays.CustomizationFormText = "Sundays and holidays";
            this.itemLblSundaysAndHolidays.Location = new System.Drawing.Point(0, 85);
            this.itemLblSundaysAndHolidays.Name = "itemLblSundaysAndHolidays";
            this.itemLblSundaysAndHolidays.Size = new System.Drawing.Size(292, 17);
            this.itemLblSundaysAndHolidays.Text = "Sundays and holidays";
            this.itemLblSundaysAndHolidays.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblNightHours
            // 
            this.itemLblNightHours.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemLblNightHours.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.itemLblNightHours.Control = this.lblNightHours;
            this.itemLblNightHours.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblNightHours.CustomizationFormText = "Night hours";
            this.itemLblNightHours.Location = new System.Drawing.Point(0, 102);
            this.itemLblNightHours.Name = "itemLblNightHours";
            this.itemLblNightHours.Size = new System.Drawing.Size(292, 17);
            this.itemLblNightHours.Text = "Night hours";
            this.itemLblNightHours.TextSize = new System.Drawing.Size(133, 13);
            // 
            // itemLblOvertimes
            // 
            this.itemLblOvertimes.Control = this.lblOvertimes1;
            this.itemLblOvertimes.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.itemLblOvertimes.CustomizationFormText = "Overtimes";
            this.itemLblOvertimes.Location = new System.Drawing.Point(0, 119);
            this.itemLblOvertimes.Name = "itemLblOvertimes";
            this.itemLblOvertimes.Size = new System.Drawing.Size(292, 17);
            this.itemLblOvertimes.Text = "Overtimes";
            this.itemLblOvertimes.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LabelControlTotalAttendances});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(706, 380);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // LabelControlTotalAttendances
            // 
            this.LabelControlTotalAttendances.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LabelControlTotalAttendances.AppearanceItemCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.LabelControlTotalAttendances.AppearanceItemCaption.Options.UseFont = true;
            this.LabelControlTotalAttendances.Control = this.splitContainerControl1;
            this.LabelControlTotalAttendances.CustomizationFormText = "Total attendances time in period";
            this.LabelControlTotalAttendances.Location = new System.Drawing.Point(0, 0);
            this.LabelControlTotalAttendances.MinSize = new System.Drawing.Size(104, 41);
            this.LabelControlTotalAttendances.Name = "LabelControlTotalAttendances";
            this.LabelControlTotalAttendances.Size = new System.Drawing.Size(706, 380);
            this.LabelControlTotalAttendances.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LabelControlTotalAttendances.Text = "Total attendances time in period";
            this.LabelControlTotalAttendances.TextLocation = DevExpress.Utils.Locations.Top;
            this.LabelControlTotalAttendances.TextSize = new System.Drawing.Size(184, 13);
            // 
            // TotalSumsBottomContainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "TotalSumsBottomContainer";
            this.Size = new System.Drawing.Size(706, 380);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemWrkTotalsGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblCalendarWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblCalculatedWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblLateEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblEarlyDepartures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblSundaysAndHolidays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblNightHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLblOvertimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelControlTotalAttendances)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem LabelControlTotalAttendances;
        private DevExpress.XtraLayout.LayoutControlGroup ItemWrkTotalsGroup;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn statusImgColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attCodeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn attTypeNameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn totalTimeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn calculatedTimeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn sundaysAndHolidaysColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nightHoursColumn;
        private DevExpress.XtraEditors.LabelControl lblCalendarWorkingHours;
        private DevExpress.XtraLayout.LayoutControlItem itemLblCalendarWorkingHours;
        private DevExpress.XtraEditors.LabelControl lblNightHours;
        private DevExpress.XtraEditors.LabelControl lblSundaysAndHolidays;
        private DevExpress.XtraEditors.LabelControl lblEarlyDepartures;
        private DevExpress.XtraEditors.LabelControl lblLateEntries;
        private DevExpress.XtraEditors.LabelControl lblBalance;
        private DevExpress.XtraEditors.LabelControl lblCalculatedWorkingHours;
        private DevExpress.XtraLayout.LayoutControlItem itemLblCalculatedWorkingHours;
        private DevExpress.XtraLayout.LayoutControlItem itemLblBalance;
        private DevExpress.XtraLayout.LayoutControlItem itemLblLateEntries;
        private DevExpress.XtraLayout.LayoutControlItem itemLblEarlyDepartures;
        private DevExpress.XtraLayout.LayoutControlItem itemLblSundaysAndHolidays;
        private DevExpress.XtraLayout.LayoutControlItem itemLblNightHours;
        private DevExpress.XtraEditors.LabelControl lblOvertimes1;
        private DevExpress.XtraLayout.LayoutControlItem itemLblOvertimes;
    }
}
