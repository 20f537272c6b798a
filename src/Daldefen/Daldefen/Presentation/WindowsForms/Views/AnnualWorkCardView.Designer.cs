using DevExpress.XtraGrid.Columns;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class AnnualWorkCardView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnnualWorkCardView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlReporDetails = new DaldefenGridControl();
            this.gridViewReportDetails = new Dratara.Daldefen.Presentation.WindowsForms.Views.DaldefenGridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUnvisibleAllCollumns = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnVisibleAllCollumns = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlEmployeeList = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployeeList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.daldefenId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.employeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.employeeGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnItemTemplateLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTemplates = new DevExpress.XtraBars.BarSubItem();
            this.btnAddTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnItemFilterLabel = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemFilters = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHeader = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEditHeader = new DevExpress.XtraBars.BarButtonItem();
            this.reportPrintButtonClick = new DevExpress.XtraBars.BarButtonItem();
            this.reportPrint4SelectedEmplBtnClick = new DevExpress.XtraBars.BarButtonItem();
            this.btnFullExpand = new DevExpress.XtraBars.BarButtonItem();
            this.btnFullCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanelWorkers = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockPanelAvailableColumns = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelSettings = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.groupAndPersonSelectorLayoutControl1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorLayoutControl();
            this.timeRangeSelectorLayoutControl1 = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.saveLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.saveAsNewLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.editLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.removeLayoutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.reportDefinitionSelector = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReporDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerLeft.SuspendLayout();
            this.dockPanelWorkers.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.dockPanelAvailableColumns.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanelSettings.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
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
            this.lblError.Location = new System.Drawing.Point( 299, 33);
            this.lblError.Size = new System.Drawing.Size(654, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(this.gridControlReporDetails);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(299, 53);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(654, 514);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlReporDetails
            // 
            this.controlIdExtender.SetControlId(this.gridControlReporDetails, null);
            this.gridControlReporDetails.Location = new System.Drawing.Point(3, 3);
            this.gridControlReporDetails.MainView = this.gridViewReportDetails;
            this.gridControlReporDetails.Name = "gridControlReporDetails";
            this.gridControlReporDetails.Size = new System.Drawing.Size(648, 508);
            this.gridControlReporDetails.TabIndex = 0;
            this.gridControlReporDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReportDetails});
            // 
            // gridViewReportDetails
            // 
            this.gridViewReportDetails.GridControl = this.gridControlReporDetails;
            this.gridViewReportDetails.Name = "gridViewReportDetails";
            this.gridViewReportDetails.OptionsPrint.AllowMultilineHeaders = true;
            this.gridViewReportDetails.OptionsView.ShowFooter = true;
            this.gridViewReportDetails.OptionsView.ShowIndicator = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(654, 514);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControlReporDetails;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(652, 512);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // panel1
            // 
            this.controlIdExtender.SetControlId(this.panel1, null);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(241, 477);
            this.panel1.TabIndex = 7;
            // 
            // btnUnvisibleAllCollumns
            // 
            this.controlIdExtender.SetControlId(this.btnUnvisibleAllCollumns, null);
            this.btnUnvisibleAllCollumns.Location = new System.Drawing.Point(124, 483);
            this.btnUnvisibleAllCollumns.Name = "btnUnvisibleAllCollumns";
            this.btnUnvisibleAllCollumns.Size = new System.Drawing.Size(119, 22);
            this.btnUnvisibleAllCollumns.StyleController = this.layoutControl4;
            this.btnUnvisibleAllCollumns.TabIndex = 6;
            this.btnUnvisibleAllCollumns.Text = "None";
            this.btnUnvisibleAllCollumns.Click += new System.EventHandler(this.BtnHideAllColumns_ItemClick);
            // 
            // layoutControl4
            // 
            this.controlIdExtender.SetControlId(this.layoutControl4, null);
            this.layoutControl4.Controls.Add(this.btnUnvisibleAllCollumns);
            this.layoutControl4.Controls.Add(this.panel1);
            this.layoutControl4.Controls.Add(this.btnVisibleAllCollumns);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(245, 507);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnVisibleAllCollumns
            // 
            this.controlIdExtender.SetControlId(this.btnVisibleAllCollumns, null);
            this.btnVisibleAllCollumns.Location = new System.Drawing.Point(2, 483);
            this.btnVisibleAllCollumns.Name = "btnVisibleAllCollumns";
            this.btnVisibleAllCollumns.Size = new System.Drawing.Size(118, 22);
            this.btnVisibleAllCollumns.StyleController = this.layoutControl4;
            this.btnVisibleAllCollumns.TabIndex = 5;
            this.btnVisibleAllCollumns.Text = "All";
            this.btnVisibleAllCollumns.Click += new System.EventHandler(this.BtnShowAllColumns_ItemClick);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(245, 507);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panel1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(245, 481);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnVisibleAllCollumns;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 481);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(122, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnUnvisibleAllCollumns;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(122, 481);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(123, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // gridControlEmployeeList
            // 
            this.controlIdExtender.SetControlId(this.gridControlEmployeeList, null);
            this.gridControlEmployeeList.Location = new System.Drawing.Point(2, 2);
            this.gridControlEmployeeList.MainView = this.gridViewEmployeeList;
            this.gridControlEmployeeList.MenuManager = this.barManager1;
            this.gridControlEmployeeList.Name = "gridControlEmployeeList";
            this.gridControlEmployeeList.Size = new System.Drawing.Size(205, 503);
            this.gridControlEmployeeList.TabIndex = 0;
            this.gridControlEmployeeList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployeeList});
            // 
            // gridViewEmployeeList
            // 
            this.gridViewEmployeeList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.daldefenId,
            this.employeeName,
            this.employeeGroup});
            this.gridViewEmployeeList.GridControl = this.gridControlEmployeeList;
            this.gridViewEmployeeList.Name = "gridViewEmployeeList";
            this.gridViewEmployeeList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEmployeeList.OptionsView.ShowGroupPanel = false;
            this.gridViewEmployeeList.OptionsView.ShowIndicator = false;
            // 
            // daldefenId
            // 
            this.daldefenId.Caption = "DaldefenId";
            this.daldefenId.FieldName = GRID_EMPLOYEES_COLUMN_FIELD_NAME_DALDEFEN_ID;
            this.daldefenId.MaxWidth = 40;
            this.daldefenId.MinWidth = 40;
            this.daldefenId.Name = "daldefenId";
            this.daldefenId.OptionsColumn.AllowEdit = false;
            this.daldefenId.OptionsColumn.AllowFocus = false;
            this.daldefenId.OptionsColumn.ReadOnly = true;
            this.daldefenId.Visible = true;
            this.daldefenId.VisibleIndex = 0;
            this.daldefenId.Width = 40;
            // 
            // employeeName
            // 
            this.employeeName.Caption = "Employee name";
            this.employeeName.FieldName = "UserFriendlyNameWithoutId";
            this.employeeName.Name = "employeeName";
            this.employeeName.OptionsColumn.AllowEdit = false;
            this.employeeName.OptionsColumn.AllowFocus = false;
            this.employeeName.OptionsColumn.ReadOnly = true;
            this.employeeName.Visible = true;
            this.employeeName.VisibleIndex = 1;
            this.employeeName.Width = 80;
            // 
            // employeeGroup
            // 
            this.employeeGroup.Caption = "Employee Group";
            this.employeeGroup.FieldName = "GroupDisplay";
            this.employeeGroup.Name = "employeeGroup";
            this.employeeGroup.OptionsColumn.AllowEdit = false;
            this.employeeGroup.OptionsColumn.AllowFocus = false;
            this.employeeGroup.OptionsColumn.ReadOnly = true;
            this.employeeGroup.Visible = true;
            this.employeeGroup.VisibleIndex = 2;
            this.employeeGroup.Width = 84;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reportPrintButtonClick,
            this.barStaticItem1,
            this.barSubItemTemplates,
            this.saveLayoutBarButtonItem,
            this.saveAsNewLayoutBarButtonItem,
            this.editLayoutBarButtonItem,
            this.removeLayoutBarButtonItem,
            this.reportPrint4SelectedEmplBtnClick,
            this.barSubItemFilters,
            this.barButtonItemSaveFilter,
            this.barButtonItemEditFilter,
            this.barButtonItemDeleteFilter,
            this.barButtonItemAddFilter,
            this.btnAddTemplate,
            this.btnEditTemplate,
            this.btnSaveTemplate,
            this.btnDeleteTemplate,
            this.barBtnItemTemplateLabel,
            this.barBtnItemFilterLabel,
            this.btnFullExpand,
            this.btnFullCollapse,
            this.barButtonItemHeader,
            this.barButtonItemEditHeader});
            this.barManager1.MaxItemId = 30;
            // 
            // bar2
            // 
            this.bar2.BarName = "ToolBarMenu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnItemTemplateLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTemplates),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteTemplate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnItemFilterLabel, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFilters),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHeader, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditHeader),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.reportPrintButtonClick, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.reportPrint4SelectedEmplBtnClick),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFullExpand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFullCollapse)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "ToolBarMenu";
            // 
            // barBtnItemTemplateLabel
            // 
            this.barBtnItemTemplateLabel.Caption = "Template:";
            this.barBtnItemTemplateLabel.Id = 24;
            this.barBtnItemTemplateLabel.Name = "barBtnItemTemplateLabel";
            // 
            // barSubItemTemplates
            // 
            this.barSubItemTemplates.Caption = "Select template";
            this.barSubItemTemplates.Id = 7;
            this.barSubItemTemplates.Name = "barSubItemTemplates";
            // 
            // btnAddTemplate
            // 
            this.btnAddTemplate.Caption = "New template";
            this.btnAddTemplate.Id = 20;
            this.btnAddTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.active_16x16;
            this.btnAddTemplate.Name = "btnAddTemplate";
            this.btnAddTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddTemplateButtonItemClick);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Caption = "Save template";
            this.btnSaveTemplate.Id = 22;
            this.btnSaveTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveTemplateButtonItemClick);
            // 
            // btnEditTemplate
            // 
            this.btnEditTemplate.Caption = "Edit template";
            this.btnEditTemplate.Id = 21;
            this.btnEditTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.btnEditTemplate.Name = "btnEditTemplate";
            this.btnEditTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditTemplateButtonItemClick);
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.Caption = "Delete template";
            this.btnDeleteTemplate.Id = 23;
            this.btnDeleteTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.ClearTool;
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteTemplateButtonItemClick);
            // 
            // barBtnItemFilterLabel
            // 
            this.barBtnItemFilterLabel.Caption = "Filter:";
            this.barBtnItemFilterLabel.Id = 25;
            this.barBtnItemFilterLabel.Name = "barBtnItemFilterLabel";
            // 
            // barSubItemFilters
            // 
            this.barSubItemFilters.Caption = "No filter";
            this.barSubItemFilters.Id = 13;
            this.barSubItemFilters.Name = "barSubItemFilters";
            // 
            // barButtonItemAddFilter
            // 
            this.barButtonItemAddFilter.Caption = "Add filter";
            this.barButtonItemAddFilter.Id = 19;
            this.barButtonItemAddFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.active_16x16;
            this.barButtonItemAddFilter.Name = "barButtonItemAddFilter";
            this.barButtonItemAddFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddFilterButtonItemClick);
            // 
            // barButtonItemSaveFilter
            // 
            this.barButtonItemSaveFilter.Caption = "Save filter";
            this.barButtonItemSaveFilter.Id = 14;
            this.barButtonItemSaveFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.barButtonItemSaveFilter.Name = "barButtonItemSaveFilter";
            this.barButtonItemSaveFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveFilterButtonItemClick);
            // 
            // barButtonItemEditFilter
            // 
            this.barButtonItemEditFilter.Caption = "Edit filter";
            this.barButtonItemEditFilter.Id = 15;
            this.barButtonItemEditFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.barButtonItemEditFilter.Name = "barButtonItemEditFilter";
            this.barButtonItemEditFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RenameFilterButtonItemClick);
            // 
            // barButtonItemDeleteFilter
            // 
            this.barButtonItemDeleteFilter.Caption = "Delete filter";
            this.barButtonItemDeleteFilter.Id = 18;
            this.barButtonItemDeleteFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.ClearTool;
            this.barButtonItemDeleteFilter.Name = "barButtonItemDeleteFilter";
            this.barButtonItemDeleteFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteFilterButtonItemClick);
            // 
            // barButtonItemHeader
            // 
            this.barButtonItemHeader.Caption = "Header: ";
            this.barButtonItemHeader.Id = 28;
            this.barButtonItemHeader.Name = "barButtonItemHeader";
            // 
            // barButtonItemEditHeader
            // 
            this.barButtonItemEditHeader.Caption = "headerEdit";
            this.barButtonItemEditHeader.Id = 29;
            this.barButtonItemEditHeader.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.barButtonItemEditHeader.Name = "barButtonItemEditHeader";
            this.barButtonItemEditHeader.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditHeaderButtonItemClick);
            // 
            // reportPrintButtonClick
            // 
            this.reportPrintButtonClick.Caption = "Print";
            this.reportPrintButtonClick.Id = 2;
            this.reportPrintButtonClick.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reportPrintButtonClick.ImageOptions.Image")));
            this.reportPrintButtonClick.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reportPrintButtonClick.ImageOptions.LargeImage")));
            this.reportPrintButtonClick.Name = "reportPrintButtonClick";
            // 
            // reportPrint4SelectedEmplBtnClick
            // 
            this.reportPrint4SelectedEmplBtnClick.Caption = "Print for selected employees";
            this.reportPrint4SelectedEmplBtnClick.Id = 12;
            this.reportPrint4SelectedEmplBtnClick.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.print_16x16;
            this.reportPrint4SelectedEmplBtnClick.Name = "reportPrint4SelectedEmplBtnClick";
            this.reportPrint4SelectedEmplBtnClick.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnFullExpand
            // 
            this.btnFullExpand.Caption = "Full expand";
            this.btnFullExpand.Id = 26;
            this.btnFullExpand.Name = "btnFullExpand";
            // 
            // btnFullCollapse
            // 
            this.btnFullCollapse.Caption = "Full collapse";
            this.btnFullCollapse.Id = 27;
            this.btnFullCollapse.Name = "btnFullCollapse";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1207, 33);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 567);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1207, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 33);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 534);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1207, 33);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 534);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerLeft});
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelAvailableColumns,
            this.dockPanelSettings});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerLeft
            // 
            this.hideContainerLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.controlIdExtender.SetControlId(this.hideContainerLeft, null);
            this.hideContainerLeft.Controls.Add(this.dockPanelWorkers);
            this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.hideContainerLeft.Location = new System.Drawing.Point(0, 33);
            this.hideContainerLeft.Name = "hideContainerLeft";
            this.hideContainerLeft.Size = new System.Drawing.Size(19, 534);
            // 
            // dockPanelWorkers
            // 
            this.controlIdExtender.SetControlId(this.dockPanelWorkers, null);
            this.dockPanelWorkers.Controls.Add(this.dockPanel2_Container);
            this.dockPanelWorkers.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelWorkers.ID = new System.Guid("e10c4f37-a002-4d5c-a793-a925034da658");
            this.dockPanelWorkers.Location = new System.Drawing.Point(-218, 0);
            this.dockPanelWorkers.Name = "dockPanelWorkers";
            this.dockPanelWorkers.OriginalSize = new System.Drawing.Size(218, 200);
            this.dockPanelWorkers.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelWorkers.SavedIndex = 1;
            this.dockPanelWorkers.SavedSizeFactor = 1D;
            this.dockPanelWorkers.Size = new System.Drawing.Size(218, 534);
            this.dockPanelWorkers.Text = "Pracownicy";
            this.dockPanelWorkers.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel2_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel2_Container, null);
            this.dockPanel2_Container.Controls.Add(this.layoutControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(209, 507);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.gridControlEmployeeList);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(209, 507);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(209, 507);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlEmployeeList;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(209, 507);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // dockPanelAvailableColumns
            // 
            this.controlIdExtender.SetControlId(this.dockPanelAvailableColumns, null);
            this.dockPanelAvailableColumns.Controls.Add(this.dockPanel1_Container);
            this.dockPanelAvailableColumns.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAvailableColumns.ID = new System.Guid("2556d86d-0dda-4cfc-aef2-17e82c9a16f2");
            this.dockPanelAvailableColumns.Location = new System.Drawing.Point(953, 33);
            this.dockPanelAvailableColumns.Name = "dockPanelAvailableColumns";
            this.dockPanelAvailableColumns.OriginalSize = new System.Drawing.Size(254, 200);
            this.dockPanelAvailableColumns.SavedSizeFactor = 0D;
            this.dockPanelAvailableColumns.Size = new System.Drawing.Size(254, 534);
            this.dockPanelAvailableColumns.Text = "Available Columns";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
            this.dockPanel1_Container.Controls.Add(this.layoutControl4);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(245, 507);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanelSettings
            // 
            this.controlIdExtender.SetControlId(this.dockPanelSettings, null);
            this.dockPanelSettings.Controls.Add(this.controlContainer1);
            this.dockPanelSettings.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSettings.ID = new System.Guid("32e26883-f77a-498f-8ce0-8d86a8252dab");
            this.dockPanelSettings.Location = new System.Drawing.Point(19, 33);
            this.dockPanelSettings.Name = "dockPanelSettings";
            this.dockPanelSettings.OriginalSize = new System.Drawing.Size(280, 200);
            this.dockPanelSettings.SavedSizeFactor = 0D;
            this.dockPanelSettings.Size = new System.Drawing.Size(280, 534);
            this.dockPanelSettings.Text = "dpSettings";
            // 
            // controlContainer1
            // 
            this.controlIdExtender.SetControlId(this.controlContainer1, null);
            this.controlContainer1.Controls.Add(this.layoutControl3);
            this.controlContainer1.Location = new System.Drawing.Point(4, 23);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(271, 507);
            this.controlContainer1.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.controlIdExtender.SetControlId(this.layoutControl3, null);
            this.layoutControl3.Controls.Add(this.btnGenerate);
            this.layoutControl3.Controls.Add(this.groupAndPersonSelectorLayoutControl1);
            this.layoutControl3.Controls.Add(this.timeRangeSelectorLayoutControl1);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(271, 507);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnGenerate
            // 
            this.controlIdExtender.SetControlId(this.btnGenerate, null);
            this.btnGenerate.Location = new System.Drawing.Point(193, 304);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(76, 22);
            this.btnGenerate.StyleController = this.layoutControl3;
            this.btnGenerate.TabIndex = 8;
            this.btnGenerate.Text = "btnGenerate";
            this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateResultOnClick);
            // 
            // groupAndPersonSelectorLayoutControl1
            // 
            this.controlIdExtender.SetControlId(this.groupAndPersonSelectorLayoutControl1, null);
            this.groupAndPersonSelectorLayoutControl1.Location = new System.Drawing.Point(2, 190);
            this.groupAndPersonSelectorLayoutControl1.Name = "groupAndPersonSelectorLayoutControl1";
            this.groupAndPersonSelectorLayoutControl1.Size = new System.Drawing.Size(267, 110);
            this.groupAndPersonSelectorLayoutControl1.TabIndex = 7;
            // 
            // timeRangeSelectorLayoutControl1
            // 
            this.controlIdExtender.SetControlId(this.timeRangeSelectorLayoutControl1, null);
            this.timeRangeSelectorLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.timeRangeSelectorLayoutControl1.Name = "timeRangeSelectorLayoutControl1";
            this.timeRangeSelectorLayoutControl1.Size = new System.Drawing.Size(267, 174);
            this.timeRangeSelectorLayoutControl1.TabIndex = 6;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem7,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem8});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(271, 507);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 486);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 21);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 302);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(129, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 178);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(271, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 328);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(271, 92);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.timeRangeSelectorLayoutControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(271, 178);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupAndPersonSelectorLayoutControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 188);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(271, 114);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 420);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(271, 66);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(129, 302);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(62, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnGenerate;
            this.layoutControlItem8.Location = new System.Drawing.Point(191, 302);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Report definition:";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // saveLayoutBarButtonItem
            // 
            this.saveLayoutBarButtonItem.Caption = "Save template";
            this.saveLayoutBarButtonItem.Id = 8;
            this.saveLayoutBarButtonItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.saveLayoutBarButtonItem.Name = "saveLayoutBarButtonItem";
            this.saveLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // saveAsNewLayoutBarButtonItem
            // 
            this.saveAsNewLayoutBarButtonItem.Caption = "Save as new template";
            this.saveAsNewLayoutBarButtonItem.Id = 9;
            this.saveAsNewLayoutBarButtonItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.saveAsNewLayoutBarButtonItem.Name = "saveAsNewLayoutBarButtonItem";
            this.saveAsNewLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // editLayoutBarButtonItem
            // 
            this.editLayoutBarButtonItem.Caption = "Edit template name";
            this.editLayoutBarButtonItem.Id = 10;
            this.editLayoutBarButtonItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.editLayoutBarButtonItem.Name = "editLayoutBarButtonItem";
            this.editLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // removeLayoutBarButtonItem
            // 
            this.removeLayoutBarButtonItem.Caption = "Remove template";
            this.removeLayoutBarButtonItem.Id = 11;
            this.removeLayoutBarButtonItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.ClearTool;
            this.removeLayoutBarButtonItem.Name = "removeLayoutBarButtonItem";
            this.removeLayoutBarButtonItem.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // reportDefinitionSelector
            // 
            this.reportDefinitionSelector.Caption = "Current report definition";
            this.reportDefinitionSelector.Edit = null;
            this.reportDefinitionSelector.Id = 20;
            this.reportDefinitionSelector.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reportDefinitionSelector.ImageOptions.Image")));
            this.reportDefinitionSelector.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reportDefinitionSelector.ImageOptions.LargeImage")));
            this.reportDefinitionSelector.Name = "reportDefinitionSelector";
            // 
            // AnnualWorkCardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanelSettings);
            this.Controls.Add(this.dockPanelAvailableColumns);
            this.Controls.Add(this.hideContainerLeft);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AnnualWorkCardView";
            this.Size = new System.Drawing.Size(1207, 567);
            this.Load += new System.EventHandler(this.AnnualWorkCardView_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerLeft, 0);
            this.Controls.SetChildIndex(this.dockPanelAvailableColumns, 0);
            this.Controls.SetChildIndex(this.dockPanelSettings, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReporDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReportDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerLeft.ResumeLayout(false);
            this.dockPanelWorkers.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.dockPanelAvailableColumns.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanelSettings.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DaldefenGridControl gridControlReporDetails;
        private DaldefenGridView gridViewReportDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem reportPrintButtonClick;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnUnvisibleAllCollumns;
        private DevExpress.XtraEditors.SimpleButton btnVisibleAllCollumns;
        private DevExpress.XtraBars.BarEditItem reportDefinitionSelector;
        private DevExpress.XtraGrid.GridControl gridControlEmployeeList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployeeList;
        private DevExpress.XtraGrid.Columns.GridColumn daldefenId;
        private DevExpress.XtraGrid.Columns.GridColumn employeeName;
        private DevExpress.XtraGrid.Columns.GridColumn employeeGroup;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelWorkers;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelAvailableColumns;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemTemplates;
        private DevExpress.XtraBars.BarButtonItem saveLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem saveAsNewLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem editLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem removeLayoutBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem reportPrint4SelectedEmplBtnClick;
        private DevExpress.XtraBars.BarSubItem barSubItemFilters;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddFilter;
        private DevExpress.XtraBars.BarButtonItem btnAddTemplate;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraBars.BarButtonItem btnEditTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTemplate;
        private DevExpress.XtraBars.BarButtonItem barBtnItemTemplateLabel;
        private DevExpress.XtraBars.BarButtonItem barBtnItemFilterLabel;
        private DevExpress.XtraBars.BarButtonItem btnFullExpand;
        private DevExpress.XtraBars.BarButtonItem btnFullCollapse;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSettings;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Standard.Common.GroupAndPersonSelectorLayoutControl groupAndPersonSelectorLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHeader;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditHeader;
    }
}
