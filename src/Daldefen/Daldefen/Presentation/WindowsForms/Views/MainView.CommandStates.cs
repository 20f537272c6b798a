/*
 * Maps command states from the presenter onto ribbon and status-bar items, and implements the base
 * and main view contracts: message boxes, status-bar captions, connection menus, closing documents
 * and choosing a dump file. SetCommandState casts each command code to DaldefenCommands and sets
 * Enabled and Visibility on the matching bar item through IsEnabled and IsVisible. Those helpers
 * read _unsupportedCommandDisableKind, which SetUnsupportedCommandDisableKind sets, so the style
 * has to be set before the states it should affect. For some commands the result also depends on
 * WorkModeType. FillAvailableConnections builds two connection submenus whose click handlers store
 * the clicked name in _selectedConnectionName before calling parameterless handlers, and
 * SelectedConnectionName exposes that name.
 */
#region Using Directives

using Dratara.Daldefen.Presentation.WindowsForms.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Daldefen.Application.Views.MainView;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Dratara.Daldefen.Presentation.WindowsForms.Views.StartPage;

#endregion

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class MainView : DevExpress.XtraBars.Ribbon.RibbonForm, IMainView
    {
        #region Implementation of ICommandSource

        /// <summary>
        /// Each call updates only the items mapped to one command. Enabled is true only for
        /// CommandState.Enabled, and Visibility stays Always unless the state is Unsupported and
        /// the style is Hide. For example, Disabled gives Enabled false and Always, while
        /// Unsupported under the Hide style gives Enabled false and Never.
        /// </summary>
        public void SetCommandState(ICommand command, CommandState commandState)
        {
            // Any code without a case below, including a StandardCommands code cast into this
            // enum, reaches default and throws, so every new command needs its own case here.
            switch ((DaldefenCommands)command.CommandCode)
            {
                case DaldefenCommands.EventsMonitor:
                    barAttendanceMonitor.Enabled = IsEnabled(commandState);
                    barAttendanceMonitor.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.WorkSchedule:
                    barWorkSchedule.Enabled = IsEnabled(commandState);
                    barWorkSchedule.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.AttendanceList:
                    btnAttendanceList.Enabled = IsEnabled(commandState);
                    btnAttendanceList.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.AbsenceTypesConfigurationView:
                    btnAbsenceTypes.Enabled = IsEnabled(commandState);
                    btnAbsenceTypes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.CalendarsConfigurationView:
                    btnCalendars.Enabled = IsEnabled(commandState);
                    btnCalendars.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.CalendarDayTypesConfigurationView:
                    btnCalendarDayTypes.Enabled = IsEnabled(commandState);
                    btnCalendarDayTypes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.EmployeesView:
                    btnEmployees.Enabled = IsEnabled(commandState);
                    btnEmployees.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.EventsConfigurationView:
                    btnEvents.Enabled = IsEnabled(commandState);
                    btnEvents.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.Monitor:
                    btnEventsMonitor.Enabled = IsEnabled(commandState);
                    btnEventsMonitor.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.EventTypesConfigurationView:
                    btnEventTypes.Enabled = IsEnabled(commandState);
                    btnEventTypes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.GroupsView:
                    btnGroups.Enabled = IsEnabled(commandState);
                    btnGroups.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.OperatorsView:
                    btnOperators.Enabled = IsEnabled(commandState);
                    btnOperators.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.OperatorActivityLog:
                    bOperatorActivityLog.Enabled = IsEnabled(commandState);
                    bOperatorActivityLog.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.OperatorSession:
                    btnOperatorSession.Enabled = IsEnabled(commandState);
                    btnOperatorSession.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.OvertimeTypesConfigurationView:
                    btnOvertimeTypes.Enabled = IsEnabled(commandState);
                    btnOvertimeTypes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.RangeAttendanceTypesConfigurationView:
                    btnRangeAttendanceTypes.Enabled = IsEnabled(commandState);
                    btnRangeAttendanceTypes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.RolesView:
                    btnRoles.Enabled = IsEnabled(commandState);
                    btnRoles.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.DaldefenTerminalsView:
                    btnTerminals.Enabled = IsEnabled(commandState);
                    btnTerminals.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.AbsenceRequestsConfigurationView:
                    btnAbsenceRequests.Enabled = IsEnabled(commandState);
                    btnAbsenceRequests.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ConfigurationViewOvertimes:
                    btnOvertimes.Enabled = IsEnabled(commandState);
                    btnOvertimes.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.AddNewConfigurationView:
                    bAddNewConnection.Enabled = IsEnabled(commandState);
                    bAddNewConnection.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ModifyConfigurationView:
                    barSubItemAvailableConnections.Enabled = IsEnabled(commandState);
                    barSubItemAvailableConnections.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.RemoveConnectionView:
                    barSubItemRemoveConnections.Enabled = IsEnabled(commandState);
                    barSubItemRemoveConnections.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.Settings:
                    barButtonItemOptions.Enabled = IsEnabled(commandState);
                    barButtonItemOptions.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.GroupReports:
                    barButtonItemGroupReports.Enabled = IsEnabled(commandState);
                    barButtonItemGroupReports.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.IndividualReports:
                    barButtonItemIndividualReports.Enabled = IsEnabled(commandState);
                    barButtonItemIndividualReports.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.AnnualWorkCard:
                    btnAnnualWorkCard.Enabled = IsEnabled(commandState);
                    btnAnnualWorkCard.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ReportAutomatic:
                    btnReportAutomatic.Enabled = IsEnabled(commandState);
                    btnReportAutomatic.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ReportsGenerator:
                    btnReportsGenerator.Enabled = IsEnabled(commandState);
                    btnReportsGenerator.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ExportToFileRepository:
                    barBtnExportDataToFile.Enabled = IsEnabled(commandState);
                    barBtnExportDataToFile.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ExportEntryFormat:
                    btnExportEntryFormat.Enabled = IsEnabled(commandState);
                    btnExportEntryFormat.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.CompleteDataCheckOfEventLog:
                    barButtonItemCompleteDataCheckOfEventLog.Enabled = IsEnabled(commandState);
                    barButtonItemCompleteDataCheckOfEventLog.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.CompatibilityLaborCodeChecker:
                    barButtonItemCompatibilityLaborCodeChecker.Enabled = IsEnabled(commandState);
                    barButtonItemCompatibilityLaborCodeChecker.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.EMailTemplates:
                    btnEmailTemplates.Enabled = IsEnabled(commandState);
                    btnEmailTemplates.Visibility = IsVisible(commandState);
                    break;
                // These two codes have no bar item, but their cases stop them from reaching
                // default and throwing.
                case DaldefenCommands.EditEMailTemplates:
                    //no visualization
                    break;
                case DaldefenCommands.SMTPSettings:
                    btnSmtpSettings.Enabled = IsEnabled(commandState);
                    btnSmtpSettings.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.EditSMTPSettings:
                    // ignore
                    break;
                case DaldefenCommands.CommunicationServers:
                    btnCommunicaitionServers.Enabled = IsEnabled(commandState);
                    btnCommunicaitionServers.Visibility = IsVisible(commandState);
                    // The status button gets only its Enabled state here; its Visibility is left
                    // to HideCommunicationServerStatusButton and
                    // ShowCommunicationServerStatusButton.
                    btnCommunicationServiceStatus.Enabled = IsEnabled(commandState);
                    break;
                case DaldefenCommands.FindFactor:
                    // In any work mode but Simple the button is hidden whatever the state, and its
                    // Enabled value is left unchanged.
                    if (WorkModeType == DaldefenMasterWorkModeTypes.Simple)
                    {
                        btnFindFactor.Enabled = IsEnabled(commandState);
                        btnFindFactor.Visibility = IsVisible(commandState);
                    }
                    else
                    {
                        btnFindFactor.Visibility = BarItemVisibility.Never;
                    }
                    break;
                case DaldefenCommands.Import:
                    barImport.Enabled = IsEnabled(commandState);
                    // The two-argument IsVisible never hides the item in Engine or Service mode,
                    // even when the command is Unsupported under the Hide style.
                    barImport.Visibility = IsVisible(commandState, WorkModeType);
                    break;
                case DaldefenCommands.Export:
                    // In Engine or Service mode Export is disabled whatever the state, while
                    // IsVisible keeps it shown. For example, Engine mode with an Enabled state
                    // gives Enabled false and Visibility Always.
                    barButtonItemExport.Enabled = IsEnabled(commandState) && WorkModeType != DaldefenMasterWorkModeTypes.Engine && WorkModeType != DaldefenMasterWorkModeTypes.Service;
                    barButtonItemExport.Visibility = IsVisible(commandState, WorkModeType);
                    break;
                case DaldefenCommands.CreateDatabaseBackup://createDatabase Backup
                    barButtonCreateDatabaseBackup.Enabled = IsEnabled(commandState);
                    barButtonCreateDatabaseBackup.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.SelectLicensingServer:
                    btnSelectLicensingServer.Enabled = IsEnabled(commandState);
                    btnSelectLicensingServer.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.ManageExternalConnection:
                    barButtonManageExternalConnection.Enabled = IsEnabled(commandState);
                    // The button is shown only when the plain visibility rule gives Always and the
                    // mode is Engine or Service. For example, Service with Disabled gives visible
                    // but disabled, Unsupported under Hide gives hidden, and Simple mode gives
                    // hidden for every state.
                    var visibility = IsVisible(commandState) == BarItemVisibility.Always &&
                        (WorkModeType == DaldefenMasterWorkModeTypes.Engine || WorkModeType == DaldefenMasterWorkModeTypes.Service);
                    // Visibility goes through the item's link rather than its Visibility property;
                    // see SetVisibleButtonManageExternalConnection.
                    SetVisibleButtonManageExternalConnection(visibility);
                    break;
                case DaldefenCommands.LicenseInformation:
                    btnLicenseInformation.Enabled = IsEnabled(commandState);
                    btnLicenseInformation.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.OrderTrialVersion:
                    btnOrderTrialVersion.Enabled = IsEnabled(commandState);
                    btnOrderTrialVersion.Visibility = IsVisible(commandState);
                    break;
                case DaldefenCommands.NavigationView:
                    // NavigationView and VisibleTabs toggle only their enabled state; nothing here
                    // changes their visibility.
                    SetEnabledNavigationView(IsEnabled(commandState));
                    break;
                case DaldefenCommands.VisibleTabs:
                    SetEnabledVisibleTabs(IsEnabled(commandState));
                    break;
                default:
                    // The code is first looked up as a StandardCommands name. If that yields
                    // nothing, the DaldefenCommands name is used, so the exception names the command in
                    // either enum.
                    var commandAsString = Enum.GetName(typeof(StandardCommands), command.CommandCode);
                    if (commandAsString.IsNullOrEmpty())
                        commandAsString = Enum.GetName(typeof(DaldefenCommands), (DaldefenCommands)command.CommandCode);
                    // The message carries the name found above, and "command" is given as the
                    // parameter name.
                    throw new ArgumentException("Unknown command - \"{0}\"".FormatWith(commandAsString), "command");
            }
        }

        /// <summary>
        /// Only the first link of the item is changed, so any other link to the same item keeps its
        /// visibility. Indexing throws if the item has no links.
        /// </summary>
        private void SetVisibleButtonManageExternalConnection(bool visible)
        {
            barButtonManageExternalConnection.Links[0].Visible = visible;
        }

        /// <summary>
        /// Only the form of the first document in tabbedView1 is enabled or disabled; other tabs
        /// are untouched. With no documents the call does nothing.
        /// </summary>
        private void SetEnabledVisibleTabs(bool enabled)
        {
            if (tabbedView1.Documents.Count > 0)
            {
                tabbedView1.Documents[0].Form.Enabled = enabled;
            }
        }

        /// <summary>
        /// Any state other than Unsupported is always shown. Unsupported is hidden only under the
        /// Hide style; under any other style it stays visible, and IsEnabled has already disabled
        /// it.
        /// </summary>
        private BarItemVisibility IsVisible(CommandState commandState)
        {
            if (commandState != CommandState.Unsupported)
                return BarItemVisibility.Always;

            return _unsupportedCommandDisableKind == UnsupportedCommandDisableStyle.Hide
                       ? BarItemVisibility.Never
                       : BarItemVisibility.Always;
        }

        /// <summary>
        /// Same as the single-argument overload, except that Engine and Service modes never hide
        /// the item. For example, Unsupported under Hide gives Never in Simple mode but Always in
        /// Engine mode.
        /// </summary>
        private BarItemVisibility IsVisible(CommandState commandState, DaldefenMasterWorkModeTypes workModeType)
        {
            if (commandState != CommandState.Unsupported)
                return BarItemVisibility.Always;

            return (_unsupportedCommandDisableKind == UnsupportedCommandDisableStyle.Hide &&
                    workModeType != DaldefenMasterWorkModeTypes.Engine && workModeType != DaldefenMasterWorkModeTypes.Service)
                       ? BarItemVisibility.Never
                       : BarItemVisibility.Always;
        }

        /// <summary>
        /// Disabled and Unsupported both map to false, so only Enabled makes an item clickable.
        /// </summary>
        private bool IsEnabled(CommandState commandState)
        {
            return commandState == CommandState.Enabled;
        }

        #endregion Implementation of ICommandSource

        #region Implementation of IBaseViewEvents

        /// <summary>
        /// Left empty, as are HideWarning, DoEvents, the border methods, DisposeView and the
        /// localization pair, so calling them has no effect on this view.
        /// </summary>
        public void HideInfo()
        {
        }

        /// <summary>
        /// The box is modal and owned by this form, so the caller waits until the user presses OK.
        /// ShowError and ShowInfo differ only in title and icon.
        /// </summary>
        public void ShowWarning(string message)
        {
            XtraMessageBox.Show(
                this,
                message,
                StandardMessageBoxTitles.Warning,
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }

        public void HideWarning()
        {
        }

        public void SetOpacity(int opacity)
        {
            // The int converts to the double Form.Opacity, where 1 is fully opaque and 0 fully
            // transparent, so an int argument cannot express partial transparency such as 0.5.
            base.Opacity = opacity;
        }

        public void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind)
        {
            // Both IsVisible overloads read this field at call time, so only later SetCommandState
            // calls use the new style; items that are already set are not re-evaluated.
            _unsupportedCommandDisableKind = unsupportedCommandDisableKind;
        }

        public void DoEvents()
        {
        }

        public void DrawRedBorderOnError(bool draw)
        {
        }

        public void DrawBlueBorderOnSuccess(bool draw)
        {
        }

        public void DisposeView()
        {
        }

        public void BeginLocalization()
        {
        }

        public void EndLocalization()
        {
        }

        /// <summary>
        /// This explicit auto-property holds the handler; the public EventsHandler below reads and
        /// writes through it.
        /// </summary>
        IBaseViewEvents IBaseView.EventsHandler { get; set; }

        #endregion Implementation of IBaseViewEvents

        #region Implementation of IBaseView

        /// <summary>
        /// Plain stored values; setting Caption does not change the form's Text, which
        /// FillApplicationCaption manages.
        /// </summary>
        public string Caption { get; set; }

        public object Identifier { get; set; }

        public Image Image { get; set; }
        
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }

        public void ShowError(string message)
        {
            XtraMessageBox.Show(
                this,
                message,
                StandardMessageBoxTitles.Error,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
        }

        public void ShowInfo(string message)
        {
            XtraMessageBox.Show(
                this,
                message,
                StandardMessageBoxTitles.Information,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        #endregion Implementation of IBaseView

        #region Implementation of IMainView

        public new IMainViewEvents EventsHandler
        {
            get
            {
                // The stored handler is cast to IMainViewEvents. A handler of another type
                // assigned through IBaseView makes this getter throw InvalidCastException, while
                // null passes through.
                return (IMainViewEvents)((IBaseView)this).EventsHandler;
            }

            set
            {
                ((IBaseView)this).EventsHandler = value;
            }
        }

        public void FillCurrentServerName(string serverName)
        {
            // Label text L and name N give the caption "L: N". The database, external database and
            // operator captions below follow the same pattern.
            barServerName.Caption = "{0}: {1}".FormatWith(StatusBarLabelServerText, serverName);
        }

        public void FillCurrentDatabaseName(string databaseName)
        {
            barDatabaseName.Caption = "{0}: {1}".FormatWith(StatusBarLabelDatabaseText, databaseName);
        }

        public void FillExternalDatabaseName(string visoDbName)
        {
            barVisoDatabase.Caption = "{0}: {1}".FormatWith(StatusBarLabelExternalDatabaseText, visoDbName);
        }

        public ConfirmationResult ShowConfirmationDialog(string title, string message)
        {
            // Returns whatever ConfirmationMessageBox reports, with the Yes, No and Cancel
            // captions taken from this form's fields.
            return ConfirmationMessageBox.Show(
                title,
                message,
                ConfirmationButtonYes,
                ConfirmationButtonNo,
                ConfirmationButtonCancel);
        }

        /// <summary>
        /// The property and GetExecutablePath return the same value.
        /// </summary>
        public string ExecutablePath => System.Windows.Forms.Application.ExecutablePath;

        public string GetExecutablePath() => System.Windows.Forms.Application.ExecutablePath;
        

        public void HideCommunicationServerStatusButton()
        {
            // SetCommandState only enables or disables this button, so its visibility is set only
            // through this method and ShowCommunicationServerStatusButton.
            btnCommunicationServiceStatus.Visibility = BarItemVisibility.Never;
        }

        public void ShowCommunicationServerStatusButton()
        {
            btnCommunicationServiceStatus.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Every MDI child is closed except any form that holds a StartPageTileView, which stays
        /// open.
        /// </summary>
        public void CloseAllOpenDocuments()
        {
            foreach (var form in MdiChildren)
            {
                if (form.Controls.OfType<StartPageTileView>().Any())
                {
                    continue;
                }
                form.Close();
                // The calling thread pauses 200 ms after each close; closing five forms therefore
                // adds about one second.
                System.Threading.Thread.Sleep(200);
            }
        }

        public void FillCurrentOperatorLogin(string operatorLogin)
        {
            bOperator.Caption = "{0}: {1}".FormatWith(StatusBarLabelOperatorText, operatorLogin);
        }

        public void FillApplicationCaption(string applicationCaption)
        {
            // The form Text and ApplicationCaption are cleared, so the given text is the only
            // caption part set on the ribbon.
            this.Text = string.Empty;
            ribbon.ApplicationCaption = string.Empty;
            ribbon.ApplicationDocumentCaption = applicationCaption;
        }

        /// <summary>
        /// Both submenus are rebuilt from the array, with one button per connection in each, and
        /// each button's Tag holds the name the click handlers read. The current connection is
        /// marked, bold and disabled in both menus, so it cannot be chosen again or removed. An
        /// empty array leaves both menus empty.
        /// </summary>
        public void FillAvailableConnections(string[] connections, string currentConnection)
        {
            // Clearing both menus first keeps repeated calls from adding duplicate entries.
            barSubItemAvailableConnections.ClearLinks();
            barSubItemRemoveConnections.ClearLinks();

            foreach (var connection in connections)
            {
                var newBarButtonItem = new BarButtonItem(barSubItemAvailableConnections.Manager, connection) { Tag = connection };
                newBarButtonItem.ItemClick += OnConnectionItemClick;

                // Both sides are uppercased and also compared ignoring case, so "Main" and "MAIN"
                // match. A null currentConnection throws here once the array has at least one
                // entry.
                if (connection.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    newBarButtonItem.Glyph = Resources.Mark_16x16;
                    newBarButtonItem.Appearance.Font = new Font(newBarButtonItem.Font, FontStyle.Bold);
                    newBarButtonItem.Enabled = false;
                }

                barSubItemAvailableConnections.AddItem(newBarButtonItem);

                var removeButton = new BarButtonItem(barSubItemRemoveConnections.Manager, connection) { Tag = connection };
                removeButton.ItemClick += OnRemoveConnectionItemClick;

                if (connection.ToUpper().Equals(currentConnection.ToUpper(), StringComparison.CurrentCultureIgnoreCase))
                {
                    removeButton.Glyph = Resources.Mark_16x16;
                    removeButton.Appearance.Font = new Font(newBarButtonItem.Font, FontStyle.Bold);
                    removeButton.Enabled = false;
                }
                else
                {
                    // Connections that can be removed get the remove glyph; the current one keeps
                    // the check mark set above.
                    removeButton.Glyph = Resources.remove_16x16;
                }
                barSubItemRemoveConnections.AddItem(removeButton);
            }
        }

        public bool UseSelectiveConfigurationSending { get; set; }

        /// <summary>
        /// Holds the Tag of the last clicked item from either submenu. It is written before the
        /// parameterless handlers run, so they can read it.
        /// </summary>
        public string SelectedConnectionName
        {
            get { return _selectedConnectionName; }
        }

        private void OnConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            // The Tag was set to the connection name when FillAvailableConnections built the item.
            _selectedConnectionName = e.Item.Tag.ToString();
            OnConnectionItemClick();
        }

        private void OnRemoveConnectionItemClick(object sender, ItemClickEventArgs e)
        {
            _selectedConnectionName = e.Item.Tag.ToString();
            OnRemoveConnectionItemClick();
        }

        /// <summary>
        /// Always an empty string; this view does not track a document UID.
        /// </summary>
        public string GetCurrentDocumentViewUID() => string.Empty;
        /// <summary>
        /// These give null while no document is current (no tab activated yet).
        /// </summary>
        public string GetCurrentDocumentViewCaption() => _currentDocument?.Caption;
        /// <summary>
        /// The control name is also null when the current document has no control.
        /// </summary>
        public string GetCurrentDocumentViewControlName() => _currentDocument?.Control?.Name;

        /// <summary>
        /// The file the database dump goes to; null when the operator cancels.
        /// </summary>
        public string SelectDatabaseDumpFile(string suggestedFileName)
        {
            // The filter offers two choices, SQL files and all files, and OverwritePrompt asks
            // before an existing file is replaced. The using block disposes the dialog after the
            // result is read.
            using (var dialog = new SaveFileDialog { FileName = suggestedFileName, Filter = "SQL (*.sql)|*.sql|*.*|*.*", OverwritePrompt = true })
            {
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        public void HideServerInfo()
        {
            // Both the server caption and its icon are hidden; the database and operator items
            // stay as they are.
            barServerName.Visibility = BarItemVisibility.Never;
            barServerImage.Visibility = BarItemVisibility.Never;
        }

        public void InitMenu()
        {
            // Shows the ribbon and status bar and puts the logo resource into barExport's
            // EditValue.
            RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            barExport.EditValue = Resources.logo;
            ribbonStatusBar.Visible = true;
            ribbon.Visible = true;
        }

        public void MarkAsFilled()
        {
            // Only sets the flag; nothing in this part clears it.
            _isViewFilled = true;
        }
        public void SetCommunicationServiceStatus(GlobalCommunicationServerStatus status, string message)
        {
            // Any exception while updating is swallowed, so a failing status update never reaches
            // the caller.
            try
            {
                // From a thread other than the form's own, Invoke runs the update on the UI thread
                // and blocks until it finishes; on the UI thread it runs directly.
                if (InvokeRequired)
                {
                    Invoke(new Action(() => SetCommunicationServiceStatusInternal(status, message)));
                }
                else
                {
                    SetCommunicationServiceStatusInternal(status, message);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion Implementation of IMainView
    }
}
