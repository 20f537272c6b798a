/*
 * Binds the main ribbon form's controls to IMainView. Write-only string properties push localized
 * captions, hints and title-only super tooltips onto ribbon items, pages and groups, and almost
 * every item-click handler hands the press to a matching On...Command method. The Normal and
 * Compact buttons work as an exclusive pair. They show or hide the docked panel named
 * "NavigationViewPanel" and expand or minimize the ribbon together. Tab activation stores the
 * clicked document in _currentDocument before requesting a refresh. The licensing caption is built
 * from _lastLicensingServiceStatus and StatusBarLabelLicensingServiceStatus as they stand when its
 * text is assigned.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using Dratara.Domain.Security;
using Dratara.Daldefen.Presentation.Utils;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
	/// <summary>
	/// Glavna forma Dratara DALDEFEN aplikacije (klijent)
	/// </summary>
	public partial class MainView : RibbonForm, IMainView
    {
		#region Construction and destruction

		#region Destruction

		/// <summary>
		/// Releases the designer component container only on explicit disposal (disposing true),
		/// never on the finalizer path, and always lets the base RibbonForm dispose last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer created no container, so the check avoids a
			// NullReferenceException.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion

		#region IMainView Members

		// Buttons
        public string ButtonNavigationViewToolTipText { set
	    {
	        // Each tooltip setter builds a new SuperToolTipSetupArgs with only a title, so the
	        // item's super tip shows the given text as its title with no body or footer set here.
	        SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
	        args.Title.Text = value;
	        bShowNavigationView.SuperTip.Setup(args);
	    } }

        public string ButtonStartPageToolTipText { set
	    {
	        SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
	        args.Title.Text = value;
	        bShowStartPageView.SuperTip.Setup(args);
	    } }

        /// <summary>
        /// Same title-only tooltip pattern as above, applied to barMdiChildrenListItem1.
        /// </summary>
        public string ButtonOpenViewsToolTipText
	    {
	        set
	        {
	            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
	            args.Title.Text = value;
	            barMdiChildrenListItem1.SuperTip.Setup(args);
	        }
	    }

	    public string ButtonAboutToolTipText
	    {
	        set
	        {
	            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
	            args.Title.Text = value;
                bAbout.SuperTip.Setup(args);
	        }
	    }

	    /// <summary>
	    /// Sets the caption of bMenuAbout, a different item from bAbout, whose tooltip the previous
	    /// property sets.
	    /// </summary>
	    public string ButtonAboutText
	    {
	        set { bMenuAbout.Caption = value; }
	    }
        

        /// <summary>
        /// Caption for the button handled by bCloseVisibleWindows_ItemClick.
        /// </summary>
        public string ButtonCloseAllVsibleTabsText
        {
            set
            {
                bCloseVisibleWindows.Caption = value;
            }
        }

        #region Menu

        /// <summary>
        /// Hints for the Normal/Compact toggle pair that BtnNormalViewItemClick and
        /// BtnCompactViewItemClick keep mutually exclusive.
        /// </summary>
        public string ButtonNormalViewHint
        {
            set { btnNormal.Hint = value; }
        }

        public string ButtonCompactViewHint
        {
            set { btnCompact.Hint = value; }
        }

        /// <summary>
        /// Pages and page groups take Text, while bar items take Caption, which is why the setters
        /// below differ.
        /// </summary>
        public string MenuTabGroupReportCenterCaption
        {
            set { pageReportCenter.Text = value; }
        }

        public string PageGroupReportCenterDescription
        {
            set { GroupReports.Text = value; }
        }

        public string ButtonGroupReports
        {
            set { barButtonItemGroupReports.Caption = value; }
        }

        public string ButtonIndividualReports
        {
            set { barButtonItemIndividualReports.Caption = value; }
        }

        public string ButtonAnnualWorkCard
        {
            set { btnAnnualWorkCard.Caption = value; }
        }

        public string ButtonReportAutomaticText
        {
            set { btnReportAutomatic.Caption = value; }
        }

        public string PageGroupReportsGeneratorDescription
        {
            set { ribbonPageGroupReportGenerator.Text = value; }
        }

        public string ButtonReportGenerator
        {
            set { btnReportsGenerator.Caption = value; }
        }

        public string ButtonManageExternalConnectionCaption {
            set
            {
                barButtonManageExternalConnection.Caption = value;
            }
        }
        #endregion

        /// <summary>
        /// Reads Down as already toggled by the click. If Normal is now down, the navigation panel
        /// and full ribbon are restored and Compact is released. If the click released Normal, it
        /// is pressed again, so clicking the active mode changes nothing and one button of the pair
        /// stays down.
        /// </summary>
        private void BtnNormalViewItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnNormal.Down)
            {
                ShowNavigationView();
                ShowRibbonNavigation();
                btnCompact.Down = false;
            }
            else
            {
                // Without this re-press, clicking the active Normal button would leave both
                // buttons up while the layout still showed normal mode.
                btnNormal.Down = true;
            }
        }

        /// <summary>
        /// Mirror of the Normal handler. Example: in Normal mode, a click on Compact leaves Compact
        /// down, hides the panel, minimizes the ribbon and releases Normal. A second click on
        /// Compact releases it, and the else branch presses it back with the layout unchanged.
        /// </summary>
        private void BtnCompactViewItemClick(object sender, ItemClickEventArgs e)
        {
            if (btnCompact.Down)
            {
                HideNavigationView();
                HideRibbonNavigation();
                btnNormal.Down = false;
            }
            else
            {
                btnCompact.Down = true;
            }
        }

        private void ShowNavigationView()
        {
            // The panel is looked up by name on every call, and the null check makes the method do
            // nothing when no panel is registered under that name.
            var navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                // Setting Visibility to Visible takes the panel out of the AutoHide state that
                // HideNavigationView leaves it in, and Show then displays it.
                navigationViewPanel.Visibility = DockVisibility.Visible;
                navigationViewPanel.Show();
            }
        }

        private void ShowRibbonNavigation()
        {
            // Minimized false expands the ribbon back to full height; HideRibbonNavigation sets
            // the opposite.
            Ribbon.Minimized = false;
        }

        private void HideNavigationView() {
            var navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                // AutoHide keeps the panel docked as a collapsed tab rather than closing it, and
                // HideSliding retracts it if it is currently slid out.
                navigationViewPanel.Visibility = DockVisibility.AutoHide;
                navigationViewPanel.HideSliding();
            }
        }

	    /// <summary>
	    /// Enables or disables the panel without touching its visibility or dock state, and does
	    /// nothing when the panel is absent.
	    /// </summary>
	    private void SetEnabledNavigationView(bool enabled)
	    {
            var navigationViewPanel = documentManager.DockManager.Panels["NavigationViewPanel"];
            if (navigationViewPanel != null)
            {
                navigationViewPanel.Enabled = enabled;
            }
	    }

        private void HideRibbonNavigation()
        {
            Ribbon.Minimized = true;
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like most click handlers below, this one ignores sender and the event args and only
        /// forwards to its On...Command method.
        /// </summary>
        private void barButtonItemGroupReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCenterGroupReportCommand();
        }

        private void barButtonItemIndividualReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportCenterIndividualReportCommand();
        }

        private void bToolsAcceptanceTestManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAccptanceTestsListCommand();
        }

        private void barButtonItemOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowOptionsCommand();
        }

        #region Events
        /// <summary>
        /// Public, so the options command can also be raised outside the ribbon click. It forwards
        /// to EventsHandler and silently does nothing while no handler is attached.
        /// </summary>
        public void OnShowOptionsCommand()
        {
            if (EventsHandler != null) EventsHandler.OnShowOptionsCommand();
        }
        #endregion

        private void btnReportsCreator_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportsCreatorCommand();
        }

        private void barButtonItemCompleteDataCheckOfEventLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowCompleteDataCheckOfEventLogCommand();
        }

	    private void barButtonItemCompatibilityLaborCodeChecker_ItemClick(object sender, ItemClickEventArgs e)
	    {
	        OnShowCompatibilityLaborCodeCheckerCommand();
	    }

        private void barButtonCreateDatabaseBackup_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnDatabaseDumpCommand();
        }

        private void dockManager_TabbedChanged(object sender, DockPanelEventArgs e)
        {
        }

        /// <summary>
        /// Runs as the mouse activates a tab. The document is stored first, so anything the refresh
        /// command reads from _currentDocument already points at the tab being activated. The
        /// activation itself is never cancelled here.
        /// </summary>
        private void tabbedView1_TabMouseActivating(object sender, DocumentCancelEventArgs e)
        {
            _currentDocument = e.Document;
            OnCurrentTabDocumentRefreshCommand();
        }

        private void barButtonManageExternalConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
                OnShowExternalConnectionManagerCommand();
        }

        private void btnSelectLicensingServer_ItemClick(object sender, ItemClickEventArgs e)
        {
                OnShowLicensingServerSelectViewCommand();
        }

        private void btnOrderTrialVersion_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnShowOrderTrialVersionViewCommand();
		}

        private void btnLicenseInformation_ItemClick(object sender, ItemClickEventArgs e)
		{
			OnShowLicenseInformationViewCommand();
		}

        private void barBtnExportDataToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowExportFileGeneratorCommand();
        }

        private void bCloseVisibleWindows_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other handlers here, this acts on the view directly instead of raising a
            // command. CloseAll goes through the view controller for the current view's documents.
            documentManager.View.Controller.CloseAll();
        }
        private void barBtnRemoteSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowRemoteSupportCommand();
        }
        

        private void barBtnCheckUpdates_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnCheckUpdates();
        }

        private void barAttendanceMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAttendanceMonitorCommand(); 
        }

        private void barWorkSchedule_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowWorkScheduleCommand();
        }

        private void btnAttendanceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAttendanceListCommand();
        }

        private void btnFindFactor_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnFindFactorCommand();
        }

        private void btnAnnualWorkCard_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAnnualWorkCardCommand();
        }

        private void btnAbsenceRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllAbsenceRequestsCommand();
        }

        private void btnOvertimes_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllOvertimesCommand();
        }

        private void btnEventsWaitingToAccept_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEventsWaitingToAcceptCommand();
        }

	    private void BOperatorSessionItemClick(object sender, ItemClickEventArgs e)
	    {
	        OnShowOperatorSessionCommand();
	    }

        private void btnEmailTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowAllEmailTemplatesCommand();
        }

        private void BtnSmtpSettingsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowSmtpSettingsCommand();
        }

        private void BtnSmsGatesItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowSmsGatesCommand();
        }

        private void BtnPrinterSettingsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowPrinterSettingsCommand();
        }

        private void BtnSystemSettingsItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowSystemSettingsEditViewCommand();
        }

        private void BtnReportAutomaticItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowReportAutomaticsCommand();
        }

        private void BtnCommunicationServersItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowCommunicationServersCommand();
        }
        
        /// <summary>
        /// Logout is raised as a command like the rest; this handler does not close documents or
        /// change the layout itself.
        /// </summary>
        private void BtnApplicationMenuLogoutClick(object sender, ItemClickEventArgs e)
        {
            OnOperatorLogoutCommand();
        }

        private void BtnExportEntryFormatItemClick(object sender, ItemClickEventArgs e)
        {
            OnShowExportEntryFormatCommand();
        }

        #region IMainViewLocalizableElements Members
        
        /// <summary>
        /// The setter is public so the text can be pushed in through IMainView, but the getter is
        /// private, so only MainView itself reads the stored text.
        /// </summary>
        public string StatusBarLabelExternalDatabaseText
        {
            private get;set;
        }
        
        /// <summary>
        /// Write-only, with the value used only as a fallback. Example: with the status label
        /// "Licensing", an available status whose ServiceAddress is "host:9000" gives "Licensing:
        /// host:9000", and the value is ignored. With a null or unavailable status and the value
        /// "Not set", the result is "Licensing: Not set".
        /// </summary>
        public string LabelLicenceServerNotSetMessage
        {
            set
            {
                // The null check runs first, so a missing status takes the fallback branch instead
                // of throwing on IsAvailable.
                if (_lastLicensingServiceStatus != null && _lastLicensingServiceStatus.IsAvailable)
                {
                    btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, _lastLicensingServiceStatus.ServiceAddress);
                }
                else
                {
                    btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, value);
                }
            }
        }

        /// <summary>
        /// Unlike the setters around them, these auto-properties only keep their texts for later
        /// reads and apply nothing to a control when assigned.
        /// </summary>
        public string ConfirmationButtonYes { get; set; }
        public string ConfirmationButtonYesToAll { get; set; }
        public string ConfirmationButtonNo { get; set; }
        public string ConfirmationButtonNoToAll { get; set; }
        public string ConfirmationButtonCancel { get; set; }
        public string ExternalConnectionCorectlyMessage { get; set; }
        /// <summary>
        /// Caption for btnFindFactor, whose click raises OnFindFactorCommand.
        /// </summary>
        public string ManuBtnFindFactor { set
        {
            btnFindFactor.Caption = value;
        } }

        public string RemoteConnectionMessage { 
            set
            {
                barBtnRemoteSupport.Caption = value;
            }
        }

        public string ManuBtnOptionsCheckUpdates {
            set
            {
                barBtnCheckUpdates.Caption = value;
            }
        }

        #region CommunicationService View
        /// <summary>
        /// These communication-service captions are only stored on the main view and stay readable
        /// through their getters; none of them is assigned to a control of this form.
        /// </summary>
        public string CommunicationServiceListViewCaption { get; set; }
        public string CommunicationServiceListViewButtonCloseText { get; set; }

        public string CommunicationServiceListViewGridColumnAddressCaption {
            get; set;
        }

        public string CommunicationServiceListViewGridColumnDatasourceCaption {
            get;
            set;
        }

        #endregion
        #endregion

        /// <summary>
        /// Caption for barAttendanceMonitor, whose click raises OnShowAttendanceMonitorCommand.
        /// </summary>
        public string MenuItemAttendanceMonitorTest {
            set
            {
                barAttendanceMonitor.Caption = value;
            }
        }

        public string ButtonWorkScheduleText {
            set
            {
                barWorkSchedule.Caption = value;
            }
        }

        public string ButtonAttendanceListText {
            set
            {
                btnAttendanceList.Caption = value;
            }
        }

        public string ButtonSystemSettingsText {
            set
            {
                btnSystemSettings.Caption = value;
            }
        }

        /// <summary>
        /// A page group caption, so it sets Text; the SMTP, SMS and printer button captions that
        /// follow set Caption.
        /// </summary>
        public string PageGroupExternalAccountsText {
            set
            {
                ribbonPageGroupExternalAccounts.Text = value;
            }
        }

        public string ButtonSmtpAccountsText {
            set
            {
                btnSmtpSettings.Caption = value;
            }
        }

        public string ButtonSmsGatesText {
            set
            {
                btnSmsGates.Caption = value;
            }
        }

        public string ButtonPrinterSettingsText {
            set
            {
                btnPrinterSettings.Caption = value;
            }
        }
        /// <summary>
        /// A page group caption set through Text; ButtonCommunicationServersText below sets the
        /// caption of the button in it.
        /// </summary>
        public string PageGroupNetworkText
        {
            set
            {
                ribbonPageGroupNetwork.Text = value;
            }
        }

        public string ButtonCommunicationServersText
        {
            set
            {
                btnCommunicaitionServers.Caption = value;
            }
        }

        /// <summary>
        /// Caption for btnSelectLicensingServer, whose click raises
        /// OnShowLicensingServerSelectViewCommand.
        /// </summary>
        public string MenuItemSelectLicensingServerText {
            set
            {
                btnSelectLicensingServer.Caption = value;
            }
        }

        public string MenuItemLogoutButtonText {
            set
            {
                btnLogout.Caption = value;
            }
        }
        public string ButtonOptionsText {
            set
            {
                barButtonItemOptions.Caption = value;
            }
        }

        /// <summary>
        /// Caption for btnLicenseInformation, whose click raises
        /// OnShowLicenseInformationViewCommand.
        /// </summary>
        public string MenuItemLicenceInformationText
        {
            set
            {
                btnLicenseInformation.Caption = value;
            }
        }
        public string MenuItemLicenOrderTrialVersionText {
            set
            {
                btnOrderTrialVersion.Caption = value;
            }
        }

	    /// <summary>
	    /// Caption for barBtnExportDataToFile, whose click raises OnShowExportFileGeneratorCommand.
	    /// </summary>
	    public string ButtonExportDataToFileText {
            set
            {
                barBtnExportDataToFile.Caption = value;
            }
        }

	    public string ButtonExportEntryFormatText {
            set
            {
                btnExportEntryFormat.Caption = value;
            }
        }

        /// <summary>
        /// A page group, so its caption goes to Text rather than Caption.
        /// </summary>
        public string RibbonPageGroupOptionsCaption {
            set {
                ribbonPageGroupOptions.Text = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Declared after the localizable-elements region closes but set the same way: a caption on
        /// the item whose click raises OnShowCompatibilityLaborCodeCheckerCommand.
        /// </summary>
        public string ButtonCompatibilityLaborCodeChecker
        {
            set
            {
                barButtonItemCompatibilityLaborCodeChecker.Caption = value;
            }
        }
    }
}
