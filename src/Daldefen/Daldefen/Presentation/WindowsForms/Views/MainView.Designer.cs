using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;

using Dratara.Daldefen.Application.Views.MainView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView
    {
        /// <summary>
        /// Both ribbon and status bar start hidden; callers must show them explicitly.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.pccBottomControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.bExit = new DevExpress.XtraEditors.SimpleButton();
            this.barSubItemAvailableConnections = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bAddNewConnection = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemRemoveConnections = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCreateDatabaseBackup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonManageExternalConnection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExport = new DevExpress.XtraBars.BarButtonItem();
            this.barImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicenseInformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelectLicensingServer = new DevExpress.XtraBars.BarButtonItem();
            this.btnOrderTrialVersion = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.bMenuAbout = new DevExpress.XtraBars.BarButtonItem();
            this.bAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barExport = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.btnOperators = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoles = new DevExpress.XtraBars.BarButtonItem();
            this.barServerImage = new DevExpress.XtraBars.BarStaticItem();
            this.barServerName = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.barDatabaseName = new DevExpress.XtraBars.BarStaticItem();
            this.bOperator = new DevExpress.XtraBars.BarStaticItem();
            this.bOperatorLogout = new DevExpress.XtraBars.BarButtonItem();
            this.barProductName = new DevExpress.XtraBars.BarStaticItem();
            this.bShowNavigationView = new DevExpress.XtraBars.BarButtonItem();
            this.bShowStartPageView = new DevExpress.XtraBars.BarButtonItem();
            this.btnNormal = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompact = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroups = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmployees = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnRangeAttendanceTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbsenceTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnOvertimeTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalendarDayTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnCalendars = new DevExpress.XtraBars.BarButtonItem();
            this.btnEvents = new DevExpress.XtraBars.BarButtonItem();
            this.btnTerminals = new DevExpress.XtraBars.BarButtonItem();
            this.bOperatorActivityLog = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGroupReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIndividualReports = new DevExpress.XtraBars.BarButtonItem();
            this.bToolsAcceptanceTestManager = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOptions = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutomaticImportDALDEFENEventsInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportsGenerator = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCompleteDataCheckOfEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnCommunicationServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnLicensingServiceStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExportDataToFile = new DevExpress.XtraBars.BarButtonItem();
            this.bCloseVisibleWindows = new DevExpress.XtraBars.BarButtonItem();
            this.barVisoDatabase = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemDatabaseViso = new DevExpress.XtraBars.BarStaticItem();
            this.barBtnRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCheckUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.btnEventsMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.barAttendanceMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindFactor = new DevExpress.XtraBars.BarButtonItem();
            this.barWorkSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttendanceList = new DevExpress.XtraBars.BarButtonItem();
            this.btnAnnualWorkCard = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbsenceRequests = new DevExpress.XtraBars.BarButtonItem();
            this.btnOperatorSession = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.btnSmtpSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnSmsGates = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrinterSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnSystemSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportAutomatic = new DevExpress.XtraBars.BarButtonItem();
            this.btnCommunicaitionServers = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCompatibilityLaborCodeChecker = new DevExpress.XtraBars.BarButtonItem();
            this.btnOvertimes = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportEntryFormat = new DevExpress.XtraBars.BarButtonItem();
            this.pageConfiguration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupEmployeeManagement = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAttendanceTypes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCalendar = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupForAcceptance = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupEventLog = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupMonitoring = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupTerminals = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageReportCenter = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.GroupReports = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupReportGenerator = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageAdministration = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdministration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageGroupOperatorActivietiesLogs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pageTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupAdditionalTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupNetwork = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExternalAccounts = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCustomization = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.bLanguagesEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryLogoutOnWorkstationInactivityTypes = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryLogoutOnWorkstationInactivity = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.operatorMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.btnEventsWaitingToAccept = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBottomControlContainer)).BeginInit();
            this.pccBottomControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bLanguagesEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLogoutOnWorkstationInactivityTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLogoutOnWorkstationInactivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonText = "System";
            this.ribbon.ApplicationCaption = "System";
            this.ribbon.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.bAbout,
            this.barExport,
            this.barMdiChildrenListItem1,
            this.barSubItemAvailableConnections,
            this.barButtonItem1,
            this.bAddNewConnection,
            this.barImport,
            this.bMenuAbout,
            this.btnOperators,
            this.btnRoles,
            this.barServerImage,
            this.barServerName,
            this.barStaticItemDatabase,
            this.barDatabaseName,
            this.bOperator,
            this.bOperatorLogout,
            this.barProductName,
            this.bShowNavigationView,
            this.bShowStartPageView,
            this.btnNormal,
            this.btnCompact,
            this.btnGroups,
            this.btnEmployees,
            this.btnEventTypes,
            this.btnRangeAttendanceTypes,
            this.btnAbsenceTypes,
            this.btnOvertimeTypes,
            this.btnCalendarDayTypes,
            this.btnCalendars,
            this.btnEvents,
            this.btnTerminals,
            this.bOperatorActivityLog,
            this.barButtonItemGroupReports,
            this.barButtonItemIndividualReports,
            this.barButtonItemExport,
            this.bToolsAcceptanceTestManager,
            this.barButtonItemOptions,
            this.btnAutomaticImportDALDEFENEventsInfo,
            this.btnReportsGenerator,
            this.barButtonItemCompleteDataCheckOfEventLog,
            this.barButtonCreateDatabaseBackup,
            this.btnCommunicationServiceStatus,
            this.btnLicensingServiceStatus,
            this.btnLicenseInformation,
            this.btnSelectLicensingServer,
            this.barButtonManageExternalConnection,
            this.btnOrderTrialVersion,
            this.barBtnExportDataToFile,
            this.bCloseVisibleWindows,
            this.barVisoDatabase,
            this.barStaticItemDatabaseViso,
            this.barBtnRemoteSupport,
            this.barBtnCheckUpdates,
            this.btnEventsMonitor,
            this.barAttendanceMonitor,
            this.btnFindFactor,
            this.barWorkSchedule,
            this.btnAttendanceList,
            this.barSubItemRemoveConnections,
            this.barButtonItem2,
            this.btnAnnualWorkCard,
            this.btnAbsenceRequests,
            this.btnOperatorSession,
            this.btnEmailTemplates,
            this.btnSmtpSettings,
            this.btnSmsGates,
            this.btnPrinterSettings,
            this.btnSystemSettings,
            this.btnReportAutomatic,
            this.btnCommunicaitionServers,
            this.btnLogout,
            this.barButtonItemCompatibilityLaborCodeChecker,
            this.btnOvertimes,
            this.btnExportEntryFormat,
            this.btnEventsWaitingToAccept});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 28;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsPageCategories.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbon.PageHeaderItemLinks.Add(this.bAbout);
            this.ribbon.PageHeaderItemLinks.Add(this.bCloseVisibleWindows);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageConfiguration,
            this.pageReportCenter,
            this.pageAdministration,
            this.pageTools});
            this.ribbon.QuickToolbarItemLinks.Add(this.bShowNavigationView, true);
            this.ribbon.QuickToolbarItemLinks.Add(this.bShowStartPageView);
            this.ribbon.QuickToolbarItemLinks.Add(this.barMdiChildrenListItem1, true);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3,
            this.repositoryItemImageComboBox1,
            this.bLanguagesEdit,
            this.repositoryItemImageComboBox2,
            this.repositoryItemComboBox1,
            this.repositoryLogoutOnWorkstationInactivityTypes,
            this.repositoryLogoutOnWorkstationInactivity});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1265, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.TransparentEditorsMode = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Visible = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.RibbonSelectedPageChanged);
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.AllowRibbonQATMenu = false;
            this.applicationMenu1.BottomPaneControlContainer = this.pccBottomControlContainer;
            this.applicationMenu1.ItemLinks.Add(this.barSubItemAvailableConnections);
            this.applicationMenu1.ItemLinks.Add(this.bAddNewConnection);
            this.applicationMenu1.ItemLinks.Add(this.barSubItemRemoveConnections);
            this.applicationMenu1.ItemLinks.Add(this.barButtonCreateDatabaseBackup);
            this.applicationMenu1.ItemLinks.Add(this.barButtonManageExternalConnection, true);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItemExport, true);
            this.applicationMenu1.ItemLinks.Add(this.barImport);
            this.applicationMenu1.ItemLinks.Add(this.btnLicenseInformation, true);
            this.applicationMenu1.ItemLinks.Add(this.btnSelectLicensingServer);
            this.applicationMenu1.ItemLinks.Add(this.btnOrderTrialVersion);
            this.applicationMenu1.ItemLinks.Add(this.btnLogout, true);
            this.applicationMenu1.ItemLinks.Add(this.bMenuAbout, true);
            this.applicationMenu1.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // pccBottomControlContainer
            // 
            this.pccBottomControlContainer.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pccBottomControlContainer.Appearance.Options.UseBackColor = true;
            this.pccBottomControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pccBottomControlContainer.Controls.Add(this.bExit);
            this.pccBottomControlContainer.Location = new System.Drawing.Point(400, 63);
            this.pccBottomControlContainer.Name = "pccBottomControlContainer";
            this.pccBottomControlContainer.Padding = new System.Windows.Forms.Padding(2, 2, 4, 2);
            this.pccBottomControlContainer.Ribbon = this.ribbon;
            this.pccBottomControlContainer.Size = new System.Drawing.Size(123, 28);
            this.pccBottomControlContainer.TabIndex = 10;
            this.pccBottomControlContainer.Visible = false;
            // 
            // bExit
            // 
            this.bExit.AllowFocus = false;
            this.bExit.Dock = System.Windows.Forms.DockStyle.Right;
            this.bExit.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Close_16x16;
            this.bExit.Location = new System.Drawing.Point(39, 2);
            this.bExit.MaximumSize = new System.Drawing.Size(80, 21);
            this.bExit.MinimumSize = new System.Drawing.Size(80, 21);
            this.bExit.Name = "bExit";
            this.bExit.Size = new System.Drawing.Size(80, 21);
            this.bExit.TabIndex = 0;
            this.bExit.Text = "Exit Application";
            this.bExit.Click += new System.EventHandler(this.SbExitClick);
            // 
            // barSubItemAvailableConnections
            // 
            this.barSubItemAvailableConnections.Caption = "Connection";
            this.barSubItemAvailableConnections.Id = 21;
            this.barSubItemAvailableConnections.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Connection_32x32;
            this.barSubItemAvailableConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.barSubItemAvailableConnections.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.barSubItemAvailableConnections.Name = "barSubItemAvailableConnections";
            this.barSubItemAvailableConnections.Popup += new System.EventHandler(this.BarSubItemAvailableConnectionsPopup);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Serwer testowy (IP: 192.168.10.222)";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bAddNewConnection
            // 
            this.bAddNewConnection.Caption = "Add new connection...";
            this.bAddNewConnection.Id = 23;
            this.bAddNewConnection.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_add_new_32x32;
            this.bAddNewConnection.Name = "bAddNewConnection";
            this.bAddNewConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddNewConnectionItemClick);
            // 
            // barSubItemRemoveConnections
            // 
            this.barSubItemRemoveConnections.Caption = "Remove connection";
            this.barSubItemRemoveConnections.Id = 11;
            this.barSubItemRemoveConnections.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_remove_32x32;
            this.barSubItemRemoveConnections.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItemRemoveConnections.Name = "barSubItemRemoveConnections";
            this.barSubItemRemoveConnections.Popup += new System.EventHandler(this.BarSubItemRemoveConnectionPopup);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Serwer Testowy";
            this.barButtonItem2.Id = 12;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonCreateDatabaseBackup
            // 
            this.barButtonCreateDatabaseBackup.Caption = "Crate database backup";
            this.barButtonCreateDatabaseBackup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonCreateDatabaseBackup.Id = 27;
            this.barButtonCreateDatabaseBackup.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_return_32x32;
            this.barButtonCreateDatabaseBackup.Name = "barButtonCreateDatabaseBackup";
            this.barButtonCreateDatabaseBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCreateDatabaseBackup_ItemClick);
            // 
            // barButtonManageExternalConnection
            // 
            this.barButtonManageExternalConnection.Caption = "Manage external connection";
            this.barButtonManageExternalConnection.Id = 1;
            this.barButtonManageExternalConnection.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_external_connection_manage_32x32;
            this.barButtonManageExternalConnection.Name = "barButtonManageExternalConnection";
            this.barButtonManageExternalConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonManageExternalConnection_ItemClick);
            // 
            // barButtonItemExport
            // 
            this.barButtonItemExport.Caption = "Export";
            this.barButtonItemExport.Id = 21;
            this.barButtonItemExport.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.export_32x32;
            this.barButtonItemExport.Name = "barButtonItemExport";
            this.barButtonItemExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExport_ItemClick);
            // 
            // barImport
            // 
            this.barImport.Caption = "Import";
            this.barImport.Id = 24;
            this.barImport.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.import_32x32;
            this.barImport.Name = "barImport";
            this.barImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarImportExportItemClick);
            // 
            // btnLicenseInformation
            // 
            this.btnLicenseInformation.Caption = "License Information";
            this.btnLicenseInformation.Id = 6;
            this.btnLicenseInformation.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_report_generator_32x32;
            this.btnLicenseInformation.Name = "btnLicenseInformation";
            this.btnLicenseInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLicenseInformation_ItemClick);
            // 
            // btnSelectLicensingServer
            // 
            this.btnSelectLicensingServer.Caption = "Select licensing server";
            this.btnSelectLicensingServer.Id = 7;
            this.btnSelectLicensingServer.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_administration_32x32;
            this.btnSelectLicensingServer.Name = "btnSelectLicensingServer";
            this.btnSelectLicensingServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectLicensingServer_ItemClick);
            // 
            // btnOrderTrialVersion
            // 
            this.btnOrderTrialVersion.Caption = "Order Trial Version";
            this.btnOrderTrialVersion.Id = 2;
            this.btnOrderTrialVersion.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.order_trial_version_32x32;
            this.btnOrderTrialVersion.Name = "btnOrderTrialVersion";
            this.btnOrderTrialVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrderTrialVersion_ItemClick);
            // 
            // btnLogout
            // 
            this.btnLogout.Caption = "Logout";
            this.btnLogout.Id = 23;
            this.btnLogout.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V128_32x32;
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnApplicationMenuLogoutClick);
            // 
            // bMenuAbout
            // 
            this.bMenuAbout.Caption = "About";
            this.bMenuAbout.Id = 25;
            this.bMenuAbout.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.information_32x32;
            this.bMenuAbout.Name = "bMenuAbout";
            this.bMenuAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BMenuAboutItemClick);
            // 
            // bAbout
            // 
            this.bAbout.Caption = "O programie";
            this.bAbout.Id = 12;
            this.bAbout.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.info_24x24;
            this.bAbout.Name = "bAbout";
            toolTipTitleItem1.Text = "About";
            superToolTip5.Items.Add(toolTipTitleItem1);
            this.bAbout.SuperTip = superToolTip5;
            this.bAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BMenuAboutItemClick);
            // 
            // barExport
            // 
            this.barExport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barExport.CanOpenEdit = false;
            this.barExport.Edit = this.repositoryItemPictureEdit1;
            this.barExport.EditWidth = 130;
            this.barExport.Id = 16;
            this.barExport.Name = "barExport";
            this.barExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barMdiChildrenListItem1.Caption = "Windows";
            this.barMdiChildrenListItem1.Id = 19;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barMdiChildrenListItem1.ShowMenuCaption = true;
            toolTipTitleItem2.Text = "Windows";
            superToolTip6.Items.Add(toolTipTitleItem2);
            this.barMdiChildrenListItem1.SuperTip = superToolTip6;
            this.barMdiChildrenListItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnOperators
            // 
            this.btnOperators.Caption = "Operators";
            this.btnOperators.Id = 33;
            this.btnOperators.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_operators_32x32;
            this.btnOperators.Name = "btnOperators";
            this.btnOperators.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOperators.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOperatorsItemClick);
            // 
            // btnRoles
            // 
            this.btnRoles.Caption = "Roles";
            this.btnRoles.Id = 34;
            this.btnRoles.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_roles_32x32;
            this.btnRoles.Name = "btnRoles";
            this.btnRoles.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRoles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRolesItemClick);
            // 
            // barServerImage
            // 
            this.barServerImage.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barServerImage.Id = 39;
            this.barServerImage.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_server_32x32;
            this.barServerImage.Name = "barServerImage";
            this.barServerImage.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barServerImage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barServerImage.Width = 26;
            // 
            // barServerName
            // 
            this.barServerName.Caption = "Server:";
            this.barServerName.Id = 42;
            this.barServerName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.barServerName.ItemAppearance.Normal.Options.UseFont = true;
            this.barServerName.Name = "barServerName";
            // 
            // barStaticItemDatabase
            // 
            this.barStaticItemDatabase.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemDatabase.Id = 43;
            this.barStaticItemDatabase.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_16x16;
            this.barStaticItemDatabase.Name = "barStaticItemDatabase";
            this.barStaticItemDatabase.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemDatabase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barStaticItemDatabase.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItemDatabase.Width = 26;
            // 
            // barDatabaseName
            // 
            this.barDatabaseName.Caption = "Database:";
            this.barDatabaseName.Id = 44;
            this.barDatabaseName.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.barDatabaseName.ItemAppearance.Normal.Options.UseFont = true;
            this.barDatabaseName.Name = "barDatabaseName";
            // 
            // bOperator
            // 
            this.bOperator.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bOperator.Caption = "Operator:";
            this.bOperator.Id = 52;
            this.bOperator.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.operator_16x16;
            this.bOperator.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOperator.ItemAppearance.Disabled.Options.UseFont = true;
            this.bOperator.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bOperator.ItemAppearance.Normal.Options.UseFont = true;
            this.bOperator.Name = "bOperator";
            this.bOperator.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bOperatorLogout
            // 
            this.bOperatorLogout.Caption = "Logout";
            this.bOperatorLogout.Id = 53;
            this.bOperatorLogout.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bOperatorLogout.Name = "bOperatorLogout";
            this.bOperatorLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOperatorLogoutItemClick);
            // 
            // barProductName
            // 
            this.barProductName.Caption = "Product name";
            this.barProductName.Id = 57;
            this.barProductName.Name = "barProductName";
            // 
            // bShowNavigationView
            // 
            this.bShowNavigationView.Caption = "Nawigacja";
            this.bShowNavigationView.Id = 63;
            this.bShowNavigationView.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.navigation_tree_16x16;
            this.bShowNavigationView.Name = "bShowNavigationView";
            toolTipTitleItem3.Text = "Navigation View";
            superToolTip9.Items.Add(toolTipTitleItem3);
            this.bShowNavigationView.SuperTip = superToolTip9;
            this.bShowNavigationView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BShowNavigationViewItemClick);
            // 
            // bShowStartPageView
            // 
            this.bShowStartPageView.Caption = "Strona startowa";
            this.bShowStartPageView.Id = 64;
            this.bShowStartPageView.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.Home_16x16;
            this.bShowStartPageView.Name = "bShowStartPageView";
            toolTipTitleItem4.Text = "Start Page";
            superToolTip10.Items.Add(toolTipTitleItem4);
            this.bShowStartPageView.SuperTip = superToolTip10;
            this.bShowStartPageView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BShowStartPageViewItemClick);
            // 
            // btnNormal
            // 
            this.btnNormal.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnNormal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnNormal.Down = true;
            this.btnNormal.Id = 85;
            this.btnNormal.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.normal;
            this.btnNormal.Name = "btnNormal";
            this.btnNormal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNormalViewItemClick);
            // 
            // btnCompact
            // 
            this.btnCompact.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnCompact.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCompact.Id = 86;
            this.btnCompact.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.reading;
            this.btnCompact.Name = "btnCompact";
            this.btnCompact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCompactViewItemClick);
            // 
            // btnGroups
            // 
            this.btnGroups.Caption = "Groups";
            this.btnGroups.Id = 6;
            this.btnGroups.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_groups_32x32;
            this.btnGroups.Name = "btnGroups";
            this.btnGroups.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnGroupsItemClick);
            // 
            // btnEmployees
            // 
            this.btnEmployees.Caption = "Employees";
            this.btnEmployees.Id = 7;
            this.btnEmployees.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_employee_32x32;
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEmployees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEmployeesItemClick);
            // 
            // btnEventTypes
            // 
            this.btnEventTypes.Caption = "Event types";
            this.btnEventTypes.Id = 8;
            this.btnEventTypes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_event_types_32x32;
            this.btnEventTypes.Name = "btnEventTypes";
            this.btnEventTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEventTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEventTypesItemClick);
            // 
            // btnRangeAttendanceTypes
            // 
            this.btnRangeAttendanceTypes.Caption = "Attendance types";
            this.btnRangeAttendanceTypes.Id = 9;
            this.btnRangeAttendanceTypes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_attendance_types_32x32;
            this.btnRangeAttendanceTypes.Name = "btnRangeAttendanceTypes";
            this.btnRangeAttendanceTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRangeAttendanceTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRangeAttendanceTypesItemClick);
            // 
            // btnAbsenceTypes
            // 
            this.btnAbsenceTypes.Caption = "Absence types";
            this.btnAbsenceTypes.Id = 10;
            this.btnAbsenceTypes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_absence_types_32x32;
            this.btnAbsenceTypes.Name = "btnAbsenceTypes";
            this.btnAbsenceTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAbsenceTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAbsenceTypesItemClick);
            // 
            // btnOvertimeTypes
            // 
            this.btnOvertimeTypes.Caption = "Overtime types";
            this.btnOvertimeTypes.Id = 11;
            this.btnOvertimeTypes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_overtime_types_32x32;
            this.btnOvertimeTypes.Name = "btnOvertimeTypes";
            this.btnOvertimeTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOvertimeTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnOvertimeTypesItemClick);
            // 
            // btnCalendarDayTypes
            // 
            this.btnCalendarDayTypes.Caption = "Calendar day types";
            this.btnCalendarDayTypes.Id = 12;
            this.btnCalendarDayTypes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_day_types_32x32;
            this.btnCalendarDayTypes.Name = "btnCalendarDayTypes";
            this.btnCalendarDayTypes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCalendarDayTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCalendarDayTypesItemClick);
            // 
            // btnCalendars
            // 
            this.btnCalendars.Caption = "Calendars";
            this.btnCalendars.Id = 13;
            this.btnCalendars.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_32x32;
            this.btnCalendars.Name = "btnCalendars";
            this.btnCalendars.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCalendars.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCalendarsItemClick);
            // 
            // btnEvents
            // 
            this.btnEvents.Caption = "Events";
            this.btnEvents.Id = 14;
            this.btnEvents.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.events_32x32;
            this.btnEvents.Name = "btnEvents";
            this.btnEvents.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEvents.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEventsItemClick);
            // 
            // btnTerminals
            // 
            this.btnTerminals.Caption = "Terminals";
            this.btnTerminals.Id = 15;
            this.btnTerminals.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_terminals_32x32;
            this.btnTerminals.Name = "btnTerminals";
            this.btnTerminals.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnTerminals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnTerminalsItemClick);
            // 
            // bOperatorActivityLog
            // 
            this.bOperatorActivityLog.Caption = "Operators acitivities logs";
            this.bOperatorActivityLog.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bOperatorActivityLog.Id = 16;
            this.bOperatorActivityLog.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_operator_activities_log_32x32;
            this.bOperatorActivityLog.Name = "bOperatorActivityLog";
            this.bOperatorActivityLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bOperatorActivityLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bOperatorActivityLog_ItemClick);
            // 
            // barButtonItemGroupReports
            // 
            this.barButtonItemGroupReports.Caption = "Group reports";
            this.barButtonItemGroupReports.Id = 18;
            this.barButtonItemGroupReports.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_reports_group_32x32;
            this.barButtonItemGroupReports.Name = "barButtonItemGroupReports";
            this.barButtonItemGroupReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemGroupReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGroupReports_ItemClick);
            // 
            // barButtonItemIndividualReports
            // 
            this.barButtonItemIndividualReports.Caption = "Individual reports";
            this.barButtonItemIndividualReports.Id = 19;
            this.barButtonItemIndividualReports.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_reports_indyvidual_32x32;
            this.barButtonItemIndividualReports.Name = "barButtonItemIndividualReports";
            this.barButtonItemIndividualReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemIndividualReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIndividualReports_ItemClick);
            // 
            // bToolsAcceptanceTestManager
            // 
            this.bToolsAcceptanceTestManager.Caption = "Acceptance Test Manager";
            this.bToolsAcceptanceTestManager.Id = 22;
            this.bToolsAcceptanceTestManager.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.configuration_60x60;
            this.bToolsAcceptanceTestManager.Name = "bToolsAcceptanceTestManager";
            this.bToolsAcceptanceTestManager.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bToolsAcceptanceTestManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bToolsAcceptanceTestManager_ItemClick);
            // 
            // barButtonItemOptions
            // 
            this.barButtonItemOptions.Caption = "Options";
            this.barButtonItemOptions.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemOptions.Id = 23;
            this.barButtonItemOptions.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_options_32x32;
            this.barButtonItemOptions.Name = "barButtonItemOptions";
            this.barButtonItemOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOptions_ItemClick);
            // 
            // btnAutomaticImportDALDEFENEventsInfo
            // 
            this.btnAutomaticImportDALDEFENEventsInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnAutomaticImportDALDEFENEventsInfo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAutomaticImportDALDEFENEventsInfo.Id = 24;
            this.btnAutomaticImportDALDEFENEventsInfo.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.SychronizeEventsNoActive16x16;
            this.btnAutomaticImportDALDEFENEventsInfo.Name = "btnAutomaticImportDALDEFENEventsInfo";
            this.btnAutomaticImportDALDEFENEventsInfo.Tag = "btnAutomaticImportDALDEFENEventsInfo";
            // 
            // btnReportsGenerator
            // 
            this.btnReportsGenerator.Caption = "Report generator";
            this.btnReportsGenerator.Id = 25;
            this.btnReportsGenerator.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_report_generator_32x32;
            this.btnReportsGenerator.Name = "btnReportsGenerator";
            this.btnReportsGenerator.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnReportsGenerator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsCreator_ItemClick);
            // 
            // barButtonItemCompleteDataCheckOfEventLog
            // 
            this.barButtonItemCompleteDataCheckOfEventLog.Caption = "Complete data check of Event log";
            this.barButtonItemCompleteDataCheckOfEventLog.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItemCompleteDataCheckOfEventLog.Id = 26;
            this.barButtonItemCompleteDataCheckOfEventLog.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_check_complet_data_32x32;
            this.barButtonItemCompleteDataCheckOfEventLog.Name = "barButtonItemCompleteDataCheckOfEventLog";
            this.barButtonItemCompleteDataCheckOfEventLog.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemCompleteDataCheckOfEventLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCompleteDataCheckOfEventLog_ItemClick);
            // 
            // btnCommunicationServiceStatus
            // 
            this.btnCommunicationServiceStatus.Caption = "Connection service status button";
            this.btnCommunicationServiceStatus.Id = 1;
            this.btnCommunicationServiceStatus.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.inactive_16x16;
            this.btnCommunicationServiceStatus.Name = "btnCommunicationServiceStatus";
            // 
            // btnLicensingServiceStatus
            // 
            this.btnLicensingServiceStatus.Caption = "Licensing service status button";
            this.btnLicensingServiceStatus.Id = 2;
            this.btnLicensingServiceStatus.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.inactive_16x16;
            this.btnLicensingServiceStatus.Name = "btnLicensingServiceStatus";
            // 
            // barBtnExportDataToFile
            // 
            this.barBtnExportDataToFile.Caption = "Eksport do systemów K-P";
            this.barBtnExportDataToFile.Id = 3;
            this.barBtnExportDataToFile.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_copy_32x32;
            this.barBtnExportDataToFile.Name = "barBtnExportDataToFile";
            this.barBtnExportDataToFile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnExportDataToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExportDataToFile_ItemClick);
            // 
            // bCloseVisibleWindows
            // 
            this.bCloseVisibleWindows.Caption = "Close all visible tabs";
            this.bCloseVisibleWindows.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.bCloseVisibleWindows.Id = 1;
            this.bCloseVisibleWindows.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_mainview_close_all_windos_32x32;
            this.bCloseVisibleWindows.Name = "bCloseVisibleWindows";
            this.bCloseVisibleWindows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bCloseVisibleWindows_ItemClick);
            // 
            // barVisoDatabase
            // 
            this.barVisoDatabase.Caption = "VISO Database:";
            this.barVisoDatabase.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barVisoDatabase.Id = 1;
            this.barVisoDatabase.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barVisoDatabase.ItemAppearance.Normal.Options.UseFont = true;
            this.barVisoDatabase.Name = "barVisoDatabase";
            // 
            // barStaticItemDatabaseViso
            // 
            this.barStaticItemDatabaseViso.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.barStaticItemDatabaseViso.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barStaticItemDatabaseViso.Id = 2;
            this.barStaticItemDatabaseViso.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.database_16x16;
            this.barStaticItemDatabaseViso.Name = "barStaticItemDatabaseViso";
            this.barStaticItemDatabaseViso.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barStaticItemDatabaseViso.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barStaticItemDatabaseViso.TextAlignment = System.Drawing.StringAlignment.Center;
            this.barStaticItemDatabaseViso.Width = 26;
            // 
            // barBtnRemoteSupport
            // 
            this.barBtnRemoteSupport.Caption = "Remote support";
            this.barBtnRemoteSupport.Id = 3;
            this.barBtnRemoteSupport.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V375_32x32;
            this.barBtnRemoteSupport.Name = "barBtnRemoteSupport";
            this.barBtnRemoteSupport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRemoteSupport_ItemClick);
            // 
            // barBtnCheckUpdates
            // 
            this.barBtnCheckUpdates.Caption = "Check updates";
            this.barBtnCheckUpdates.Id = 4;
            this.barBtnCheckUpdates.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.V376_32x32;
            this.barBtnCheckUpdates.Name = "barBtnCheckUpdates";
            this.barBtnCheckUpdates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnCheckUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCheckUpdates_ItemClick);
            // 
            // btnEventsMonitor
            // 
            this.btnEventsMonitor.Caption = "Events monitor";
            this.btnEventsMonitor.Id = 4;
            this.btnEventsMonitor.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.event_log_monitoring_32x32;
            this.btnEventsMonitor.Name = "btnEventsMonitor";
            this.btnEventsMonitor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEventsMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEventsMonitor_ItemClick);
            // 
            // barAttendanceMonitor
            // 
            this.barAttendanceMonitor.Caption = "Attendance monitor";
            this.barAttendanceMonitor.Id = 5;
            this.barAttendanceMonitor.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.attendance_monitor_32x32px;
            this.barAttendanceMonitor.Name = "barAttendanceMonitor";
            this.barAttendanceMonitor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barAttendanceMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAttendanceMonitor_ItemClick);
            // 
            // btnFindFactor
            // 
            this.btnFindFactor.Caption = "Find Factor";
            this.btnFindFactor.Id = 6;
            this.btnFindFactor.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.find_authentication_factor_32x32;
            this.btnFindFactor.ImageOptions.LargeImage = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.find_authentication_factor_32x32;
            this.btnFindFactor.Name = "btnFindFactor";
            this.btnFindFactor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFindFactor_ItemClick);
            // 
            // barWorkSchedule
            // 
            this.barWorkSchedule.Caption = "Work Schedule";
            this.barWorkSchedule.Id = 7;
            this.barWorkSchedule.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_calendar_32x32;
            this.barWorkSchedule.Name = "barWorkSchedule";
            this.barWorkSchedule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barWorkSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barWorkSchedule_ItemClick);
            // 
            // btnAttendanceList
            // 
            this.btnAttendanceList.Caption = "Attendance list";
            this.btnAttendanceList.Id = 10;
            this.btnAttendanceList.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_reports_list_32x32;
            this.btnAttendanceList.Name = "btnAttendanceList";
            this.btnAttendanceList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAttendanceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttendanceList_ItemClick);
            // 
            // btnAnnualWorkCard
            // 
            this.btnAnnualWorkCard.Caption = "btnAnnualWorkCard";
            this.btnAnnualWorkCard.Id = 13;
            this.btnAnnualWorkCard.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_reports_group_32x32;
            this.btnAnnualWorkCard.Name = "btnAnnualWorkCard";
            this.btnAnnualWorkCard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAnnualWorkCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAnnualWorkCard_ItemClick);
            // 
            // btnAbsenceRequests
            // 
            this.btnAbsenceRequests.Caption = "Absence Requests";
            this.btnAbsenceRequests.Id = 14;
            this.btnAbsenceRequests.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_reports_list_32x32;
            this.btnAbsenceRequests.Name = "btnAbsenceRequests";
            this.btnAbsenceRequests.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAbsenceRequests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbsenceRequest_ItemClick);
            // 
            // btnOperatorSession
            // 
            this.btnOperatorSession.Caption = "Operators session";
            this.btnOperatorSession.Id = 15;
            this.btnOperatorSession.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_operators_32x32;
            this.btnOperatorSession.Name = "btnOperatorSession";
            this.btnOperatorSession.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOperatorSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOperatorSessionItemClick);
            // 
            // btnEmailTemplates
            // 
            this.btnEmailTemplates.Caption = "Email Templates";
            this.btnEmailTemplates.Id = 16;
            this.btnEmailTemplates.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_report_generator_32x32;
            this.btnEmailTemplates.Name = "btnEmailTemplates";
            this.btnEmailTemplates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEmailTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailTemplates_ItemClick);
            // 
            // btnSmtpSettings
            // 
            this.btnSmtpSettings.Caption = "SMTP Settings";
            this.btnSmtpSettings.Id = 17;
            this.btnSmtpSettings.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_configuration_32x32;
            this.btnSmtpSettings.Name = "btnSmtpSettings";
            this.btnSmtpSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSmtpSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSmtpSettingsItemClick);
            // 
            // btnSmsGates
            // 
            this.btnSmsGates.Caption = "SMS Gates";
            this.btnSmsGates.Id = 18;
            this.btnSmsGates.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_configuration_32x32;
            this.btnSmsGates.Name = "btnSmsGates";
            this.btnSmsGates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSmsGates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSmsGatesItemClick);
            // 
            // btnPrinterSettings
            // 
            this.btnPrinterSettings.Caption = "Printer Settings";
            this.btnPrinterSettings.Id = 19;
            this.btnPrinterSettings.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_configuration_32x32;
            this.btnPrinterSettings.Name = "btnPrinterSettings";
            this.btnPrinterSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPrinterSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPrinterSettingsItemClick);
            // 
            // btnSystemSettings
            // 
            this.btnSystemSettings.Caption = "System settings";
            this.btnSystemSettings.Id = 20;
            this.btnSystemSettings.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_configuration_32x32;
            this.btnSystemSettings.Name = "btnSystemSettings";
            this.btnSystemSettings.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSystemSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSystemSettingsItemClick);
            // 
            // btnReportAutomatic
            // 
            this.btnReportAutomatic.Caption = "btnReportAutomatic";
            this.btnReportAutomatic.Id = 21;
            this.btnReportAutomatic.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_options_32x32;
            this.btnReportAutomatic.Name = "btnReportAutomatic";
            this.btnReportAutomatic.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnReportAutomatic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReportAutomaticItemClick);
            // 
            // btnCommunicaitionServers
            // 
            this.btnCommunicaitionServers.Caption = "Servers";
            this.btnCommunicaitionServers.Id = 22;
            this.btnCommunicaitionServers.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_configuration_32x32;
            this.btnCommunicaitionServers.Name = "btnCommunicaitionServers";
            this.btnCommunicaitionServers.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCommunicaitionServers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCommunicationServersItemClick);
            // 
            // barButtonItemCompatibilityLaborCodeChecker
            // 
            this.barButtonItemCompatibilityLaborCodeChecker.Caption = "Compatibility Labor Code Checker";
            this.barButtonItemCompatibilityLaborCodeChecker.Id = 24;
            this.barButtonItemCompatibilityLaborCodeChecker.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_check_complet_data_32x32;
            this.barButtonItemCompatibilityLaborCodeChecker.Name = "barButtonItemCompatibilityLaborCodeChecker";
            this.barButtonItemCompatibilityLaborCodeChecker.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItemCompatibilityLaborCodeChecker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCompatibilityLaborCodeChecker_ItemClick);
            // 
            // btnOvertimes
            // 
            this.btnOvertimes.Caption = "Overtimes";
            this.btnOvertimes.Id = 25;
            this.btnOvertimes.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_overtime_types_32x32;
            this.btnOvertimes.Name = "btnOvertimes";
            this.btnOvertimes.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnOvertimes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOvertimes_ItemClick);
            // 
            // btnExportEntryFormat
            // 
            this.btnExportEntryFormat.Caption = "btnExportEntryFormat";
            this.btnExportEntryFormat.Id = 26;
            this.btnExportEntryFormat.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.events_32x32;
            this.btnExportEntryFormat.Name = "btnExportEntryFormat";
            this.btnExportEntryFormat.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnExportEntryFormat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportEntryFormatItemClick);
            // 
            // pageConfiguration
            // 
            this.pageConfiguration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupEmployeeManagement,
            this.ribbonPageGroupAttendanceTypes,
            this.ribbonPageGroupCalendar,
            this.ribbonPageGroupForAcceptance,
            this.ribbonPageGroupEventLog,
            this.ribbonPageGroupMonitoring,
            this.ribbonPageGroupTerminals,
            this.ribbonPageGroupOptions});
            this.pageConfiguration.Name = "pageConfiguration";
            this.pageConfiguration.Text = "Configuration";
            // 
            // ribbonPageGroupEmployeeManagement
            // 
            this.ribbonPageGroupEmployeeManagement.AllowTextClipping = false;
            this.ribbonPageGroupEmployeeManagement.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupEmployeeManagement.ItemLinks.Add(this.btnGroups);
            this.ribbonPageGroupEmployeeManagement.ItemLinks.Add(this.btnEmployees);
            this.ribbonPageGroupEmployeeManagement.Name = "ribbonPageGroupEmployeeManagement";
            this.ribbonPageGroupEmployeeManagement.Text = "Employee Management";
            // 
            // ribbonPageGroupAttendanceTypes
            // 
            this.ribbonPageGroupAttendanceTypes.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAttendanceTypes.ItemLinks.Add(this.btnRangeAttendanceTypes);
            this.ribbonPageGroupAttendanceTypes.ItemLinks.Add(this.btnAbsenceTypes);
            this.ribbonPageGroupAttendanceTypes.ItemLinks.Add(this.btnOvertimeTypes);
            this.ribbonPageGroupAttendanceTypes.Name = "ribbonPageGroupAttendanceTypes";
            this.ribbonPageGroupAttendanceTypes.Text = "Attendance types";
            // 
            // ribbonPageGroupCalendar
            // 
            this.ribbonPageGroupCalendar.AllowTextClipping = false;
            this.ribbonPageGroupCalendar.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupCalendar.ItemLinks.Add(this.btnCalendarDayTypes);
            this.ribbonPageGroupCalendar.ItemLinks.Add(this.btnCalendars);
            this.ribbonPageGroupCalendar.Name = "ribbonPageGroupCalendar";
            this.ribbonPageGroupCalendar.Text = "Calendar";
            // 
            // ribbonPageGroupForAcceptance
            // 
            this.ribbonPageGroupForAcceptance.ItemLinks.Add(this.btnAbsenceRequests);
            this.ribbonPageGroupForAcceptance.ItemLinks.Add(this.btnOvertimes);
            this.ribbonPageGroupForAcceptance.ItemLinks.Add(this.btnEventsWaitingToAccept);
            this.ribbonPageGroupForAcceptance.Name = "ribbonPageGroupForAcceptance";
            this.ribbonPageGroupForAcceptance.Text = "For Acceptance";
            // 
            // ribbonPageGroupEventLog
            // 
            this.ribbonPageGroupEventLog.AllowTextClipping = false;
            this.ribbonPageGroupEventLog.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupEventLog.ItemLinks.Add(this.btnEventTypes);
            this.ribbonPageGroupEventLog.ItemLinks.Add(this.btnEvents);
            this.ribbonPageGroupEventLog.ItemLinks.Add(this.barWorkSchedule);
            this.ribbonPageGroupEventLog.Name = "ribbonPageGroupEventLog";
            this.ribbonPageGroupEventLog.Text = "Event types";
            // 
            // ribbonPageGroupMonitoring
            // 
            this.ribbonPageGroupMonitoring.AllowTextClipping = false;
            this.ribbonPageGroupMonitoring.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupMonitoring.ItemLinks.Add(this.btnEventsMonitor);
            this.ribbonPageGroupMonitoring.ItemLinks.Add(this.barAttendanceMonitor);
            this.ribbonPageGroupMonitoring.Name = "ribbonPageGroupMonitoring";
            this.ribbonPageGroupMonitoring.Text = "Monitoring";
            // 
            // ribbonPageGroupTerminals
            // 
            this.ribbonPageGroupTerminals.AllowTextClipping = false;
            this.ribbonPageGroupTerminals.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupTerminals.ItemLinks.Add(this.btnTerminals);
            this.ribbonPageGroupTerminals.Name = "ribbonPageGroupTerminals";
            this.ribbonPageGroupTerminals.Text = "Terminal";
            // 
            // ribbonPageGroupOptions
            // 
            this.ribbonPageGroupOptions.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupOptions.ItemLinks.Add(this.barButtonItemOptions);
            this.ribbonPageGroupOptions.Name = "ribbonPageGroupOptions";
            this.ribbonPageGroupOptions.Text = "Options";
            // 
            // pageReportCenter
            // 
            this.pageReportCenter.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.GroupReports,
            this.ribbonPageGroupReportGenerator});
            this.pageReportCenter.Name = "pageReportCenter";
            this.pageReportCenter.Text = "Report Center";
            // 
            // GroupReports
            // 
            this.GroupReports.AllowTextClipping = false;
            this.GroupReports.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.GroupReports.ItemLinks.Add(this.barButtonItemGroupReports);
            this.GroupReports.ItemLinks.Add(this.barButtonItemIndividualReports);
            this.GroupReports.Name = "GroupReports";
            this.GroupReports.Text = "Centrum raportów";
            // 
            // ribbonPageGroupReportGenerator
            // 
            this.ribbonPageGroupReportGenerator.AllowTextClipping = false;
            this.ribbonPageGroupReportGenerator.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.btnAnnualWorkCard);
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.btnReportsGenerator);
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.barBtnExportDataToFile);
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.btnExportEntryFormat);
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.btnAttendanceList);
            this.ribbonPageGroupReportGenerator.ItemLinks.Add(this.btnReportAutomatic);
            this.ribbonPageGroupReportGenerator.Name = "ribbonPageGroupReportGenerator";
            this.ribbonPageGroupReportGenerator.Text = "Kreator raportów";
            // 
            // pageAdministration
            // 
            this.pageAdministration.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdministration,
            this.pageGroupOperatorActivietiesLogs});
            this.pageAdministration.Name = "pageAdministration";
            this.pageAdministration.Text = "Administration";
            // 
            // ribbonPageGroupAdministration
            // 
            this.ribbonPageGroupAdministration.AllowTextClipping = false;
            this.ribbonPageGroupAdministration.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAdministration.ItemLinks.Add(this.btnOperators);
            this.ribbonPageGroupAdministration.ItemLinks.Add(this.btnRoles);
            this.ribbonPageGroupAdministration.Name = "ribbonPageGroupAdministration";
            this.ribbonPageGroupAdministration.Text = "Operators";
            // 
            // pageGroupOperatorActivietiesLogs
            // 
            this.pageGroupOperatorActivietiesLogs.AllowTextClipping = false;
            this.pageGroupOperatorActivietiesLogs.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.pageGroupOperatorActivietiesLogs.ItemLinks.Add(this.bOperatorActivityLog);
            this.pageGroupOperatorActivietiesLogs.ItemLinks.Add(this.btnOperatorSession);
            this.pageGroupOperatorActivietiesLogs.Name = "pageGroupOperatorActivietiesLogs";
            this.pageGroupOperatorActivietiesLogs.Text = "Activities Logs";
            // 
            // pageTools
            // 
            this.pageTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAdditionalTools,
            this.ribbonPageGroupNetwork,
            this.ribbonPageGroupExternalAccounts,
            this.ribbonPageGroupCustomization});
            this.pageTools.Name = "pageTools";
            this.pageTools.Text = "Tools";
            // 
            // ribbonPageGroupAdditionalTools
            // 
            this.ribbonPageGroupAdditionalTools.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.barButtonItemCompleteDataCheckOfEventLog);
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.barButtonItemCompatibilityLaborCodeChecker);
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.btnFindFactor);
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.barBtnRemoteSupport);
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.barBtnCheckUpdates);
            this.ribbonPageGroupAdditionalTools.ItemLinks.Add(this.btnEmailTemplates);
            this.ribbonPageGroupAdditionalTools.Name = "ribbonPageGroupAdditionalTools";
            this.ribbonPageGroupAdditionalTools.Text = "Additional tools";
            // 
            // ribbonPageGroupNetwork
            // 
            this.ribbonPageGroupNetwork.ItemLinks.Add(this.btnCommunicaitionServers);
            this.ribbonPageGroupNetwork.Name = "ribbonPageGroupNetwork";
            this.ribbonPageGroupNetwork.Text = "Network";
            // 
            // ribbonPageGroupExternalAccounts
            // 
            this.ribbonPageGroupExternalAccounts.ItemLinks.Add(this.btnSmtpSettings);
            this.ribbonPageGroupExternalAccounts.ItemLinks.Add(this.btnSmsGates);
            this.ribbonPageGroupExternalAccounts.ItemLinks.Add(this.btnPrinterSettings);
            this.ribbonPageGroupExternalAccounts.Name = "ribbonPageGroupExternalAccounts";
            this.ribbonPageGroupExternalAccounts.Text = "External Accounts";
            // 
            // ribbonPageGroupCustomization
            // 
            this.ribbonPageGroupCustomization.AllowTextClipping = false;
            this.ribbonPageGroupCustomization.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupCustomization.ItemLinks.Add(this.bToolsAcceptanceTestManager);
            this.ribbonPageGroupCustomization.ItemLinks.Add(this.btnSystemSettings);
            this.ribbonPageGroupCustomization.Name = "ribbonPageGroupCustomization";
            this.ribbonPageGroupCustomization.Text = "General settings";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // bLanguagesEdit
            // 
            this.bLanguagesEdit.AutoHeight = false;
            this.bLanguagesEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.bLanguagesEdit.Name = "bLanguagesEdit";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryLogoutOnWorkstationInactivityTypes
            // 
            this.repositoryLogoutOnWorkstationInactivityTypes.AutoHeight = false;
            this.repositoryLogoutOnWorkstationInactivityTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLogoutOnWorkstationInactivityTypes.Name = "repositoryLogoutOnWorkstationInactivityTypes";
            this.repositoryLogoutOnWorkstationInactivityTypes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // repositoryLogoutOnWorkstationInactivity
            // 
            this.repositoryLogoutOnWorkstationInactivity.AutoHeight = false;
            this.repositoryLogoutOnWorkstationInactivity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryLogoutOnWorkstationInactivity.Name = "repositoryLogoutOnWorkstationInactivity";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.btnAutomaticImportDALDEFENEventsInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.btnNormal, true);
            this.ribbonStatusBar.ItemLinks.Add(this.btnCompact);
            this.ribbonStatusBar.ItemLinks.Add(this.bOperator, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barExport);
            this.ribbonStatusBar.ItemLinks.Add(this.barProductName, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barServerImage, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barServerName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemDatabase, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barDatabaseName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemDatabaseViso, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barVisoDatabase);
            this.ribbonStatusBar.ItemLinks.Add(this.btnCommunicationServiceStatus, true);
            this.ribbonStatusBar.ItemLinks.Add(this.btnLicensingServiceStatus, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 715);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1265, 24);
            this.ribbonStatusBar.Visible = false;
            // 
            // operatorMenu
            // 
            this.operatorMenu.ItemLinks.Add(this.bOperatorLogout);
            this.operatorMenu.Name = "operatorMenu";
            this.operatorMenu.Ribbon = this.ribbon;
            // 
            // dockManager
            // 
            this.dockManager.DockingOptions.HidePanelsImmediately = DevExpress.XtraBars.Docking.Helpers.HidePanelsImmediatelyMode.Always;
            this.dockManager.DockingOptions.ShowCaptionImage = true;
            this.dockManager.Form = this;
            this.dockManager.Images = this.imageCollection1;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            this.dockManager.TabbedChanged += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockManager_TabbedChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "TreeView.png");
            this.imageCollection1.Images.SetKeyName(1, "DetailView.png");
            this.imageCollection1.Images.SetKeyName(2, "Group.png");
            this.imageCollection1.Images.SetKeyName(3, "navigation_tree_16x16.png");
            // 
            // documentManager
            // 
            this.documentManager.MdiParent = this;
            this.documentManager.MenuManager = this.ribbon;
            this.documentManager.View = this.tabbedView1;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroupProperties.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            this.tabbedView1.DocumentProperties.UseFormIconAsDocumentImage = true;
            this.tabbedView1.TabMouseActivating += new DevExpress.XtraBars.Docking2010.Views.DocumentCancelEventHandler(this.tabbedView1_TabMouseActivating);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // btnEventsWaitingToAccept
            // 
            this.btnEventsWaitingToAccept.Caption = "Event Waiting to Accept";
            this.btnEventsWaitingToAccept.Id = 27;
            this.btnEventsWaitingToAccept.ImageOptions.Image = global::Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.daldefen_check_complet_data_32x32;
            this.btnEventsWaitingToAccept.Name = "btnEventsWaitingToAccept";
            this.btnEventsWaitingToAccept.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnEventsWaitingToAccept.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEventsWaitingToAccept_ItemClick);
            // 
            // MainView
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1265, 739);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainView.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainView";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "System";
            this.Load += new System.EventHandler(this.MainViewLoad);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pccBottomControlContainer)).EndInit();
            this.pccBottomControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bLanguagesEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLogoutOnWorkstationInactivityTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryLogoutOnWorkstationInactivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
