/*
 * Holds the fixed Polish texts that the main window's presenter puts on screen, one read-only
 * static property for each, plus one method that turns an automatic-import status code into a
 * message. When the view loads, MainViewPresenter copies most of them onto the IMainView
 * properties of the same names in one pass. It reads the rest only when it needs them: for
 * dialogs, the About view, the licence view and status messages. Nothing here holds state, so the
 * texts can be read from any thread in any order. A text changed here changes everywhere the
 * presenter uses that property.
 */
namespace Dratara.Daldefen.Application.Presenters.MainView
{
    /// <summary>
    /// Texts the main window's presenter shows.
    /// </summary>
    public static class MainViewLocalization
    {
        /// <summary>
        /// The presenter gives this text to the view as the window caption in OnLoading, after all
        /// the other texts have been set.
        /// </summary>
        public static string ApplicationCaption => "Rejestracja czasu pracy";

        /// <summary>
        /// ShowNotAvailable shows this for every command the presenter routes there: saving
        /// changes, acceptance tests, remote support and checking for updates.
        /// </summary>
        public static string NotAvailableText => "Funkcja niedostępna w tej instalacji";

        /// <summary>
        /// Shown as a warning instead of the licence view when the services have no LicenseInfo.
        /// </summary>
        public static string NoLicenseText => "Brak licencji";

        /// <summary>
        /// This text and the texts down to WebAppExpirationText are passed to
        /// ShowLicenseInformationView as positional arguments. Reordering the arguments there swaps
        /// the labels on screen.
        /// </summary>
        public static string LicenseCaption => "Informacje o licencji";

        public static string LicenseTypeText => "Typ licencji";

        public static string LicensingServerText => "Serwer licencji";

        public static string DealerText => "Dystrybutor";

        public static string OwnerText => "Właściciel";

        public static string OkText => "OK";

        public static string GeneralText => "Ogólne";

        public static string WebAppText => "Aplikacja WWW";

        public static string WebAppEnabledText => "Włączona";

        public static string WebAppExpirationText => "Data wygaśnięcia";

        /// <summary>
        /// Texts ending in ToolTipText become button tooltips. The texts ending in Text or Hint set
        /// the visible labels and hints.
        /// </summary>
        public static string ButtonNavigationViewToolTipText => "Nawigacja";

        public static string ButtonStartPageToolTipText => "Strona startowa";

        public static string ButtonOpenViewsToolTipText => "Otwarte okna";

        public static string ButtonAboutToolTipText => "O programie";

        /// <summary>
        /// It has the same text as ButtonAboutToolTipText but is its own property, so the label and
        /// the tooltip can be changed separately.
        /// </summary>
        public static string ButtonAboutText => "O programie";

        public static string ButtonCloseAllVsibleTabsText => "Zamknij wszystkie karty";

        public static string ButtonNormalViewHint => "Widok normalny";

        public static string ButtonCompactViewHint => "Widok kompaktowy";

        public static string MenuTabGroupReportCenterCaption => "Raporty";

        /// <summary>
        /// It has the same text as MenuTabGroupReportCenterCaption. The page group's description
        /// and the tab's caption are set through different view properties.
        /// </summary>
        public static string PageGroupReportCenterDescription => "Raporty";

        public static string ButtonGroupReports => "Raporty grupowe";

        public static string ButtonIndividualReports => "Raporty indywidualne";

        public static string ButtonAnnualWorkCard => "Roczna karta pracy";

        public static string ButtonReportAutomaticText => "Raporty automatyczne";

        public static string PageGroupReportsGeneratorDescription => "Generator raportów";

        public static string ButtonReportGenerator => "Generator raportów";

        public static string ButtonManageExternalConnectionCaption => "Połączenie zewnętrzne";

        public static string StatusBarLabelExternalDatabaseText => "Baza VISO";

        /// <summary>
        /// Given to the view as LabelLicenceServerNotSetMessage. The presenter never shows it
        /// directly.
        /// </summary>
        public static string LabelLicenceServerNotSetMessage => "nie ustawiono";

        /// <summary>
        /// These five texts label the buttons of the view's confirmation dialogs. The presenter
        /// only sets them and never reads which button was pressed.
        /// </summary>
        public static string ConfirmationButtonYes => "Tak";

