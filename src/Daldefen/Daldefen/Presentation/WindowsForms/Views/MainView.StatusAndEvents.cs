/*
 * Turns presenter status values into status-bar captions, icons and tooltips for the main ribbon
 * window, shows or hides ribbon pages and buttons, and forwards ribbon commands to EventsHandler.
 * The status setters build a new SuperToolTip on each call and assign it to the button, replacing
 * the previous one, so the tooltip reflects the latest message. Close, lock and unlock run
 * directly on the UI thread and use a blocking Invoke from other threads, while the database-lost
 * indicator is posted with BeginInvoke. Most command methods are plain pass-throughs to
 * EventsHandler, and the two tab-document notifications are gated by _isViewFilled. The
 * localizable-text properties are write-only and push each string into a ribbon element, while the
 * status-bar label properties only store their values.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Dratara.Application.Services.Images;
using Dratara.Infrastructure.Licensing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class MainView : RibbonForm, IMainView, IMainViewLocalizableElements, IMainViewEvents
    {
        /// <summary>
        /// Maps a communication server status to one of three looks: inactive, active or error
        /// image, each with the message as the button caption and as tooltip text beside a 16x16
        /// image. A status value that matches none of the cases leaves the button exactly as it
        /// was.
        /// </summary>
        private void SetCommunicationServiceStatusInternal(GlobalCommunicationServerStatus status, string message)
        {
            switch (status)
            {
                // All waiting and ending states share the inactive look. For example, Waiting and
                // EndWorkListning render identically and differ only by the message the caller
                // passes.
                case GlobalCommunicationServerStatus.Waiting:
                case GlobalCommunicationServerStatus.Aborting:
                case GlobalCommunicationServerStatus.EndWorking:
                case GlobalCommunicationServerStatus.EndWork:
                case GlobalCommunicationServerStatus.EndWorkConnection:
                case GlobalCommunicationServerStatus.EndWorkListning:
                    // BeginUpdate and EndUpdate bracket the caption, image and tooltip changes so
                    // the bar item applies them together instead of refreshing after each
                    // property.
                    btnCommunicationServiceStatus.BeginUpdate();
                    btnCommunicationServiceStatus.Caption = message;
                    // Sets the button's SVG rendering size to 16x16 to match the 16x16 status
                    // image chosen on the next line.
                    btnCommunicationServiceStatus.ImageOptions.SvgImageSize = new Size(16, 16);
                    btnCommunicationServiceStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.InnactiveSatusImage16x16);
                    // The tooltip is built from setup args with the image left of the text. It
                    // replaces whatever SuperTip the button held before, so stale text from an
                    // earlier status does not remain.
                    var setupArgsWaitingCommunicationServiceStatus = new SuperToolTipSetupArgs();
                    setupArgsWaitingCommunicationServiceStatus.Contents.ImageAlign = ToolTipImageAlignment.Left;
                    setupArgsWaitingCommunicationServiceStatus.Contents.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.InnactiveSatusImage16x16);
                    setupArgsWaitingCommunicationServiceStatus.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                    setupArgsWaitingCommunicationServiceStatus.Contents.Text = message;
                    SuperToolTip superTooltipWaitingCommunicationServiceStatus = new SuperToolTip();
                    superTooltipWaitingCommunicationServiceStatus.Setup(setupArgsWaitingCommunicationServiceStatus);
                    btnCommunicationServiceStatus.SuperTip = superTooltipWaitingCommunicationServiceStatus;
                    btnCommunicationServiceStatus.EndUpdate();
                    break;
                // Active shows the same caption and tooltip text as the other branches, but with
                // the active status image.
                case GlobalCommunicationServerStatus.Active:
                    btnCommunicationServiceStatus.Caption = message;
                    btnCommunicationServiceStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.ActiveSatusImage16x16);
                    var setupArgsActiveCommunicationServiceStatus = new SuperToolTipSetupArgs();
                    setupArgsActiveCommunicationServiceStatus.Contents.ImageAlign = ToolTipImageAlignment.Left;
                    setupArgsActiveCommunicationServiceStatus.Contents.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.ActiveSatusImage16x16);
                    setupArgsActiveCommunicationServiceStatus.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                    setupArgsActiveCommunicationServiceStatus.Contents.Text = message;
                    SuperToolTip superTooltipActiveCommunicationServiceStatus = new SuperToolTip();
                    superTooltipActiveCommunicationServiceStatus.Setup(setupArgsActiveCommunicationServiceStatus);
                    btnCommunicationServiceStatus.SuperTip = superTooltipActiveCommunicationServiceStatus;
                    break;
                // Error shows the error image. The tooltip text is the message itself, so any
                // error description must come from the caller.
                case GlobalCommunicationServerStatus.Error:
                    btnCommunicationServiceStatus.Caption = message;
                    btnCommunicationServiceStatus.BeginUpdate();
                    btnCommunicationServiceStatus.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.ErrorSatusImage16x16);
                    var setupArgsInnactiveCommunicationServiceStatus = new SuperToolTipSetupArgs();
                    setupArgsInnactiveCommunicationServiceStatus.Contents.ImageAlign = ToolTipImageAlignment.Left;
                    setupArgsInnactiveCommunicationServiceStatus.Contents.ImageOptions.SvgImage = SystemImageService.GetSvgSystemStatusImage(SystemStatusImages.ErrorSatusImage16x16);
                    setupArgsInnactiveCommunicationServiceStatus.Contents.ImageOptions.SvgImageSize = new Size(16, 16);
                    setupArgsInnactiveCommunicationServiceStatus.Contents.Text = message;
                    SuperToolTip superTooltipInnactiveCommunicationServiceStatus = new SuperToolTip();
                    superTooltipInnactiveCommunicationServiceStatus.Setup(setupArgsInnactiveCommunicationServiceStatus);
                    btnCommunicationServiceStatus.SuperTip = superTooltipInnactiveCommunicationServiceStatus;
                    btnCommunicationServiceStatus.EndUpdate();
                    break;
            }
        }

        /// <summary>
        /// Hides a ribbon page chosen by a fixed key. Only "Configuration" and "Administration" are
        /// recognised. Any other name, including null, matches no case and changes nothing.
        /// </summary>
        public void HidePageTab(string name)
        {
            switch (name)
            {
                case "Configuration":
                    pageConfiguration.Visible = false;
                    break;
                case "Administration":
                    pageAdministration.Visible = false;
                    break;
            }
        }

        public void HidePageGroup(string name)
        {
        }

        /// <summary>
        /// Counterpart of HidePageTab using the same two keys. An unknown name leaves every page as
        /// it is.
        /// </summary>
        public void ShowPageTab(string name)
        {
            switch (name)
            {
                case "Configuration":
                    pageConfiguration.Visible = true;
                    break;
                case "Administration":
                    pageAdministration.Visible = true;
                    break;
            }
        }

        public void ShowPageGroup(string name)
        {
        }

        /// <summary>
        /// Reads and writes the skin of the application-wide default look-and-feel. Changing it
        /// restyles every control that follows the default, not only this form.
        /// </summary>
        public string CurrentSkinName
        {
            get => UserLookAndFeel.Default.SkinName;
            set => UserLookAndFeel.Default.SkinName = value;
        }

        /// <summary>
        /// Close must run on the thread that owns the form. When called from another thread, it is
        /// marshalled with Invoke, which blocks the caller until the UI thread has run Close.
        /// </summary>
        public void CloseApplication()
        {
            if (!InvokeRequired)
            {
                Close();
            }
            else
            {
                Invoke(new Action(Close));
            }
        }

        /// <summary>
        /// Disabling the form stops user input to the form and all its child controls. The Invoke
        /// branch keeps the property change on the UI thread when the caller is elsewhere.
        /// </summary>
        public void LockApplication()
        {
            if (!InvokeRequired)
            {
                Enabled = false;
            }
            else
            {
                Invoke(new Action(() => { Enabled = false; }));
            }
        }

        /// <summary>
        /// Reverses LockApplication, using the same choice between a direct call and a blocking
        /// Invoke.
        /// </summary>
        public void UnlockApplication()
        {
            if (!InvokeRequired)
            {
                Enabled = true;
            }
            else
            {
                Invoke(new Action(() => { Enabled = true; }));
            }
        }

        /// <summary>
        /// Updates the automatic import button. The description becomes the button description, the
        /// caption and the tooltip body, under a fixed title literal, with a separator above a
        /// timestamped footer.
        /// </summary>
        public void SetAutomaticImportEventStatus(int status, string description)
        {
            btnAutomaticImportDALDEFENEventsInfo.Description = description;
            var superTooltip = new SuperToolTip();
            var tooltipArgs = new SuperToolTipSetupArgs();
            tooltipArgs.Title.Text = "Informacja";
            tooltipArgs.Contents.Text = description;
            tooltipArgs.ShowFooterSeparator = true;
            // The footer records the local time of this call in yyyy-MM-dd HH:mm:ss form, so
            // hovering shows when the status was last set, not when the tooltip is opened.
            tooltipArgs.Footer.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            superTooltip.Setup(tooltipArgs);
            btnAutomaticImportDALDEFENEventsInfo.SuperTip = superTooltip;
            btnAutomaticImportDALDEFENEventsInfo.Caption = description;
            // Status codes 2 and 3 select the active synchronisation glyph. Every other value,
            // such as 0, 1 or a negative number, selects the inactive glyph.
            if (status == 2 || status == 3)
                btnAutomaticImportDALDEFENEventsInfo.Glyph = Resources.SychronizeEventsActive16x16;
            else
                btnAutomaticImportDALDEFENEventsInfo.Glyph = Resources.SychronizeEventsNoActive16x16;
        }

        /// <summary>
        /// Only the Enabled flag changes here and in SetAutomaticImportEventDisabled. Caption,
        /// glyph and tooltip keep whatever SetAutomaticImportEventStatus last set.
        /// </summary>
        public void SetAutomaticImportEventEnabled()
        {
            btnAutomaticImportDALDEFENEventsInfo.Enabled = true;
        }

        public void SetAutomaticImportEventDisabled()
        {
            btnAutomaticImportDALDEFENEventsInfo.Enabled = false;
        }

        /// <summary>
        /// Stores the status in _lastLicensingServiceStatus, then builds the caption from the
        /// stored label and the service address. For example, label "L" and address "A" give the
        /// caption "L: A".
        /// </summary>
        public void SetLicensingServiceStatus(LicensingServiceStatus status)
        {
            _lastLicensingServiceStatus = status;
            // StatusBarLabelLicensingServiceStatus is read at this point, so the label property
            // should be assigned before the first status arrives.
            btnLicensingServiceStatus.Caption = "{0}: {1}".FormatWith(StatusBarLabelLicensingServiceStatus, status.ServiceAddress);
            // When the service is available, the button shows the active glyph and a tooltip that
            // repeats the caption.
            if (status.IsAvailable)
            {
                btnLicensingServiceStatus.Glyph = Resources.active_16x16;
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Contents.ImageAlign = ToolTipImageAlignment.Left;
                setupArgs.Contents.Image = Resources.active_16x16;
                setupArgs.Contents.Text = btnLicensingServiceStatus.Caption;
                var superTooltip = new SuperToolTip();
                superTooltip.Setup(setupArgs);
                btnLicensingServiceStatus.SuperTip = superTooltip;
            }
            else
            {
                // When the service is unavailable, the button shows the inactive glyph, and the
                // glyph and tooltip changes are grouped inside BeginUpdate and EndUpdate.
                btnLicensingServiceStatus.BeginUpdate();
                btnLicensingServiceStatus.Glyph = Resources.inactive_16x16;
                var setupArgs = new SuperToolTipSetupArgs();
                setupArgs.Contents.ImageAlign = ToolTipImageAlignment.Left;
                setupArgs.Contents.Image = Resources.inactive_16x16;
                // If Details is null or empty, the tooltip falls back to the caption. Otherwise it
                // shows Details instead of the caption.
                if(status.Details.IsNullOrEmpty() == true)
                    setupArgs.Contents.Text = btnLicensingServiceStatus.Caption;
                else
                    setupArgs.Contents.Text = status.Details;
                var superTooltip = new SuperToolTip();
                superTooltip.Setup(setupArgs);
                btnLicensingServiceStatus.SuperTip = superTooltip;
                btnLicensingServiceStatus.EndUpdate();
            }
        }

        public void SetCommunicationServiceConnectingText(string communicationServiceConnectingText)
        {
            btnCommunicationServiceStatus.Caption = communicationServiceConnectingText;
        }

        public void SetSynchronizationStatus(int status, string description)
        {
        }

        /// <summary>
        /// Opens a modal license information dialog. The license data and web-app values go into
        /// the constructor, and every label and caption is copied from strings the caller has
        /// already localized.
        /// </summary>
        public void ShowLicenseInformationView(LicenseInfo licenseInfo, string licensingServiceAddress, bool webAppEnable, string webAppExpirationDate, string formCaption, string labelLicenseType, string labelLicensingServerAddress, string labelDealerInfo, string labelOwnerInfo, string buttonOkText, string groupGeneral, string groupWebApp, string labelWebAppEnable, string labelWebAppDateExpiration)
        {
            var form = new LicenseInformationView(licenseInfo, licensingServiceAddress, webAppEnable, webAppExpirationDate)
            {
                FormCaption = formCaption,
                GroupGeneral = groupGeneral,
                GroupWebApp = groupWebApp,
                LabelLicenseType = labelLicenseType,
                LabelLicensingServerAddress = labelLicensingServerAddress,
                LabelDealerInfo = labelDealerInfo,
                LabelOwnerInfo = labelOwnerInfo,
                LabelWebAppEnable = labelWebAppEnable,
                LabelWebAppDateExpiration = labelWebAppDateExpiration,
                ButtonOkText = buttonOkText
            };
            // ShowDialog blocks this method until the user closes the dialog.
            form.ShowDialog();
        }

        /// <summary>
        /// Treats the first document in the tabbed view as the start page and stops it from being
        /// closed or floated. With no documents, nothing changes, so this has to run after the
        /// start page document exists.
        /// </summary>
        public void BlockCloseAndFloatForStartPage()
        {
            if (tabbedView1.Documents.Count > 0)
            {
                tabbedView1.Documents[0].Properties.AllowClose = DefaultBoolean.False;
                tabbedView1.Documents[0].Properties.AllowFloat = DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Visibility Never removes the licensing status button from the bar, not just greys it
        /// out.
        /// </summary>
        public void HideLicensingServiceStatusButton()
        {
            btnLicensingServiceStatus.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Always posts through BeginInvoke, so it returns at once from any thread. The database
        /// icon switches to the disconnected image when the UI thread processes the queued call.
        /// </summary>
        public void ShowDatabaseConnectionLost()
        {
            BeginInvoke(new Action(() =>
                barStaticItemDatabase.Glyph = Resources.database_remove_32x32));
        }

        /// <summary>
        /// Locks the view for an unsupported database. It sets _isViewLocked and disables every
        /// ribbon bar item, then re-enables the licensing and connection items and disables every
        /// dock panel.
        /// </summary>
        public void CustomizeToNotSupportedDatabaseType()
        {
            _isViewLocked = true;
            // Items are filtered by type, so only BarItem entries are switched off. The
            // re-enabling lines must come after this loop, or the loop would switch those items
            // off again.
            foreach (var item in ribbon.Items)
                if (item is BarItem barItem)
                    barItem.Enabled = false;
            // These four items stay usable: licensing server selection, licensing status, adding a
            // connection and the list of available connections.
            btnSelectLicensingServer.Enabled = true;
            btnLicensingServiceStatus.Enabled = true;
            bAddNewConnection.Enabled = true;
            barSubItemAvailableConnections.Enabled = true;

            // Each dock panel is disabled one by one through ForEach on the dock manager's panel
            // collection.
            var panels = documentManager.DockManager.Panels;
            panels.ForEach(panel => panel.Enabled=false);
        }

        /// <summary>
        /// One flag drives the external-connection button and both database status items, so all
        /// three appear or disappear together.
        /// </summary>
        public void SetButtonManageExternalConnectionVisible(bool visibleState)
        {
            SetVisibleButtonManageExternalConnection(visibleState);
            barStaticItemDatabaseViso.Visibility = visibleState ? BarItemVisibility.Always : BarItemVisibility.Never;
            barVisoDatabase.Visibility           = visibleState ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// True shows the events monitor button and false hides it. This method can both show and
        /// hide, unlike the Hide methods below.
        /// </summary>
        public void ShowAdditionalsMenuButtonsForAutonomicMode(bool visibleState)
        {
            btnEventsMonitor.Visibility = visibleState ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// This method can only hide the button. Passing false leaves the current visibility
        /// unchanged rather than showing the button.
        /// </summary>
        public void HideAttendanceMonitorMenuBarButton(bool hide)
        {
            if (hide)
                barAttendanceMonitor.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// This method acts on the same btnEventsMonitor as
        /// ShowAdditionalsMenuButtonsForAutonomicMode. With hide set to true, whichever of the two
        /// methods runs last decides the button's visibility.
        /// </summary>
        public void HideEventsMonitorMenuBarButton(bool hide)
        {
            if (hide)
                btnEventsMonitor.Visibility = BarItemVisibility.Never;
        }

        public DaldefenMasterWorkModeTypes WorkModeType { get; set; }

        public LicenseType LicenseType { get; set; }

        /// <summary>
        /// Recursively sets Enabled on every descendant of control, depth first, and then on
        /// control itself. For example, for a panel holding a group box with two text boxes, it
        /// sets the group box, then both text boxes, then the panel.
        /// </summary>
        public void Enable(Control control, bool enable)
        {
            foreach (Control item in control.Controls)
            {
                item.Enabled = enable;
                if (item.HasChildren)
                {
                    Enable(item, enable);
                }
            }
            control.Enabled = enable;
        }

        /// <summary>
        /// Lifecycle notifications are forwarded with the null-conditional operator, so they are
        /// dropped without error while EventsHandler is unset.
        /// </summary>
        public void OnLoaded() => EventsHandler?.OnLoaded();
        public void OnLoading() => EventsHandler?.OnLoading();

        public void OnActivated() => EventsHandler?.OnActivated();

        public void OnDeactive() => EventsHandler?.OnDeactive();

        /// <summary>
        /// OnClosing returns the handler's answer and calls EventsHandler without a null check, so
        /// a handler must be assigned before the form closes.
        /// </summary>
        public bool OnClosing() => EventsHandler.OnClosing();

        public void OnClosed() => EventsHandler?.OnClosed();

        public void OnHelpCommand()
        {
        }

        /// <summary>
        /// Each ribbon command from here on maps one-to-one to the handler method of the same name.
        /// With no handler assigned, the command does nothing.
        /// </summary>
        public void OnShowAllEventLogEntrysCommand() => EventsHandler?.OnShowAllEventLogEntrysCommand();

        public void OnShowAllEventLogEntrysMonitorCommand() => EventsHandler?.OnShowAllEventLogEntrysMonitorCommand();

        public void OnShowAllEventTypesCommand() => EventsHandler?.OnShowAllEventTypesCommand();

        public void OnShowAllGroupsCommand() => EventsHandler?.OnShowAllGroupsCommand();

        public void OnShowAllOvertimeTypesCommand() => EventsHandler?.OnShowAllOvertimeTypesCommand();

        public void OnShowAllRangeAttendanceTypesCommand() =>
            EventsHandler?.OnShowAllRangeAttendanceTypesCommand();

        public void OnShowAllTerminalsCommand() => EventsHandler?.OnShowAllTerminalsCommand();

        public void OnShowReportAutomaticsCommand() => EventsHandler?.OnShowReportAutomaticsCommand();

        public void OnShowCompleteDataCheckOfEventLogCommand() =>
            EventsHandler?.OnShowCompleteDataCheckOfEventLogCommand();
        
        public void OnShowCompatibilityLaborCodeCheckerCommand() =>
            EventsHandler?.OnShowCompatibilityLaborCodeCheckerCommand();

        public void OnFindFactorCommand() => EventsHandler?.OnFindFactorCommand();

        public void OnShowAllEmailTemplatesCommand() => EventsHandler?.OnShowAllEmailTemplatesCommand();

        public void OnShowReportsCreatorCommand() => EventsHandler?.OnShowReportsCreatorCommand();

        public void OnShowExportFileGeneratorCommand() => EventsHandler?.OnShowExportFileGeneratorCommand();

        public void OnShowExportEntryFormatCommand() => EventsHandler?.OnShowExportEntryFormatCommand();

        public void OnShowAllAbsenceTypesCommand() => EventsHandler?.OnShowAllAbsenceTypesCommand();

        public void OnShowAllCalendarsCommand() => EventsHandler?.OnShowAllCalendarsCommand();

        public void OnShowAutomaticImportDALDEFENEventsInfoLogsCommand() =>
            EventsHandler?.OnShowAutomaticImportDALDEFENEventsInfoLogsCommand();

        public void OnDatabaseDumpCommand() => EventsHandler?.OnDatabaseDumpCommand();

        public void OnShowAllCalendarDayTypesCommand() => EventsHandler?.OnShowAllCalendarDayTypesCommand();

        public void OnShowAllEmployeesCommand() => EventsHandler?.OnShowAllEmployeesCommand();

        public void OnShowAttendanceMonitorCommand() => EventsHandler?.OnShowAttendanceMonitorCommand();

        public void OnShowWorkScheduleCommand() => EventsHandler?.OnShowWorkScheduleCommand();
        public void OnShowAttendanceListCommand() => EventsHandler?.OnShowAttendanceListCommand();

        public void OnShowAllAbsenceRequestsCommand() => EventsHandler?.OnShowAllAbsenceRequestsCommand();

        public void OnShowAllOvertimesCommand() => EventsHandler?.OnShowAllOvertimesCommand();

        public void OnShowAllEventsWaitingToAcceptCommand() => EventsHandler?.OnShowAllEventsWaitingToAcceptCommand();

        public void OnShowAllOperatorsCommand() => EventsHandler?.OnShowAllOperatorsCommand();

        /// Activity logs
        public void OnShowOperatorActivityLogCommand() => EventsHandler?.OnShowOperatorActivityLogCommand();

        public void OnShowOperatorSessionCommand() => EventsHandler?.OnShowOperatorSessionCommand();

        public void OnShowAllRolesCommand() => EventsHandler?.OnShowAllRolesCommand();

        public void OnShowReportCenterReportListCommand() => EventsHandler?.OnShowReportCenterReportListCommand();

        public void OnShowReportCenterGroupReportCommand() => EventsHandler?.OnShowReportCenterGroupReportCommand();

        public void OnShowReportCenterIndividualReportCommand() =>
            EventsHandler?.OnShowReportCenterIndividualReportCommand();

        public void OnShowAnnualWorkCardCommand() => EventsHandler?.OnShowAnnualWorkCardCommand();

        public void OnShowNavigationView() => EventsHandler?.OnShowNavigationView();

        public void OnShowStartPageView() => EventsHandler?.OnShowStartPageView();

        public void OnAddNewConnectionCommand() => EventsHandler?.OnAddNewConnectionCommand();

        public void OnAvailableConnectionsSubMenuPopup() => EventsHandler?.OnAvailableConnectionsSubMenuPopup();

        public void OnConnectionItemClick() => EventsHandler?.OnConnectionItemClick();

        public void OnRemoveConnectionItemClick() => EventsHandler?.OnRemoveConnectionItemClick();

        public void OnCloseCurrentDocumentCommand() => EventsHandler?.OnCloseCurrentDocumentCommand();

        /// <summary>
        /// Tab-change notifications are passed on only once _isViewFilled is true. Document events
        /// raised while the view is still being filled do not reach the handler.
        /// </summary>
        public void OnCurrentTabDocumentsChangedCommand()
        {
            if (_isViewFilled)
            {
                EventsHandler?.OnCurrentTabDocumentsChangedCommand();
            }
        }

        /// <summary>
        /// Refresh requests use the same _isViewFilled gate as tab changes, for the same reason.
        /// </summary>
        public void OnCurrentTabDocumentRefreshCommand()
        {
            if (_isViewFilled)
            {
                EventsHandler?.OnCurrentTabDocumentRefreshCommand();
            }
        }

        public void OnImportDataCommand() => EventsHandler?.OnImportDataCommand();

        public void OnExportCommand() => EventsHandler?.OnExportCommand();

        public void OnOperatorLogoutCommand() => EventsHandler?.OnOperatorLogoutCommand();

        public void OnSaveChangesCommand() => EventsHandler?.OnSaveChangesCommand();

        public void OnShowAboutViewCommand() => EventsHandler?.OnShowAboutViewCommand();

        public void OnShowAccptanceTestsListCommand() => EventsHandler?.OnShowAccptanceTestsListCommand();

        public void OnShowExternalConnectionManagerCommand() => EventsHandler?.OnShowExternalConnectionManagerCommand();

        public void OnShowLicensingServerSelectViewCommand() => EventsHandler?.OnShowLicensingServerSelectViewCommand();

        public void OnShowLicenseInformationViewCommand() => EventsHandler?.OnShowLicenseInformationViewCommand();

        public void OnShowOrderTrialVersionViewCommand() => EventsHandler?.OnShowOrderTrialVersionViewCommand();

        public void OnShowRemoteSupportCommand() => EventsHandler?.OnShowRemoteSupportCommand();

        public void OnCheckUpdates() => EventsHandler?.OnCheckUpdates();

        public void OnShowSmtpSettingsCommand() => EventsHandler?.OnShowSmtpSettingsCommand();

        public void OnShowSmsGatesCommand() => EventsHandler?.OnShowSmsGatesCommand();

        public void OnShowPrinterSettingsCommand() => EventsHandler?.OnShowPrinterSettingsCommand();

        public void OnShowSystemSettingsEditViewCommand() => EventsHandler?.OnShowSystemSettingsEditViewCommand();

        public void OnShowCommunicationServersCommand() => EventsHandler?.OnShowCommunicationServersCommand();

        /// <summary>
        /// The localizable texts from here on are write-only setters that push each string straight
        /// into the matching ribbon page, group or button. Callers cannot read a text back through
        /// these properties.
        /// </summary>
        public string PageToolsText
        {
            set { pageTools.Text = value; }
        }

        public string PageGroupAdditionalToolsText
        {
            set { ribbonPageGroupAdditionalTools.Text = value; }
        }
        
        public string ButtonItemCompleteDataCheckOfEventLog
        {
            set { barButtonItemCompleteDataCheckOfEventLog.Caption = value; }
        }

        public string PageConfigurationText
        {
            set { pageConfiguration.Text = value; }
        }

        public string PageAdministrationText
        {
            set { pageAdministration.Text = value; }
        }

        /// <summary>
        /// Writes the title of the operator activity logs group, not the administration page text.
        /// </summary>
        public string PageGroupPageAdministrationText
        {
            set { pageGroupOperatorActivietiesLogs.Text=value; }

        }

        public string PageGroupAdministrationText
        {
            set { ribbonPageGroupAdministration.Text = value; }
        }

        public string ButtonOperatorText
        {
            set { btnOperators.Caption = value; }
        }

        public string ButtonOperatorSessionsText
        {
            set { btnOperatorSession.Caption = value; }
        }

        public string ButtonRoleText
        {
            set { btnRoles.Caption = value; }
        }

        public string ButtonItemOperatorActivitiesLogs
        {
            set { bOperatorActivityLog.Caption = value; }
        }

        /// <summary>
        /// Sets the text of the ribbon's application button, not the caption of a page, group or
        /// bar item.
        /// </summary>
        public string ButtonSystemText
        {
            set { Ribbon.ApplicationButtonText = value; }
        }

        public string MenuItemConnectionText
        {
            set { barSubItemAvailableConnections.Caption = value; }
        }

        public string MenuItemAddNewConnectionText
        {
            set { bAddNewConnection.Caption = value; }
        }

        public string MenuItemRemoveConnectionText
        {
            set { barSubItemRemoveConnections.Caption = value; }
        }

        /// <summary>
        /// Writes the same barImport caption as MenuItemImportText, so whichever of the two is
        /// assigned later wins.
        /// </summary>
        public string MenuItemImportExportText
        {
            set { barImport.Caption = value; }
        }

        /// <summary>
        /// bExit takes its string through Text, whereas the bar items around it use Caption.
        /// </summary>
        public string MenuItemExitText
        {
            set { bExit.Text = value; }
        }

        public string MenuItemCreateDatabaseBackupText
        {
            set { barButtonCreateDatabaseBackup.Caption = value; }
        }

        public string MenuItemImportText
        {
            set { barImport.Caption = value; }
        }

        public string MenuItemExportText
        {
            set { barButtonItemExport.Caption = value; }
        }

        public string PageGroupCustomizationText
        {
            set { ribbonPageGroupCustomization.Text = value; }
        }

        public string PageGroupEmployeeManagementText
        {
            set { ribbonPageGroupEmployeeManagement.Text = value; }
        }

        public string ButtonEmployeeText
        {
            set { btnEmployees.Caption = value; }
        }

        public string ButtonGroupText
        {
            set { btnGroups.Caption = value; }
        }

        public string PageGroupEventLogText
        {
            set { ribbonPageGroupEventLog.Text = value; }
        }

        public string ButtonEventText
        {
            set { btnEvents.Caption = value; }
        }

        public string PageGroupMonitoringText
        {
            set => ribbonPageGroupMonitoring.Text = value;
        }

        public string ButtonEventMonitorText
        {
            set { btnEventsMonitor.Caption = value; }
        }

        public string ButtonEventTypeText
        {
            set { btnEventTypes.Caption = value; }
        }

        public string PageGroupAttendanceTypeText
        {
            set { ribbonPageGroupAttendanceTypes.Text = value; }
        }

        public string ButtonRangeAttendanceTypeText
        {
            set { btnRangeAttendanceTypes.Caption = value; }
        }

        public string ButtonAbsenceTypeText
        {
            set { btnAbsenceTypes.Caption = value; }
        }

        public string ButtonOvertimeTypeText
        {
            set { btnOvertimeTypes.Caption = value; }
        }

        public string PageGroupCalendarText
        {
            set { ribbonPageGroupCalendar.Text = value; }
        }

        public string ButtonCalendarDayTypeText
        {
            set { btnCalendarDayTypes.Caption = value; }
        }

        public string ButtonCalendarText
        {
            set { btnCalendars.Caption = value; }
        }

        public string PageGroupForAcceptanceText
        {
            set { ribbonPageGroupForAcceptance.Text = value; }
        }

        public string ButtonAbsenceRequestsText
        {
            set { btnAbsenceRequests.Caption = value; }
        }

        public string ButtonOvertimesText
        {
            set { btnOvertimes.Caption = value; }
        }

        public string ButtonEventsWaitingToAcceptText
        {
            set { btnEventsWaitingToAccept.Caption = value; }
        }

        public string PageGroupTerminalsText
        {
            set { ribbonPageGroupTerminals.Text = value; }
        }

        public string ButtonTerminalText
        {
            set { btnTerminals.Caption = value; }
        }

        public string ButtonEmailTemplatesText
        {
            set { btnEmailTemplates.Caption = value; }
        }

        /// <summary>
        /// Unlike the setters above, these status-bar labels only store their values.
        /// SetLicensingServiceStatus reads StatusBarLabelLicensingServiceStatus when it composes
        /// its caption.
        /// </summary>
        public string StatusBarLabelServerText { get; set; }
        public string StatusBarLabelDatabaseText { get; set; }
        public string StatusBarLabelOperatorText { get; set; }
        public string StatusBarLabelCommunicationServiceStatus { get; set; }
        public string StatusBarLabelLicensingServiceStatus { get; set; }
    }
}
