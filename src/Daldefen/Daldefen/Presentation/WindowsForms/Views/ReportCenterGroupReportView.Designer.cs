namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    partial class ReportCenterGroupReportView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem reportPrintButtonClick;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnUnvisibleAllCollumns;
        private DevExpress.XtraEditors.SimpleButton btnVisibleAllCollumns;
        private DevExpress.XtraBars.BarEditItem reportDefinitionSelector;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItemTemplates;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelAvailableColumns;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.BarButtonItem btnAddTemplate;
        private DevExpress.XtraBars.BarButtonItem btnEditTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTemplate;
        private DevExpress.XtraBars.BarSubItem barSubItemFilters;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteFilter;
        private DevExpress.XtraBars.BarButtonItem barBtnItemTemplateLabel;
        private DevExpress.XtraBars.BarButtonItem barBtnItemFilterLabel;
        private DevExpress.XtraBars.BarButtonItem btnFullExpand;
        private DevExpress.XtraBars.BarButtonItem btnFullCollapse;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHeader;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEditHeader;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSettings;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorLayoutControl groupAndPersonSelectorLayoutControl;
        private Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl timeRangeSelectorLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Dratara.Daldefen.Application.Services.Report.GroupReport.Grid.GroupReportGridUserControl groupReportGridUserControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportCenterGroupReportView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUnvisibleAllCollumns = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnVisibleAllCollumns = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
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
            this.btnFullExpand = new DevExpress.XtraBars.BarButtonItem();
            this.btnFullCollapse = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelAvailableColumns = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanelSettings = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.groupAndPersonSelectorLayoutControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.GroupAndPersonSelectorLayoutControl();
            this.timeRangeSelectorLayoutControl = new Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common.TimeRangeSelector.TimeRangeSelectorLayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.reportDefinitionSelector = new DevExpress.XtraBars.BarEditItem();
            this.groupReportGridUserControl = new Dratara.Daldefen.Application.Services.Report.GroupReport.Grid.GroupReportGridUserControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelAvailableColumns.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanelSettings.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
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
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Location = new System.Drawing.Point(280, 26);
            this.lblError.Size = new System.Drawing.Size(695, 20);
            // 
            // layoutControl1
            // 
            this.controlIdExtender.SetControlId(this.layoutControl1, null);
            this.layoutControl1.Controls.Add(groupReportGridUserControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(280, 46);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(695, 664);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(695, 664);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // panel1
            // 
            this.controlIdExtender.SetControlId(this.panel1, null);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 625);
            this.panel1.TabIndex = 7;
            // 
            // btnUnvisibleAllCollumns
            // 
            this.controlIdExtender.SetControlId(this.btnUnvisibleAllCollumns, null);
            this.btnUnvisibleAllCollumns.Location = new System.Drawing.Point(104, 631);
            this.btnUnvisibleAllCollumns.Name = "btnUnvisibleAllCollumns";
            this.btnUnvisibleAllCollumns.Size = new System.Drawing.Size(110, 22);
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
            this.layoutControl4.Size = new System.Drawing.Size(216, 655);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // btnVisibleAllCollumns
            // 
            this.controlIdExtender.SetControlId(this.btnVisibleAllCollumns, null);
            this.btnVisibleAllCollumns.Location = new System.Drawing.Point(2, 631);
            this.btnVisibleAllCollumns.Name = "btnVisibleAllCollumns";
            this.btnVisibleAllCollumns.Size = new System.Drawing.Size(98, 22);
            this.btnVisibleAllCollumns.StyleController = this.layoutControl4;
            this.btnVisibleAllCollumns.TabIndex = 5;
            this.btnVisibleAllCollumns.Text = "All";
            this.btnVisibleAllCollumns.Click += new System.EventHandler(this.BtnShowAllColumns_ItemClick);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(216, 655);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panel1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(216, 629);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnVisibleAllCollumns;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 629);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(102, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnUnvisibleAllCollumns;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(102, 629);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(114, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // barManager1
            // 
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reportPrintButtonClick,
            this.barToolbarsListItem1,
            this.btnSaveTemplate,
            this.barSubItemTemplates,
            this.btnAddTemplate,
            this.btnDeleteTemplate,
            this.btnEditTemplate,
            this.barSubItemFilters,
            this.barButtonItemAddFilter,
            this.barButtonItemSaveFilter,
            this.barButtonItemEditFilter,
            this.barButtonItemDeleteFilter,
            this.barBtnItemTemplateLabel,
            this.barBtnItemFilterLabel,
            this.btnFullExpand,
            this.btnFullCollapse,
            this.barButtonItemHeader,
            this.barButtonItemEditHeader});
            this.barManager1.MaxItemId = 29;
            // 
            // bar1
            // 
            this.bar1.BarName = "ToolBarMenu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFullExpand, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFullCollapse)});
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "ToolBarMenu";
            // 
            // barBtnItemTemplateLabel
            // 
            this.barBtnItemTemplateLabel.Caption = "Template:";
            this.barBtnItemTemplateLabel.Id = 23;
            this.barBtnItemTemplateLabel.Name = "barBtnItemTemplateLabel";
            // 
            // barSubItemTemplates
            // 
            this.barSubItemTemplates.Caption = "Select template";
            this.barSubItemTemplates.Id = 14;
            this.barSubItemTemplates.Name = "barSubItemTemplates";
            // 
            // btnAddTemplate
            // 
            this.btnAddTemplate.Caption = "New template";
            this.btnAddTemplate.Id = 15;
            this.btnAddTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.active_16x16;
            this.btnAddTemplate.Name = "btnAddTemplate";
            this.btnAddTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddTemplateButtonItemClick);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Caption = "Save template";
            this.btnSaveTemplate.Id = 13;
            this.btnSaveTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveTemplateButtonItemClick);
            // 
            // btnEditTemplate
            // 
            this.btnEditTemplate.Caption = "Edit template name";
            this.btnEditTemplate.Id = 17;
            this.btnEditTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.btnEditTemplate.Name = "btnEditTemplate";
            this.btnEditTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditTemplateButtonItemClick);
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.Caption = "Remove template";
            this.btnDeleteTemplate.Id = 16;
            this.btnDeleteTemplate.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.ClearTool;
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteTemplateButtonItemClick);
            // 
            // barBtnItemFilterLabel
            // 
            this.barBtnItemFilterLabel.Caption = "Filter:";
            this.barBtnItemFilterLabel.Id = 24;
            this.barBtnItemFilterLabel.Name = "barBtnItemFilterLabel";
            // 
            // barSubItemFilters
            // 
            this.barSubItemFilters.Caption = "No filter";
            this.barSubItemFilters.Id = 18;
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
            this.barButtonItemSaveFilter.Id = 20;
            this.barButtonItemSaveFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.save_16x16;
            this.barButtonItemSaveFilter.Name = "barButtonItemSaveFilter";
            this.barButtonItemSaveFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SaveFilterButtonItemClick);
            // 
            // barButtonItemEditFilter
            // 
            this.barButtonItemEditFilter.Caption = "Edit filter";
            this.barButtonItemEditFilter.Id = 21;
            this.barButtonItemEditFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
            this.barButtonItemEditFilter.Name = "barButtonItemEditFilter";
            this.barButtonItemEditFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RenameFilterButtonItemClick);
            // 
            // barButtonItemDeleteFilter
            // 
            this.barButtonItemDeleteFilter.Caption = "Delete filter";
            this.barButtonItemDeleteFilter.Id = 22;
            this.barButtonItemDeleteFilter.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.ClearTool;
            this.barButtonItemDeleteFilter.Name = "barButtonItemDeleteFilter";
            this.barButtonItemDeleteFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteFilterButtonItemClick);
            // 
            // barButtonItemHeader
            // 
            this.barButtonItemHeader.Caption = "Header:";
            this.barButtonItemHeader.Id = 27;
            this.barButtonItemHeader.Name = "barButtonItemHeader";
            // 
            // barButtonItemEditHeader
            // 
            this.barButtonItemEditHeader.Caption = "btnHeader";
            this.barButtonItemEditHeader.Id = 28;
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
            // btnFullExpand
            // 
            this.btnFullExpand.Caption = "Full expand";
            this.btnFullExpand.Id = 25;
            this.btnFullExpand.Name = "btnFullExpand";
            // 
            // btnFullCollapse
            // 
            this.btnFullCollapse.Caption = "Full collapse";
            this.btnFullCollapse.Id = 26;
            this.btnFullCollapse.Name = "btnFullCollapse";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlTop, null);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1198, 26);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlBottom, null);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 710);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1198, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlLeft, null);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 684);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.controlIdExtender.SetControlId(this.barDockControlRight, null);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1198, 26);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 684);
            // 
            // dockManager1
            // 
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
            // dockPanelAvailableColumns
            // 
            this.controlIdExtender.SetControlId(this.dockPanelAvailableColumns, null);
            this.dockPanelAvailableColumns.Controls.Add(this.dockPanel1_Container);
            this.dockPanelAvailableColumns.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanelAvailableColumns.ID = new System.Guid("5db52d51-1c21-4a9c-b3f6-35eaa775f3c0");
            this.dockPanelAvailableColumns.Location = new System.Drawing.Point(975, 26);
            this.dockPanelAvailableColumns.Name = "dockPanelAvailableColumns";
            this.dockPanelAvailableColumns.Options.ShowCloseButton = false;
            this.dockPanelAvailableColumns.OriginalSize = new System.Drawing.Size(223, 200);
            this.dockPanelAvailableColumns.Size = new System.Drawing.Size(223, 684);
            this.dockPanelAvailableColumns.Text = "Available Columns";
            // 
            // dockPanel1_Container
            // 
            this.controlIdExtender.SetControlId(this.dockPanel1_Container, null);
            this.dockPanel1_Container.Controls.Add(this.layoutControl4);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(216, 655);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dockPanelSettings
            // 
            this.controlIdExtender.SetControlId(this.dockPanelSettings, null);
            this.dockPanelSettings.Controls.Add(this.controlContainer1);
            this.dockPanelSettings.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSettings.ID = new System.Guid("8fbd44c3-f29e-4efe-8fe5-f7baa89fdade");
            this.dockPanelSettings.Location = new System.Drawing.Point(0, 26);
            this.dockPanelSettings.Name = "dockPanelSettings";
            this.dockPanelSettings.OriginalSize = new System.Drawing.Size(280, 200);
            this.dockPanelSettings.Size = new System.Drawing.Size(280, 684);
            this.dockPanelSettings.Text = "dockPanelSettings";
            // 
            // controlContainer1
            // 
            this.controlIdExtender.SetControlId(this.controlContainer1, null);
            this.controlContainer1.Controls.Add(this.layoutControl2);
            this.controlContainer1.Location = new System.Drawing.Point(3, 26);
            this.controlContainer1.Name = "controlContainer1";
            this.controlContainer1.Size = new System.Drawing.Size(273, 655);
            this.controlContainer1.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.btnGenerate);
            this.layoutControl2.Controls.Add(this.groupAndPersonSelectorLayoutControl);
            this.layoutControl2.Controls.Add(this.timeRangeSelectorLayoutControl);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(273, 655);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnGenerate
            // 
            this.controlIdExtender.SetControlId(this.btnGenerate, null);
            this.btnGenerate.Location = new System.Drawing.Point(187, 324);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(84, 22);
            this.btnGenerate.StyleController = this.layoutControl2;
            this.btnGenerate.TabIndex = 6;
            this.btnGenerate.Text = "btnGenerate";
            this.btnGenerate.Click += new System.EventHandler(this.BtnGenerateResultOnClick);
            // 
            // groupAndPersonSelectorLayoutControl
            // 
            this.controlIdExtender.SetControlId(this.groupAndPersonSelectorLayoutControl, null);
            this.groupAndPersonSelectorLayoutControl.Location = new System.Drawing.Point(2, 205);
            this.groupAndPersonSelectorLayoutControl.MaximumSize = new System.Drawing.Size(0, 115);
            this.groupAndPersonSelectorLayoutControl.MinimumSize = new System.Drawing.Size(0, 115);
            this.groupAndPersonSelectorLayoutControl.Name = "groupAndPersonSelectorLayoutControl";
            this.groupAndPersonSelectorLayoutControl.Size = new System.Drawing.Size(269, 115);
            this.groupAndPersonSelectorLayoutControl.TabIndex = 5;
            // 
            // timeRangeSelectorLayoutControl
            // 
            this.controlIdExtender.SetControlId(this.timeRangeSelectorLayoutControl, null);
            this.timeRangeSelectorLayoutControl.Location = new System.Drawing.Point(2, 2);
            this.timeRangeSelectorLayoutControl.MaximumSize = new System.Drawing.Size(0, 200);
            this.timeRangeSelectorLayoutControl.MinimumSize = new System.Drawing.Size(0, 185);
            this.timeRangeSelectorLayoutControl.Name = "timeRangeSelectorLayoutControl";
            this.timeRangeSelectorLayoutControl.Size = new System.Drawing.Size(269, 189);
            this.timeRangeSelectorLayoutControl.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.emptySpaceItem4,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(273, 655);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 348);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(273, 307);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 193);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(273, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 322);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(129, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeRangeSelectorLayoutControl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(273, 193);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupAndPersonSelectorLayoutControl;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 203);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(273, 119);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(129, 322);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(56, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnGenerate;
            this.layoutControlItem7.Location = new System.Drawing.Point(185, 322);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "Report Definition:";
            this.barToolbarsListItem1.Id = 3;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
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
            // groupReportGridUserControl
            // 
            this.controlIdExtender.SetControlId(this.groupReportGridUserControl, null);
            this.groupReportGridUserControl.Location = new System.Drawing.Point(3, 3);
            this.groupReportGridUserControl.Name = "groupReportGridUserControl";
            this.groupReportGridUserControl.Size = new System.Drawing.Size(689, 658);
            this.groupReportGridUserControl.TabIndex = 4;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupReportGridUserControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(693, 662);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ReportCenterGroupReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanelAvailableColumns);
            this.Controls.Add(this.dockPanelSettings);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ReportCenterGroupReportView";
            this.Size = new System.Drawing.Size(1198, 710);
            this.Load += new System.EventHandler(this.ReportCenterGroupReportView_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.dockPanelSettings, 0);
            this.Controls.SetChildIndex(this.dockPanelAvailableColumns, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelAvailableColumns.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanelSettings.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
