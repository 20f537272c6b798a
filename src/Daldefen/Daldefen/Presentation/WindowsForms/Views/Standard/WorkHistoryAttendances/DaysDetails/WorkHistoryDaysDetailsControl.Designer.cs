namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.WorkHistoryAttendances.DaysDetails
{
	partial class WorkHistoryDaysDetailsControl
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkHistoryDaysDetailsControl));
			DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
			this.isOutOfDefRangeCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.addEventBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.editEventBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.removeEventBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.acceptEventBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.rejectBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.addEmployeeAbsenceBarButton = new DevExpress.XtraBars.BarButtonItem();
			this.reportBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemMakeSnapshot = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItemShowHideEventsUnderDefinition = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.addEventPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.editPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.removePopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.editAbsencePopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.xmlPopupMenuitem = new DevExpress.XtraBars.BarButtonItem();
			this.reviseCurrentDefinitionPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.showSelectedDayPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.removeAbsencePopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.acceptPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.rejectPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.workDateStrColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.statusCodeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.eventNameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.attTerminalGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.commentColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.totalTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.caclulatedTimeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.addedColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.transformPopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			this.restorePopupMenuItem = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			this.SuspendLayout();
			// 
			// isOutOfDefRangeCol
			// 
			this.isOutOfDefRangeCol.Caption = "IsOutOfDefRange";
			this.isOutOfDefRangeCol.ColumnEdit = this.repositoryItemCheckEdit2;
			this.isOutOfDefRangeCol.FieldName = "IsOutOfDefRange";
			this.isOutOfDefRangeCol.MaxWidth = 50;
			this.isOutOfDefRangeCol.MinWidth = 50;
			this.isOutOfDefRangeCol.Name = "isOutOfDefRangeCol";
			this.isOutOfDefRangeCol.OptionsColumn.AllowEdit = false;
			this.isOutOfDefRangeCol.OptionsColumn.AllowFocus = false;
			this.isOutOfDefRangeCol.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.isOutOfDefRangeCol.OptionsColumn.AllowMove = false;
			this.isOutOfDefRangeCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.isOutOfDefRangeCol.Width = 50;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "Check";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar2});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.reportBarButtonItem,
			this.addEventBarButton,
			this.editEventBarButton,
			this.removeEventBarButton,
			this.barButtonItem3,
			this.addEventPopupMenuItem,
			this.editPopupMenuItem,
			this.removePopupMenuItem,
			this.editAbsencePopupMenuItem,
			this.xmlPopupMenuitem,
			this.reviseCurrentDefinitionPopupMenuItem,
			this.barButtonItemMakeSnapshot,
			this.showSelectedDayPopupMenuItem,
			this.barButtonItemShowHideEventsUnderDefinition,
			this.addEmployeeAbsenceBarButton,
			this.removeAbsencePopupMenuItem,
			this.acceptPopupMenuItem,
			this.acceptEventBarButton,
			this.rejectBarButton,
			this.rejectPopupMenuItem,
			this.transformPopupMenuItem,
			this.restorePopupMenuItem});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 26;
			// 
			// bar2
			// 
			this.bar2.BarName = "Main menu";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.FloatLocation = new System.Drawing.Point(2307, 134);
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addEventBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editEventBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.removeEventBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.acceptEventBarButton, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.rejectBarButton, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.addEmployeeAbsenceBarButton, true),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.reportBarButtonItem, "", true, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMakeSnapshot),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowHideEventsUnderDefinition)});
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Main menu";
			// 
			// addEventBarButton
			// 
			this.addEventBarButton.Caption = "Add";
			this.addEventBarButton.Id = 5;
			this.addEventBarButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addEventBarButton.ImageOptions.Image")));
			this.addEventBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("addEventBarButton.ImageOptions.LargeImage")));
			this.addEventBarButton.Name = "addEventBarButton";
			this.addEventBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddEventBarButtonClick);
			// 
			// editEventBarButton
			// 
			this.editEventBarButton.Caption = "Edit";
			this.editEventBarButton.Id = 6;
			this.editEventBarButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editEventBarButton.ImageOptions.Image")));
			this.editEventBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("editEventBarButton.ImageOptions.LargeImage")));
			this.editEventBarButton.Name = "editEventBarButton";
			this.editEventBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditEventBarButtonClick);
			// 
			// removeEventBarButton
			// 
			this.removeEventBarButton.Caption = "Remove";
			this.removeEventBarButton.Id = 7;
			this.removeEventBarButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("removeEventBarButton.ImageOptions.Image")));
			this.removeEventBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("removeEventBarButton.ImageOptions.LargeImage")));
			this.removeEventBarButton.Name = "removeEventBarButton";
			this.removeEventBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeEventBarButton_ItemClick);
			// 
			// acceptEventBarButton
			// 
			this.acceptEventBarButton.Caption = "Accept";
			this.acceptEventBarButton.Id = 21;
			this.acceptEventBarButton.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
			this.acceptEventBarButton.Name = "acceptEventBarButton";
			this.acceptEventBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AcceptEventBarButtonClick);
			// 
			// rejectBarButton
			// 
			this.rejectBarButton.Caption = "Reject";
			this.rejectBarButton.Id = 22;
			this.rejectBarButton.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.remove_16x16;
			this.rejectBarButton.Name = "rejectBarButton";
			this.rejectBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RejectEventBarButtonClick);
			// 
			// addEmployeeAbsenceBarButton
			// 
			this.addEmployeeAbsenceBarButton.Caption = "Add absence";
			this.addEmployeeAbsenceBarButton.Id = 18;
			this.addEmployeeAbsenceBarButton.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_abcence_assign_to_selected_16x16;
			this.addEmployeeAbsenceBarButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("addEmployeeAbsenceBarButton.ImageOptions.LargeImage")));
			this.addEmployeeAbsenceBarButton.Name = "addEmployeeAbsenceBarButton";
			this.addEmployeeAbsenceBarButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.addEmployeeAbsenceBarButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddEmployeeAbsenceBarButtonClick);
			// 
			// reportBarButtonItem
			// 
			this.reportBarButtonItem.Caption = "Report";
			this.reportBarButtonItem.Id = 0;
			this.reportBarButtonItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
			this.reportBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reportBarButtonItem.ImageOptions.Image")));
			this.reportBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reportBarButtonItem.ImageOptions.LargeImage")));
			this.reportBarButtonItem.Name = "reportBarButtonItem";
			this.reportBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItemMakeSnapshot
			// 
			this.barButtonItemMakeSnapshot.Caption = "Make snapshot";
			this.barButtonItemMakeSnapshot.Id = 15;
			this.barButtonItemMakeSnapshot.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
			this.barButtonItemMakeSnapshot.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.copy_16x16;
			this.barButtonItemMakeSnapshot.ImageOptions.LargeImage = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.copy_16x16;
			this.barButtonItemMakeSnapshot.Name = "barButtonItemMakeSnapshot";
			this.barButtonItemMakeSnapshot.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemMakeSnapshot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMakeSnapshot_ItemClick);
			// 
			// barButtonItemShowHideEventsUnderDefinition
			// 
			this.barButtonItemShowHideEventsUnderDefinition.Caption = "Show/Hide events under definition";
			this.barButtonItemShowHideEventsUnderDefinition.Id = 17;
			this.barButtonItemShowHideEventsUnderDefinition.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Filter2HS;
			this.barButtonItemShowHideEventsUnderDefinition.Name = "barButtonItemShowHideEventsUnderDefinition";
			this.barButtonItemShowHideEventsUnderDefinition.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barButtonItemShowHideEventsUnderDefinition.Tag = false;
			this.barButtonItemShowHideEventsUnderDefinition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowHideEventsUnderDefinition_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(930, 24);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 363);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(930, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 339);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(930, 24);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 339);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Id = 8;
			this.barButtonItem3.Name = "barButtonItem3";
			// 
			// addEventPopupMenuItem
			// 
			this.addEventPopupMenuItem.Caption = "Add";
			this.addEventPopupMenuItem.Id = 9;
			this.addEventPopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addEventPopupMenuItem.ImageOptions.Image")));
			this.addEventPopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("addEventPopupMenuItem.ImageOptions.LargeImage")));
			this.addEventPopupMenuItem.Name = "addEventPopupMenuItem";
			this.addEventPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AddEventBarButtonClick);
			// 
			// editPopupMenuItem
			// 
			this.editPopupMenuItem.Caption = "Edit";
			this.editPopupMenuItem.Id = 10;
			this.editPopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editPopupMenuItem.ImageOptions.Image")));
			this.editPopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("editPopupMenuItem.ImageOptions.LargeImage")));
			this.editPopupMenuItem.Name = "editPopupMenuItem";
			this.editPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditEventBarButtonClick);
			// 
			// removePopupMenuItem
			// 
			this.removePopupMenuItem.Caption = "Remove";
			this.removePopupMenuItem.Id = 11;
			this.removePopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("removePopupMenuItem.ImageOptions.Image")));
			this.removePopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("removePopupMenuItem.ImageOptions.LargeImage")));
			this.removePopupMenuItem.Name = "removePopupMenuItem";
			this.removePopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.removeEventBarButton_ItemClick);
			// 
			// editAbsencePopupMenuItem
			// 
			this.editAbsencePopupMenuItem.Caption = "Edit absence";
			this.editAbsencePopupMenuItem.Id = 12;
			this.editAbsencePopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("editAbsencePopupMenuItem.ImageOptions.Image")));
			this.editAbsencePopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("editAbsencePopupMenuItem.ImageOptions.LargeImage")));
			this.editAbsencePopupMenuItem.Name = "editAbsencePopupMenuItem";
			this.editAbsencePopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EditAbsence_ItemClick);
			// 
			// xmlPopupMenuitem
			// 
			this.xmlPopupMenuitem.Caption = "XML";
			this.xmlPopupMenuitem.Id = 13;
			this.xmlPopupMenuitem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xmlPopupMenuitem.ImageOptions.Image")));
			this.xmlPopupMenuitem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("xmlPopupMenuitem.ImageOptions.LargeImage")));
			this.xmlPopupMenuitem.Name = "xmlPopupMenuitem";
			// 
			// reviseCurrentDefinitionPopupMenuItem
			// 
			this.reviseCurrentDefinitionPopupMenuItem.Caption = "Revise the current definition";
			this.reviseCurrentDefinitionPopupMenuItem.Id = 14;
			this.reviseCurrentDefinitionPopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reviseCurrentDefinitionPopupMenuItem.ImageOptions.Image")));
			this.reviseCurrentDefinitionPopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("reviseCurrentDefinitionPopupMenuItem.ImageOptions.LargeImage")));
			this.reviseCurrentDefinitionPopupMenuItem.Name = "reviseCurrentDefinitionPopupMenuItem";
			this.reviseCurrentDefinitionPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reviseCurrentDefinitionPopupMenuItem_ItemClick);
			// 
			// showSelectedDayPopupMenuItem
			// 
			this.showSelectedDayPopupMenuItem.Caption = "Show selected day";
			this.showSelectedDayPopupMenuItem.Id = 16;
			this.showSelectedDayPopupMenuItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showSelectedDayPopupMenuItem.ImageOptions.Image")));
			this.showSelectedDayPopupMenuItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("showSelectedDayPopupMenuItem.ImageOptions.LargeImage")));
			this.showSelectedDayPopupMenuItem.Name = "showSelectedDayPopupMenuItem";
			this.showSelectedDayPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showSelectedDayPopupMenuItem_ItemClick);
			// 
			// removeAbsencePopupMenuItem
			// 
			this.removeAbsencePopupMenuItem.Caption = "Remove absence";
			this.removeAbsencePopupMenuItem.Id = 19;
			this.removeAbsencePopupMenuItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.remove_16x16;
			this.removeAbsencePopupMenuItem.Name = "removeAbsencePopupMenuItem";
			this.removeAbsencePopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.DeleteAbsence_ItemClick);
			// 
			// acceptPopupMenuItem
			// 
			this.acceptPopupMenuItem.Caption = "Accept";
			this.acceptPopupMenuItem.Id = 20;
			this.acceptPopupMenuItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_16x16;
			this.acceptPopupMenuItem.Name = "acceptPopupMenuItem";
			this.acceptPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.AcceptEventBarButtonClick);
			// 
			// rejectPopupMenuItem
			// 
			this.rejectPopupMenuItem.Caption = "Reject";
			this.rejectPopupMenuItem.Id = 23;
			this.rejectPopupMenuItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.remove_16x16;
			this.rejectPopupMenuItem.Name = "rejectPopupMenuItem";
			this.rejectPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RejectEventBarButtonClick);
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
			this.imageCollection1.Images.SetKeyName(0, "cancel_16x16.png");
			this.imageCollection1.Images.SetKeyName(1, "WarningHS.png");
			// 
			// gridControl1
			// 
			this.gridControl1.Location = new System.Drawing.Point(2, 2);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.barManager1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1,
			this.repositoryItemCheckEdit2});
			this.gridControl1.Size = new System.Drawing.Size(926, 335);
			this.gridControl1.TabIndex = 4;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.workDateStrColumn,
			this.statusCodeColumn,
			this.nameColumn,
			this.eventNameColumn,
			this.attTerminalGridColumn,
			this.commentColumn,
			this.totalTimeColumn,
			this.caclulatedTimeColumn,
			this.addedColumn1,
			this.isOutOfDefRangeCol});
			styleFormatCondition1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			styleFormatCondition1.Appearance.ForeColor = System.Drawing.Color.Silver;
			styleFormatCondition1.Appearance.Options.UseFont = true;
			styleFormatCondition1.Appearance.Options.UseForeColor = true;
			styleFormatCondition1.ApplyToRow = true;
			styleFormatCondition1.Column = this.isOutOfDefRangeCol;
			styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
			styleFormatCondition1.Expression = "[IsOutOfDefRange] == True";
			styleFormatCondition1.Value1 = true;
			this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
			styleFormatCondition1});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
			this.gridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseDown);
			// 
			// workDateStrColumn
			// 
			this.workDateStrColumn.AppearanceCell.Options.UseTextOptions = true;
			this.workDateStrColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.workDateStrColumn.Caption = "Date";
			this.workDateStrColumn.FieldName = "WorkDateStr";
			this.workDateStrColumn.MaxWidth = 100;
			this.workDateStrColumn.MinWidth = 100;
			this.workDateStrColumn.Name = "workDateStrColumn";
			this.workDateStrColumn.OptionsColumn.AllowEdit = false;
			this.workDateStrColumn.OptionsColumn.AllowFocus = false;
			this.workDateStrColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.workDateStrColumn.OptionsColumn.AllowMove = false;
			this.workDateStrColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.workDateStrColumn.Visible = true;
			this.workDateStrColumn.VisibleIndex = 0;
			this.workDateStrColumn.Width = 100;
			// 
			// statusCodeColumn
			// 
			this.statusCodeColumn.AppearanceCell.Options.UseTextOptions = true;
			this.statusCodeColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.statusCodeColumn.AppearanceHeader.Options.UseTextOptions = true;
			this.statusCodeColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.statusCodeColumn.Caption = "-";
			this.statusCodeColumn.FieldName = "StatusImg";
			this.statusCodeColumn.Name = "statusCodeColumn";
			this.statusCodeColumn.OptionsColumn.AllowEdit = false;
			this.statusCodeColumn.OptionsColumn.AllowFocus = false;
			this.statusCodeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.statusCodeColumn.OptionsColumn.AllowMove = false;
			this.statusCodeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.statusCodeColumn.Visible = true;
			this.statusCodeColumn.VisibleIndex = 1;
			this.statusCodeColumn.Width = 34;
			// 
			// nameColumn
			// 
			this.nameColumn.Caption = "Name";
			this.nameColumn.FieldName = "AttTypeName";
			this.nameColumn.MinWidth = 250;
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.OptionsColumn.AllowEdit = false;
			this.nameColumn.OptionsColumn.AllowFocus = false;
			this.nameColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.nameColumn.OptionsColumn.AllowMove = false;
			this.nameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.nameColumn.Visible = true;
			this.nameColumn.VisibleIndex = 2;
			this.nameColumn.Width = 250;
			// 
			// eventNameColumn
			// 
			this.eventNameColumn.Caption = "Event";
			this.eventNameColumn.FieldName = "EventName";
			this.eventNameColumn.Name = "eventNameColumn";
			this.eventNameColumn.OptionsColumn.AllowEdit = false;
			this.eventNameColumn.OptionsColumn.AllowFocus = false;
			this.eventNameColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.eventNameColumn.OptionsColumn.AllowMove = false;
			this.eventNameColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.eventNameColumn.Visible = true;
			this.eventNameColumn.VisibleIndex = 3;
			this.eventNameColumn.Width = 63;
			// 
			// attTerminalGridColumn
			// 
			this.attTerminalGridColumn.Caption = "Attendance Terminal";
			this.attTerminalGridColumn.FieldName = "AttTerminalName";
			this.attTerminalGridColumn.MinWidth = 120;
			this.attTerminalGridColumn.Name = "attTerminalGridColumn";
			this.attTerminalGridColumn.OptionsColumn.AllowEdit = false;
			this.attTerminalGridColumn.OptionsColumn.AllowFocus = false;
			this.attTerminalGridColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.attTerminalGridColumn.OptionsColumn.AllowMove = false;
			this.attTerminalGridColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.attTerminalGridColumn.Visible = true;
			this.attTerminalGridColumn.VisibleIndex = 4;
			this.attTerminalGridColumn.Width = 120;
			// 
			// commentColumn
			// 
			this.commentColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.commentColumn.AppearanceCell.Options.UseFont = true;
			this.commentColumn.AppearanceCell.Options.UseTextOptions = true;
			this.commentColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.commentColumn.Caption = "Comment";
			this.commentColumn.FieldName = "Comment";
			this.commentColumn.Name = "commentColumn";
			this.commentColumn.OptionsColumn.AllowEdit = false;
			this.commentColumn.OptionsColumn.AllowFocus = false;
			this.commentColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.commentColumn.OptionsColumn.AllowMove = false;
			this.commentColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.commentColumn.Visible = true;
			this.commentColumn.VisibleIndex = 5;
			this.commentColumn.Width = 27;
			// 
			// totalTimeColumn
			// 
			this.totalTimeColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.totalTimeColumn.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.totalTimeColumn.AppearanceCell.Options.UseBackColor = true;
			this.totalTimeColumn.AppearanceCell.Options.UseTextOptions = true;
			this.totalTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.totalTimeColumn.Caption = "Total Time";
			this.totalTimeColumn.FieldName = "TotalTime";
			this.totalTimeColumn.MaxWidth = 80;
			this.totalTimeColumn.MinWidth = 80;
			this.totalTimeColumn.Name = "totalTimeColumn";
			this.totalTimeColumn.OptionsColumn.AllowEdit = false;
			this.totalTimeColumn.OptionsColumn.AllowFocus = false;
			this.totalTimeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.totalTimeColumn.OptionsColumn.AllowMove = false;
			this.totalTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.totalTimeColumn.Visible = true;
			this.totalTimeColumn.VisibleIndex = 6;
			this.totalTimeColumn.Width = 80;
			// 
			// caclulatedTimeColumn
			// 
			this.caclulatedTimeColumn.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.caclulatedTimeColumn.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.caclulatedTimeColumn.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.caclulatedTimeColumn.AppearanceCell.Options.UseBackColor = true;
			this.caclulatedTimeColumn.AppearanceCell.Options.UseFont = true;
			this.caclulatedTimeColumn.AppearanceCell.Options.UseTextOptions = true;
			this.caclulatedTimeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.caclulatedTimeColumn.Caption = "Calculated Time";
			this.caclulatedTimeColumn.FieldName = "CalculatedTimeDisplay";
			this.caclulatedTimeColumn.MaxWidth = 100;
			this.caclulatedTimeColumn.MinWidth = 100;
			this.caclulatedTimeColumn.Name = "caclulatedTimeColumn";
			this.caclulatedTimeColumn.OptionsColumn.AllowEdit = false;
			this.caclulatedTimeColumn.OptionsColumn.AllowFocus = false;
			this.caclulatedTimeColumn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.caclulatedTimeColumn.OptionsColumn.AllowMove = false;
			this.caclulatedTimeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.caclulatedTimeColumn.Visible = true;
			this.caclulatedTimeColumn.VisibleIndex = 7;
			this.caclulatedTimeColumn.Width = 100;
			// 
			// addedColumn1
			// 
			this.addedColumn1.Caption = "Is added";
			this.addedColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
			this.addedColumn1.FieldName = "Added";
			this.addedColumn1.MaxWidth = 50;
			this.addedColumn1.MinWidth = 50;
			this.addedColumn1.Name = "addedColumn1";
			this.addedColumn1.OptionsColumn.AllowEdit = false;
			this.addedColumn1.OptionsColumn.AllowFocus = false;
			this.addedColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
			this.addedColumn1.OptionsColumn.AllowMove = false;
			this.addedColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.addedColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.addedColumn1.Visible = true;
			this.addedColumn1.VisibleIndex = 8;
			this.addedColumn1.Width = 50;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "Check";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(930, 339);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl1;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(930, 339);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.gridControl1);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 24);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(930, 339);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Name = "barButtonItem4";
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Name = "barButtonItem5";
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.addEventPopupMenuItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editPopupMenuItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.removePopupMenuItem, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.acceptPopupMenuItem, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.rejectPopupMenuItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.transformPopupMenuItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.restorePopupMenuItem),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.editAbsencePopupMenuItem, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.removeAbsencePopupMenuItem),
			new DevExpress.XtraBars.LinkPersistInfo(this.reviseCurrentDefinitionPopupMenuItem, true),
			new DevExpress.XtraBars.LinkPersistInfo(this.showSelectedDayPopupMenuItem)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			this.popupMenu1.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu1_BeforePopup);
			// 
			// transformPopupMenuItem
			// 
			this.transformPopupMenuItem.Caption = "Transform";
			this.transformPopupMenuItem.Id = 24;
			this.transformPopupMenuItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V371_16x16;
			this.transformPopupMenuItem.Name = "transformPopupMenuItem";
			this.transformPopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TransformEventBarButtonClick);
			// 
			// restorePopupMenuItem
			// 
			this.restorePopupMenuItem.Caption = "Restore";
			this.restorePopupMenuItem.Id = 25;
			this.restorePopupMenuItem.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.edit_undel_16x16;
			this.restorePopupMenuItem.Name = "restorePopupMenuItem";
			this.restorePopupMenuItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RestoreEventBarButtonClick);
			// 
			// WorkHistoryDaysDetailsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "WorkHistoryDaysDetailsControl";
			this.Size = new System.Drawing.Size(930, 363);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.Utils.ImageCollection imageCollection1;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraGrid.Columns.GridColumn workDateStrColumn;
		private DevExpress.XtraGrid.Columns.GridColumn statusCodeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn eventNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn attTerminalGridColumn;
		private DevExpress.XtraGrid.Columns.GridColumn commentColumn;
		private DevExpress.XtraGrid.Columns.GridColumn totalTimeColumn;
		private DevExpress.XtraGrid.Columns.GridColumn caclulatedTimeColumn;
		internal DevExpress.XtraBars.BarButtonItem addEventBarButton;
		internal DevExpress.XtraBars.BarButtonItem editEventBarButton;
		internal DevExpress.XtraBars.BarButtonItem removeEventBarButton;
		internal DevExpress.XtraGrid.GridControl gridControl1;
		internal DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		internal DevExpress.XtraBars.BarButtonItem addEventPopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem editPopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem removePopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem editAbsencePopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem xmlPopupMenuitem;
		public DevExpress.XtraBars.BarButtonItem reportBarButtonItem;
		internal DevExpress.XtraBars.BarButtonItem reviseCurrentDefinitionPopupMenuItem;
		private DevExpress.XtraBars.BarButtonItem barButtonItemMakeSnapshot;
		private DevExpress.XtraGrid.Columns.GridColumn addedColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraBars.BarButtonItem showSelectedDayPopupMenuItem;
		private DevExpress.XtraGrid.Columns.GridColumn isOutOfDefRangeCol;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraBars.BarButtonItem barButtonItemShowHideEventsUnderDefinition;
		private DevExpress.XtraBars.BarButtonItem addEmployeeAbsenceBarButton;
		private DevExpress.XtraBars.BarButtonItem removeAbsencePopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem acceptPopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem acceptEventBarButton;
		internal DevExpress.XtraBars.BarButtonItem rejectBarButton;
		internal DevExpress.XtraBars.BarButtonItem rejectPopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem transformPopupMenuItem;
		internal DevExpress.XtraBars.BarButtonItem restorePopupMenuItem;
	}
}
