/*
 * Contract the main window implements for its presenter. The presenter drives the window through
 * it, setting command states, errors, warnings and info messages, status-bar values for server,
 * database, operator and connection, and ribbon page and group visibility. It also shows license
 * and service status and confirmation and file dialogs. The window raises its own events through
 * the typed EventsHandler. Because it also extends IMainViewLocalizableElements, the same object
 * receives every caption of the main window.
 */
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Infrastructure.Licensing;

namespace Dratara.Daldefen.Application.Views.MainView
{
    public interface IMainView : IBaseView, IMainViewLocalizableElements
    {
        /// <summary>
        /// Hides the base EventsHandler with the main window's own events type.
        /// </summary>
        new IMainViewEvents EventsHandler { get; set; }
        void SetCommandState(ICommand command, CommandState commandState);
        void HideInfo();
        void ShowWarning(string message);
        void HideWarning();
        void SetOpacity(int opacity);
        void SetUnsupportedCommandDisableKind(UnsupportedCommandDisableStyle unsupportedCommandDisableKind);
        void DoEvents();
        void DrawRedBorderOnError(bool draw);
        void DrawBlueBorderOnSuccess(bool draw);
        void DisposeView();
        void BeginLocalization();
        void EndLocalization();
        object Identifier { get; set; }
        Image Image { get; set; }
        DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        void ShowError(string message);
        void ShowInfo(string message);
        void FillCurrentServerName(string serverName);
        void FillCurrentDatabaseName(string databaseName);
        void FillExternalDatabaseName(string visoDbName);
        /// <summary>
        /// Returns the user's choice as a ConfirmationResult.
        /// </summary>
        ConfirmationResult ShowConfirmationDialog(string title, string message);
        string ExecutablePath { get; }
        string GetExecutablePath();
        void HideCommunicationServerStatusButton();
        void ShowCommunicationServerStatusButton();
        void CloseAllOpenDocuments();
        void FillCurrentOperatorLogin(string operatorLogin);
        void FillApplicationCaption(string applicationCaption);
        /// <summary>
        /// Takes the connection names and the one currently in use; SelectedConnectionName reads
        /// back the user's choice.
        /// </summary>
        void FillAvailableConnections(string[] connections, string currentConnection);
        bool UseSelectiveConfigurationSending { get; set; }
        string SelectedConnectionName { get; }
        string GetCurrentDocumentViewUID();
        string GetCurrentDocumentViewCaption();
        string GetCurrentDocumentViewControlName();
        void HideServerInfo();
        void InitMenu();
        void MarkAsFilled();
        /// <summary>
        /// Takes the overall status together with a message text to show beside it.
        /// </summary>
        void SetCommunicationServiceStatus(GlobalCommunicationServerStatus status, string message);
        void HidePageTab(string name);
        void HidePageGroup(string name);
        void ShowPageTab(string name);
        void ShowPageGroup(string name);
        void CloseApplication();
        void LockApplication();
        void UnlockApplication();
        void SetAutomaticImportEventStatus(int status, string description);
        void SetAutomaticImportEventEnabled();
        void SetAutomaticImportEventDisabled();
        void SetLicensingServiceStatus(LicensingServiceStatus status);
        void SetCommunicationServiceConnectingText(string communicationServiceConnectingText);
        void SetSynchronizationStatus(int status, string description);
        /// <summary>
        /// Unlike the rest of the window, this dialog receives all of its captions as arguments
        /// rather than through properties.
        /// </summary>
        void ShowLicenseInformationView(LicenseInfo licenseInfo, string licensingServiceAddress, bool webAppEnable, string webAppExpirationDate, string formCaption, string labelLicenseType, string labelLicensingServerAddress, string labelDealerInfo, string labelOwnerInfo, string buttonOkText, string groupGeneral, string groupWebApp, string labelWebAppEnable, string labelWebAppDateExpiration);
        void BlockCloseAndFloatForStartPage();
        void HideLicensingServiceStatusButton();
        void ShowDatabaseConnectionLost();
        void CustomizeToNotSupportedDatabaseType();
        void SetButtonManageExternalConnectionVisible(bool visibleState);
        void ShowAdditionalsMenuButtonsForAutonomicMode(bool visibleState);
        void HideAttendanceMonitorMenuBarButton(bool hide);
        void HideEventsMonitorMenuBarButton(bool hide);
        /// <summary>
        /// Both modes can be set and read back by the presenter.
        /// </summary>
        DaldefenMasterWorkModeTypes WorkModeType { get; set; }
        LicenseType LicenseType { get; set; }
        /// <summary>
        /// Takes a Windows Forms control to enable or disable.
        /// </summary>
        void Enable(Control control, bool enable);
        /// <summary>
        /// Takes a suggested file name and returns the path the user chose.
        /// </summary>
        string SelectDatabaseDumpFile(string suggestedFileName);
    }
}