        public static string ConfirmationButtonYesToAll => "Tak dla wszystkich";

        public static string ConfirmationButtonNo => "Nie";

        public static string ConfirmationButtonNoToAll => "Nie dla wszystkich";

        public static string ConfirmationButtonCancel => "Anuluj";

        public static string ExternalConnectionCorectlyMessage => "Połączenie zewnętrzne działa poprawnie";

        public static string ManuBtnFindFactor => "Znajdź kartę";

        public static string RemoteConnectionMessage => "Zdalna pomoc";

        public static string ManuBtnOptionsCheckUpdates => "Sprawdź aktualizacje";

        /// <summary>
        /// This and the next three texts belong to the communication server list shown by the view:
        /// its caption, its close button and its two grid column headers.
        /// </summary>
        public static string CommunicationServiceListViewCaption => "Serwery komunikacji";

        public static string CommunicationServiceListViewButtonCloseText => "Zamknij";

        public static string CommunicationServiceListViewGridColumnAddressCaption => "Adres";

        public static string CommunicationServiceListViewGridColumnDatasourceCaption => "Źródło danych";

        public static string MenuItemAttendanceMonitorTest => "Monitor obecności";

        public static string ButtonWorkScheduleText => "Harmonogram pracy";

        public static string ButtonAttendanceListText => "Lista obecności";

        public static string ButtonSystemSettingsText => "Ustawienia systemu";

        public static string PageGroupExternalAccountsText => "Konta zewnętrzne";

        public static string ButtonSmtpAccountsText => "Konta SMTP";

        public static string ButtonSmsGatesText => "Bramki SMS";

        public static string ButtonPrinterSettingsText => "Drukarki";

        public static string PageGroupNetworkText => "Sieć";

        public static string ButtonCommunicationServersText => "Serwery komunikacji";

        public static string MenuItemSelectLicensingServerText => "Wybierz serwer licencji";

        public static string MenuItemLogoutButtonText => "Wyloguj";

        public static string ButtonOptionsText => "Opcje";

        public static string MenuItemLicenceInformationText => "Informacje o licencji";

        public static string MenuItemLicenOrderTrialVersionText => "Zamów licencję próbną";

        public static string ButtonExportDataToFileText => "Eksport do pliku";

        public static string ButtonExportEntryFormatText => "Formaty eksportu";

        public static string RibbonPageGroupOptionsCaption => "Opcje";

        public static string ButtonCompatibilityLaborCodeChecker => "Zgodność z Kodeksem pracy";

        public static string PageToolsText => "Narzędzia";

        public static string PageGroupAdditionalToolsText => "Narzędzia dodatkowe";

        public static string ButtonItemCompleteDataCheckOfEventLog => "Kontrola kompletności zdarzeń";

        public static string PageConfigurationText => "Konfiguracja";

        public static string PageAdministrationText => "Administracja";

        public static string PageGroupPageAdministrationText => "Dziennik";

        public static string PageGroupAdministrationText => "Administracja";

        public static string ButtonOperatorText => "Operatorzy";

        public static string ButtonOperatorSessionsText => "Sesje operatorów";

        public static string ButtonRoleText => "Role";

        public static string ButtonItemOperatorActivitiesLogs => "Dziennik działań operatorów";

        public static string ButtonSystemText => "System";

        public static string MenuItemConnectionText => "Połączenia";

        public static string MenuItemAddNewConnectionText => "Dodaj połączenie";

        public static string MenuItemRemoveConnectionText => "Usuń połączenie";

        /// <summary>
        /// MenuItemImportExportText and MenuItemImportText hold the same text and set two different
        /// menu items. Changing one leaves the other as it is.
        /// </summary>
        public static string MenuItemImportExportText => "Import";

        public static string MenuItemExitText => "Zakończ";

        public static string MenuItemCreateDatabaseBackupText => "Kopia bazy danych";

        public static string MenuItemImportText => "Import";

        public static string MenuItemExportText => "Eksport";

        public static string PageGroupCustomizationText => "Wygląd";

        public static string PageGroupEmployeeManagementText => "Pracownicy";

        public static string ButtonEmployeeText => "Pracownicy";

