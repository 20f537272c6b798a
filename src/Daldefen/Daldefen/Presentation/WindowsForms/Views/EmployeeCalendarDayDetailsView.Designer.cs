namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class EmployeeCalendarDayDetailsView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container may never have been created, so it is disposed only when
            // present; the base class then disposes its own controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeCalendarDayDetailsView));
            this.dateNavigator = new Dratara.Daldefen.Presentation.WindowsForms.Views.CustomDateNavigator();
            this.gridControlEmployeeCalendarDayTypes = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployeeCalendarDayTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorEdit();
            this.gridColumnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.groupEmployeeCalendarDayTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmployeeCalendarDayTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.xtraScrollableControl1);
            this.layoutControl1.Controls.Add(this.gridControlEmployeeCalendarDayTypes);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(647, 284, 250, 350);
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Size = new System.Drawing.Size(1273, 471);
            this.layoutControl1.Controls.SetChildIndex(this.gridControlEmployeeCalendarDayTypes, 0);
            this.layoutControl1.Controls.SetChildIndex(this.xtraScrollableControl1, 0);
            this.layoutControl1.Controls.SetChildIndex(this.DetailControlToolbar, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.groupEmployeeCalendarDayTypes,
            this.emptySpaceItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1273, 471);
            this.layoutControlGroup1.Text = "Root";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 416);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Size = new System.Drawing.Size(1273, 55);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DetailControlToolbar
            // 
            this.controlIdExtender.SetControlId(this.DetailControlToolbar, null);
            this.DetailControlToolbar.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.DetailControlToolbar.EditButtonGlyph = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_type_16x16;
            this.DetailControlToolbar.Size = new System.Drawing.Size(1269, 27);
            // 
            // layoutControlItemToolbar
            // 
            this.layoutControlItemToolbar.Size = new System.Drawing.Size(1273, 31);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Size = new System.Drawing.Size(1273, 20);
            // 
            // dateNavigator
            // 
            this.dateNavigator.AppearanceCalendar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateNavigator.AppearanceCalendar.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.dateNavigator.AppearanceCalendar.Options.UseFont = true;
            this.dateNavigator.AppearanceCalendar.Options.UseTextOptions = true;
            this.dateNavigator.AppearanceCalendar.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateNavigator.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateNavigator.AppearanceHeader.Options.UseFont = true;
            this.controlIdExtender.SetControlId(this.dateNavigator, null);
            this.dateNavigator.DateTime = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.dateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator.EndDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dateNavigator.HighlightHolidays = false;
            this.dateNavigator.HotDate = null;
            this.dateNavigator.Location = new System.Drawing.Point(0, 0);
            this.dateNavigator.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.ShowTodayButton = false;
            this.dateNavigator.ShowWeekNumbers = false;
            this.dateNavigator.Size = new System.Drawing.Size(1021, 380);
            this.dateNavigator.StartDate = new System.DateTime(2014, 12, 31, 0, 0, 0, 0);
            this.dateNavigator.TabIndex = 5;
            this.dateNavigator.SizeChanged += new System.EventHandler(this.DateNavigatorSizeChanged);
            // 
            // gridControlEmployeeCalendarDayTypes
            // 
            this.controlIdExtender.SetControlId(this.gridControlEmployeeCalendarDayTypes, null);
            this.gridControlEmployeeCalendarDayTypes.Location = new System.Drawing.Point(1035, 56);
            this.gridControlEmployeeCalendarDayTypes.MainView = this.gridViewEmployeeCalendarDayTypes;
            this.gridControlEmployeeCalendarDayTypes.Name = "gridControlEmployeeCalendarDayTypes";
            this.gridControlEmployeeCalendarDayTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorEdit1});
            this.gridControlEmployeeCalendarDayTypes.Size = new System.Drawing.Size(233, 355);
            this.gridControlEmployeeCalendarDayTypes.TabIndex = 6;
            this.gridControlEmployeeCalendarDayTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployeeCalendarDayTypes});
            // 
            // gridViewEmployeeCalendarDayTypes
            // 
            this.gridViewEmployeeCalendarDayTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnColor,
            this.gridColumnCode,
            this.gridColumnName});
            this.gridViewEmployeeCalendarDayTypes.GridControl = this.gridControlEmployeeCalendarDayTypes;
            this.gridViewEmployeeCalendarDayTypes.Name = "gridViewEmployeeCalendarDayTypes";
            this.gridViewEmployeeCalendarDayTypes.OptionsView.ShowColumnHeaders = false;
            this.gridViewEmployeeCalendarDayTypes.OptionsView.ShowGroupPanel = false;
            this.gridViewEmployeeCalendarDayTypes.OptionsView.ShowIndicator = false;
            // 
            // gridColumnColor
            // 
            this.gridColumnColor.Caption = "Color";
            this.gridColumnColor.ColumnEdit = this.repositoryItemColorEdit1;
            this.gridColumnColor.FieldName = "Color";
            this.gridColumnColor.Name = "gridColumnColor";
            this.gridColumnColor.OptionsColumn.AllowEdit = false;
            this.gridColumnColor.OptionsColumn.AllowFocus = false;
            this.gridColumnColor.OptionsColumn.FixedWidth = true;
            this.gridColumnColor.OptionsColumn.ShowCaption = false;
            this.gridColumnColor.Visible = true;
            this.gridColumnColor.VisibleIndex = 0;
            this.gridColumnColor.Width = 40;
            // 
            // repositoryItemColorEdit1
            // 
            this.repositoryItemColorEdit1.AutoHeight = false;
            this.repositoryItemColorEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorEdit1.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemColorEdit1.Name = "repositoryItemColorEdit1";
            // 
            // gridColumnCode
            // 
            this.gridColumnCode.Caption = "Code";
            this.gridColumnCode.FieldName = "Code";
            this.gridColumnCode.Name = "gridColumnCode";
            this.gridColumnCode.OptionsColumn.AllowEdit = false;
            this.gridColumnCode.OptionsColumn.AllowFocus = false;
            this.gridColumnCode.OptionsColumn.FixedWidth = true;
            this.gridColumnCode.OptionsColumn.ShowCaption = false;
            this.gridColumnCode.Visible = true;
            this.gridColumnCode.VisibleIndex = 1;
            this.gridColumnCode.Width = 100;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = "Name";
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.AllowEdit = false;
            this.gridColumnName.OptionsColumn.AllowFocus = false;
            this.gridColumnName.OptionsColumn.ShowCaption = false;
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 2;
            this.gridColumnName.Width = 205;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlEmployeeCalendarDayTypes;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(237, 359);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(1025, 32);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 384);
            // 
            // groupEmployeeCalendarDayTypes
            // 
            this.groupEmployeeCalendarDayTypes.CustomizationFormText = "groupEmployeeCalendarDayTypes";
            this.groupEmployeeCalendarDayTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.groupEmployeeCalendarDayTypes.Location = new System.Drawing.Point(1030, 32);
            this.groupEmployeeCalendarDayTypes.Name = "groupEmployeeCalendarDayTypes";
            this.groupEmployeeCalendarDayTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupEmployeeCalendarDayTypes.Size = new System.Drawing.Size(243, 384);
            this.groupEmployeeCalendarDayTypes.Text = "groupEmployeeCalendarDayTypes";
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 31);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(1273, 1);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraScrollableControl1
            // 
            this.controlIdExtender.SetControlId(this.xtraScrollableControl1, null);
            this.xtraScrollableControl1.Controls.Add(this.dateNavigator);
            this.xtraScrollableControl1.Location = new System.Drawing.Point(2, 34);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1021, 380);
            this.xtraScrollableControl1.TabIndex = 7;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.xtraScrollableControl1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1025, 384);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // EmployeeCalendarDayDetailsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.DeleteButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.EditButtonGlyph = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.calendar_type_16x16;
            this.Name = "EmployeeCalendarDayDetailsView";
            this.Size = new System.Drawing.Size(1277, 495);
            this.Load += new System.EventHandler(this.EmployeeCalendarDayDetailsViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupEmployeeCalendarDayTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlEmployeeCalendarDayTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployeeCalendarDayTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup groupEmployeeCalendarDayTypes;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnColor;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorEdit repositoryItemColorEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// This is internal rather than private, so other code in the assembly can reach the
        /// calendar control directly.
        /// </summary>
        internal CustomDateNavigator dateNavigator;
    }
}
