/*
 * Hosts the main ribbon window and its wiring. The constructor builds the controls, hooks form
 * lifecycle events, sets the caption from the executing assembly, assigns ribbon icons and hides
 * some buttons. Most ribbon click handlers only call a matching On...Command method, and the
 * lifecycle events become OnLoading, OnLoaded, OnActivated, OnClosing and OnClosed calls, so
 * behaviour lives with those methods and the presenter reached through EventsHandler. The
 * _isViewClosed flag is raised once the form has closed, after which ribbon page changes raise no
 * document commands.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Daldefen.Application.Presenters.MainView;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Domain.MainModule.Enumerations;
using Dratara.Daldefen.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView
    {
        private static UnsupportedCommandDisableStyle _unsupportedCommandDisableKind;

        #region Properties and fields

        /// <summary>
        /// Read from the shared ViewServicesCache on every access; the form keeps no copy of its
        /// own.
        /// </summary>
        protected ISystemImageService SystemImageService => ViewServicesCache.SystemImageService;

        private string _selectedConnectionName;

        private bool _isViewLocked;
        private bool _isViewFilled;
        /// <summary>
        /// Set only in MainViewClosed and never reset here. RibbonSelectedPageChanged checks it so
        /// that ribbon page changes after the form has closed raise no document-tab command.
        /// </summary>
        private bool _isViewClosed;

        private BaseDocument _currentDocument;

        private LicensingServiceStatus _lastLicensingServiceStatus;

        /// <summary>
        /// The controls below are created and laid out by InitializeComponent. dockManager is
        /// internal and documentManager is public, so code outside this form can reach them.
        /// </summary>
        private SimpleButton bExit;
        private RibbonControl ribbon;
        private RibbonPageGroup ribbonPageGroupEmployeeManagement;
        private RibbonStatusBar ribbonStatusBar;
        private RibbonPage pageTools;
        private RibbonPage pageAdministration;
        private BarButtonItem bAbout;
        internal DockManager dockManager;
        private ImageCollection imageCollection1;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private ApplicationMenu applicationMenu1;
        private PopupControlContainer pccBottomControlContainer;
        private BarEditItem barExport;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private RibbonPageGroup ribbonPageGroupCustomization;
        private BarMdiChildrenListItem barMdiChildrenListItem1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private BarSubItem barSubItemAvailableConnections;
        private BarButtonItem barButtonItem1;
        private BarButtonItem bAddNewConnection;
        private BarButtonItem barImport;
        private BarButtonItem bMenuAbout;
        private TabbedView tabbedView1;
        public DocumentManager documentManager;
        private BarButtonItem btnOperators;
        private BarButtonItem btnRoles;
        private RibbonPageGroup ribbonPageGroupAdministration;
        private BarStaticItem barServerImage;
        private RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private BarStaticItem barServerName;
        private BarStaticItem barStaticItemDatabase;
        private BarStaticItem barDatabaseName;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private BarStaticItem bOperator;
        private PopupMenu operatorMenu;
        private BarButtonItem bOperatorLogout;
        private BarStaticItem barProductName;
        private BarButtonItem bShowNavigationView;
        private BarButtonItem bShowStartPageView;
        private RepositoryItemImageComboBox bLanguagesEdit;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RibbonPage ribbonPage1;
        private BarButtonItem btnNormal;
        private BarButtonItem btnCompact;
        private BarButtonItem btnGroups;
        private BarButtonItem btnEmployees;
        private BarButtonItem btnEventTypes;
        private RibbonPage pageConfiguration;
        private RibbonPageGroup ribbonPageGroupEventLog;
        private BarButtonItem btnRangeAttendanceTypes;
        private BarButtonItem btnAbsenceTypes;
        private BarButtonItem btnOvertimeTypes;
        private RibbonPageGroup ribbonPageGroupAttendanceTypes;
        private BarButtonItem btnCalendarDayTypes;
        private RibbonPageGroup ribbonPageGroupCalendar;
        private BarButtonItem btnCalendars;
        private BarButtonItem btnEvents;
        private RibbonPageGroup ribbonPageGroupTerminals;
        private BarButtonItem btnTerminals;
        private BarButtonItem bOperatorActivityLog;
        private RibbonPageGroup pageGroupOperatorActivietiesLogs;
        private RibbonPage pageReportCenter;
        private RibbonPageGroup GroupReports;
        private BarButtonItem barButtonItemGroupReports;
        private RibbonPageGroup ribbonPageGroupReportGenerator;
        private BarButtonItem barButtonItemIndividualReports;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private BarButtonItem barButtonItemExport;
        private BarButtonItem bToolsAcceptanceTestManager;
        private BarButtonItem barButtonItemOptions;
        private RibbonPageGroup ribbonPageGroupOptions;
        private BarButtonItem btnAutomaticImportDALDEFENEventsInfo;
        private BarButtonItem btnReportsGenerator;
        private BarButtonItem barButtonItemCompleteDataCheckOfEventLog;
        private RibbonPageGroup ribbonPageGroupAdditionalTools;
        private BarButtonItem barButtonCreateDatabaseBackup;
        private BarButtonItem btnCommunicationServiceStatus;
        private BarButtonItem btnLicensingServiceStatus;
        private BarButtonItem btnLicenseInformation;
        private BarButtonItem btnSelectLicensingServer;
        private BarButtonItem barButtonManageExternalConnection;
        private BarButtonItem btnOrderTrialVersion;
        private BarButtonItem barBtnExportDataToFile;
        private BarButtonItem bCloseVisibleWindows;
        private BarButtonItem barVisoDatabase;
        private BarStaticItem barStaticItemDatabaseViso;
        private BarButtonItem barBtnRemoteSupport;
        private BarButtonItem barBtnCheckUpdates;
        private BarButtonItem btnEventsMonitor;
        private BarButtonItem barAttendanceMonitor;
        private BarButtonItem btnFindFactor;
        private BarButtonItem barWorkSchedule;
        private RepositoryItemComboBox repositoryLogoutOnWorkstationInactivityTypes;
        private RepositoryItemImageComboBox repositoryLogoutOnWorkstationInactivity;
        private BarButtonItem btnAttendanceList;
        private RibbonPageGroup ribbonPageGroupMonitoring;
        private BarSubItem barSubItemRemoveConnections;
        private BarButtonItem barButtonItem2;
        private BarButtonItem btnAnnualWorkCard;
        private BarButtonItem btnAbsenceRequests;
        private RibbonPageGroup ribbonPageGroupForAcceptance;
        private BarButtonItem btnOperatorSession;
        private BarButtonItem btnEmailTemplates;
        private RibbonPageGroup ribbonPageGroupExternalAccounts;
        private BarButtonItem btnSmtpSettings;
        private BarButtonItem btnSmsGates;
        private BarButtonItem btnPrinterSettings;
        private BarButtonItem btnSystemSettings;
        private BarButtonItem btnReportAutomatic;
        private BarButtonItem btnCommunicaitionServers;
        private RibbonPageGroup ribbonPageGroupNetwork;
        private BarButtonItem btnLogout;
        private BarButtonItem barButtonItemCompatibilityLaborCodeChecker;
        private BarButtonItem btnOvertimes;
        private BarButtonItem btnExportEntryFormat;
        private BarButtonItem btnEventsWaitingToAccept;

        private IContainer components = null;

        #endregion

        #region Ctor

        /// <summary>
        /// The order of steps matters: InitializeComponent must run first, because every later step
        /// uses controls it creates (ribbon, barProductName and the buttons). Touching them earlier
        /// would find null fields.
        /// </summary>
        public MainView()
            : base()
        {
            InitializeComponent();

            InitializeApplicationMenuButtonsImages();

            // Turns off the glass frame on the ribbon form, so the title area is drawn without
            // glass.
            base.AllowFormGlass = DefaultBoolean.False;

            // Enables DevExpress skinning of the form frame, so the border and title bar follow
            // the current skin.
            SkinManager.EnableFormSkins();

            InitViewEvents();

            // Every skin change is passed on through LookAndFeelStyleChanged, so the presenter's
            // look-and-feel service can react while the form is alive.
            LookAndFeel.StyleChanged += LookAndFeelStyleChanged;

            var assemblyHelper = new AssemblyInfoHelper(System.Reflection.Assembly.GetExecutingAssembly());
            
            ribbon.ApplicationCaption = barProductName.Caption = assemblyHelper.Product + " " + assemblyHelper.AssemblyVersion;

            // These two buttons are wired in code. The communication-service status button is
            // routed to the same command as the communication servers list.
            btnAutomaticImportDALDEFENEventsInfo.ItemClick += btnAutomaticImportDALDEFENEventsInfo_ItemClick;
            // The connection-service status button opens the communication servers it reports on.
            btnCommunicationServiceStatus.ItemClick += (sender, e) => OnShowCommunicationServersCommand();

            // Icons are assigned before HideButtons runs, so the SMS gate and printer buttons have
            // icons even though they start hidden.
            InitButtonsImages();

            HideButtons();
        }

        private void InitializeApplicationMenuButtonsImages()
        {
        }

        /// <summary>
        /// Acts only when EventsHandler is a MainViewPresenter. If it is null or some other handler
        /// type, a style change is ignored. Otherwise the look-and-feel service is fetched from the
        /// presenter's services and told that this form's style changed.
        /// </summary>
        private void LookAndFeelStyleChanged(object sender, EventArgs e)
        {
            var presenter = EventsHandler as MainViewPresenter;
            if (presenter != null)
            {
                //
                // Nastavi aktualni paletu ikon aplikace
                //
                var lookAndFeelService = presenter.Services.GetService<ILookAndFeelService>();
                lookAndFeelService.InvokeStyleChanged(this);
            }
        }

        /// <summary>
        /// Each lifecycle event goes to a handler that forwards it to an On... method. Closing is
        /// the only one whose result changes what the form does.
        /// </summary>
        private void InitViewEvents()
        {
            Load += MainViewLoad;
            Shown += MainViewShown;
            Closing += MainViewClosing;
            Closed += MainViewClosed;
            Activated += MainViewActivated;
        }

        #endregion


        #region Internal events

        /// <summary>
        /// Ribbon page switches refresh the current tab's documents, but only until the form has
        /// closed.
        /// </summary>
        private void RibbonSelectedPageChanged(object sender, EventArgs e)
        {
            if (!_isViewClosed)
                OnCurrentTabDocumentsChangedCommand();
        }

        #endregion

        #region WindowsForms events

        /// <summary>
        /// Raised each time the form gains focus, not just once, so OnActivated runs on every
        /// reactivation.
        /// </summary>
        private void MainViewActivated(object sender, EventArgs e)
        {
            OnActivated();
        }

        /// <summary>
        /// The flag is raised before OnClosed runs, so any page-change event fired during or after
        /// OnClosed is already suppressed.
        /// </summary>
        private void MainViewClosed(object sender, EventArgs e)
        {
            _isViewClosed = true;
            OnClosed();
        }

        /// <summary>
        /// OnClosing decides whether the form may close. When it returns true, every MDI child is
        /// closed explicitly before the main form goes. When it returns false, setting Cancel keeps
        /// the window and its children open.
        /// </summary>
        private void MainViewClosing(object sender, CancelEventArgs e)
        {
            if (OnClosing())
            {
                //
                // Uzavre vsechna podrizena okna
                //
                foreach (Form form in MdiChildren)
                {
                    form.Close();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Runs once, when the form is first shown. The window is maximized before OnLoaded runs.
        /// The ribbon and status bar are made visible, and the logo is put into barExport, only
        /// after OnLoaded returns.
        /// </summary>
        private void MainViewShown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            OnLoaded();
            RibbonVisibility = RibbonVisibility.Visible;
            barExport.EditValue = Dratara.Daldefen.Presentation.WindowsForms.Properties.Resources.logo;
            ribbonStatusBar.Visible = true;
            ribbon.Visible = true;
        }

        /// <summary>
        /// OnLoading runs before the form is first displayed. The acceptance test manager button is
        /// hidden afterwards, which overrides any visibility OnLoading gave it.
        /// </summary>
        private void MainViewLoad(object sender, EventArgs e)
        {
            OnLoading();

            bToolsAcceptanceTestManager.Visibility = BarItemVisibility.Never;
        }

        #endregion

        /// <summary>
        /// Wired in the constructor rather than in the designer. It opens the logs for the
        /// automatic import of event information.
        /// </summary>
        private void btnAutomaticImportDALDEFENEventsInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAutomaticImportDALDEFENEventsInfoLogsCommand();
        }

        /// <summary>
        /// Only the four network and settings buttons get icons here. Each gets an SVG picked by a
        /// DaldefenSystemObjectCodes value through SetSvgImageWithoutSize.
        /// </summary>
        private void InitButtonsImages()
        {
            //
            // Nastaveni
            //

            //komunikacni server
            btnCommunicaitionServers.SetSvgImageWithoutSize(DaldefenSystemObjectCodes.CommunicationServerOrView);
            //brana
            btnSmsGates.SetSvgImageWithoutSize(DaldefenSystemObjectCodes.SmsGate);
            //smtp
            btnSmtpSettings.SetSvgImageWithoutSize(DaldefenSystemObjectCodes.EmailAgent);
            //tiskarna
            btnPrinterSettings.SetSvgImageWithoutSize(DaldefenSystemObjectCodes.ReportPrinter);
        }

        /// <summary>
        /// BarItemVisibility.Never keeps these items off the ribbon whatever their customization
        /// settings are. They stay hidden unless other code sets their Visibility again.
        /// </summary>
        private void HideButtons()
        {
            barBtnCheckUpdates.Visibility = BarItemVisibility.Never;
            btnSmsGates.Visibility = BarItemVisibility.Never;
            btnPrinterSettings.Visibility = BarItemVisibility.Never;
        }

        #region Permanent UI

        #region Command events

        /// <summary>
        /// Every handler in this region except SbExitClick ignores sender and event arguments and
        /// turns the ribbon click into one On...Command call. To change what a button does, change
        /// the matching command method, not the handler.
        /// </summary>
        private void BtnCalendarsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllCalendarsCommand();
        }

        private void BtnEmployeesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEmployeesCommand();
        }

        private void BtnEventsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventLogEntrysCommand();
        }

        /// <summary>
        /// Separate from BtnEventsItemClick: this one opens the live monitor of event log entries
        /// rather than the full list.
        /// </summary>
        private void btnEventsMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventLogEntrysMonitorCommand();
        }

        private void BtnEventTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventTypesCommand();
        }

        private void BtnRangeAttendanceTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllRangeAttendanceTypesCommand();
        }

        private void BtnAbsenceTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllAbsenceTypesCommand();
        }

        private void BtnCalendarDayTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllCalendarDayTypesCommand();
        }

        private void BtnOvertimeTypesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllOvertimeTypesCommand();
        }

        private void BtnGroupsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllGroupsCommand();
        }

        private void BOperatorsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllOperatorsCommand();
        }

        private void bOperatorActivityLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOperatorActivityLogCommand();
        }

        private void BRolesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllRolesCommand();
        }

        private void BtnTerminalsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllTerminalsCommand();
        }

        private void BAddNewConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            OnAddNewConnectionCommand();
        }

        /// <summary>
        /// Both connection submenus, the available list and the remove list, are filled through the
        /// same OnAvailableConnectionsSubMenuPopup call each time they open.
        /// </summary>
        private void BarSubItemAvailableConnectionsPopup(object sender, EventArgs e)
        {
            OnAvailableConnectionsSubMenuPopup();
        }

        private void BarSubItemRemoveConnectionPopup(object sender, EventArgs e)
        {
            OnAvailableConnectionsSubMenuPopup();
        }

        private void BShowNavigationViewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowNavigationView();
        }

        private void BShowStartPageViewItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowStartPageView();
        }

        /// <summary>
        /// The About item in the application menu opens the about view. The bAbout field has no
        /// handler in this class.
        /// </summary>
        private void BMenuAboutItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAboutViewCommand();
        }

        /// <summary>
        /// Close raises the Closing event, so MainViewClosing and OnClosing can still veto an exit
        /// started from this button.
        /// </summary>
        private void SbExitClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Although the handler name mentions both import and export, it only calls
        /// OnImportDataCommand. Export goes through barButtonItemExport_ItemClick.
        /// </summary>
        private void BarImportExportItemClick(object sender, ItemClickEventArgs e)
        {
            OnImportDataCommand();
        }

        /// <summary>
        /// The ribbon export button goes to OnExportCommand, the only export path in this class.
        /// </summary>
        private void barButtonItemExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnExportCommand();
        }

        #endregion


        #endregion

        /// <summary>
        /// Logs the current operator out from the operator popup menu. Closing or locking the view
        /// after logout is left to OnOperatorLogoutCommand.
        /// </summary>
        private void BOperatorLogoutItemClick(object sender, ItemClickEventArgs e)
        {
            OnOperatorLogoutCommand();
        }

    }
}