        public static string ButtonGroupText => "Grupy";

        public static string PageGroupEventLogText => "Zdarzenia";

        public static string ButtonEventText => "Zdarzenia";

        public static string PageGroupMonitoringText => "Monitorowanie";

        public static string ButtonEventMonitorText => "Monitor zdarzeń";

        public static string ButtonEventTypeText => "Typy zdarzeń";

        public static string PageGroupAttendanceTypeText => "Typy obecności";

        /// <summary>
        /// ButtonRangeAttendanceTypeText has the same text as its page group,
        /// PageGroupAttendanceTypeText. Several other buttons here also repeat the caption of their
        /// group.
        /// </summary>
        public static string ButtonRangeAttendanceTypeText => "Typy obecności";

        public static string ButtonAbsenceTypeText => "Typy nieobecności";

        public static string ButtonOvertimeTypeText => "Typy nadgodzin";

        public static string PageGroupCalendarText => "Kalendarze";

        public static string ButtonCalendarDayTypeText => "Typy dni";

        public static string ButtonCalendarText => "Kalendarze";

        public static string PageGroupForAcceptanceText => "Do akceptacji";

        public static string ButtonAbsenceRequestsText => "Wnioski urlopowe";

        public static string ButtonOvertimesText => "Nadgodziny";

        public static string ButtonEventsWaitingToAcceptText => "Zdarzenia do akceptacji";

        public static string PageGroupTerminalsText => "Terminale";

        public static string ButtonTerminalText => "Terminale";

        public static string ButtonEmailTemplatesText => "Szablony e-mail";

        public static string StatusBarLabelServerText => "Serwer";

        public static string StatusBarLabelDatabaseText => "Baza danych";

        public static string StatusBarLabelOperatorText => "Operator";

        public static string StatusBarLabelCommunicationServiceStatus => "Serwer komunikacji";

        public static string StatusBarLabelLicensingServiceStatus => "Serwer licencji";

        /// <summary>
        /// The About view texts. The presenter appends a space and the assembly version to
        /// AboutVersionText. It appends ": " and the licence's registered-for text to
        /// AboutRegisteredForText, or appends AboutNotRegisteredText when there is no licence.
        /// </summary>
        public static string AboutProductDescriptionText => "Rejestracja i rozliczanie czasu pracy";

        public static string AboutVersionText => "Wersja";

        public static string AboutRegisteredForText => "Zarejestrowano dla";

        public static string AboutNotRegisteredText => "brak licencji";

        public static string AboutOpenSourceTitleText => "Składniki open source";

        public static string AboutCloseText => "Zamknij";

        /// <summary>
        /// string.Format fills {0} with the path the operator chose for the dump.
        /// </summary>
        public static string DatabaseDumpDoneText => "Kopię bazy danych zapisano w pliku {0}";

        /// <summary>
        /// {0} is filled with the exception's message, so the operator sees the failure's reason
        /// after this fixed prefix.
        /// </summary>
        public static string DatabaseDumpFailedText => "Nie udało się zapisać kopii bazy danych: {0}";

        /// <summary>
        /// The presenter sets this text in FillStatusBar, which runs before the notifiers start. It
        /// stands until the first status arrives.
        /// </summary>
        public static string CommunicationServersNotConnectedText => "Serwer komunikacji: brak połączenia";

        /// <summary>
        /// The automatic import notifier's codes: 1 its settings can't be read, 7 the import's turn,
        /// 9 switched off, 10 switched on, 11 backup analysis switched on.
        /// </summary>
        public static string AutomaticImportStatusText(int status)
        {
            // The presenter sends every code it gets from the automatic import notifier through
            // here and shows the result next to the code.
            switch (status)
            {
                case 1: return "Błąd odczytu ustawień automatycznego importu";
                case 7: return "Automatyczny import zdarzeń: pora importu";
                case 9: return "Automatyczny import zdarzeń wyłączony";
                case 10: return "Automatyczny import zdarzeń włączony";
                case 11: return "Analiza kopii zapasowej włączona";
                // Any other code is shown as its decimal digits, so a status of 3 appears as "3".
                // Adding a case here gives that code a readable text.
                default: return status.ToString();
            }
        }
    }
}
