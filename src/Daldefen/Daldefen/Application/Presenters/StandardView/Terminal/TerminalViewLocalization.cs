/*
 * Keeps the terminal screens' Polish texts in one place. Static properties return fixed strings,
 * and the LocalizeFields overloads copy them onto three kinds of view: the PR602LCD field set, the
 * list of terminals found on the network, and the communication dialog. A presenter calls the
 * overload for its view after its base localization, as the communication dialog presenter does.
 * Many texts are shared across views, so changing one changes every screen that uses it.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    /// <summary>
    /// Texts of the terminal list and details: columns, menu items, labels and groups.
    /// </summary>
    public static class TerminalViewLocalization
    {
        /// <summary>
        /// Gives the labels and captions that the PR602LCD terminal's add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(IPR602LCDTerminalFieldTexts view)
        {
            // Sets fourteen labels and captions; the mode label here is DaldefenModeLabel, while
            // the details view uses DefaultModeText for its default-mode label.
            view.LabelName = NameText;
            view.LabelTaid = TaidText;
            view.LabelIsActive = IsActiveText;
            view.LabelDescription = DescriptionText;
            view.GroupGeneralText = GroupGeneralText;
            view.LabelDefaultDALDEFENMode = DaldefenModeLabel;
            view.LabelCommunicationType = CommunicationTypeLabel;
            view.LabelCommunicationAddressIP = AddressIPLabel;
            view.LabelCommunicationAddressIPPort = PortLabel;
            view.LabelCommunicationPassword = PasswordLabel;
            view.LabelCommunicationComPort = ComPortLabel;
            view.CaptionCommunicationConnectionTestButton = ConnectionTestText;
            view.ButtonLabelFindTerminals = FindTerminalsText;
            view.LabelWinterSummerTime = WinterSummerTimeText;
        }

        /// <summary>
        /// Gives the columns of the list of terminals found on the network their captions.
        /// </summary>
        public static void LocalizeFields(IResearchTerminalListView view)
        {
            // Column captions use the texts without a colon; the LastName column takes NameText.
            view.GridColumnTerminalTAIDCaption = TaidText;
            view.GridColumnLastNameCaption = NameText;
            view.GridColumnTerminalTypeCaption = TerminalTypeText;
            view.GridColumnCommunicationTypeCaption = CommunicationTypeText;
            view.GridColumnCommunicationIPAddressCaption = AddressIPText;
            view.GridColumnCommunicationIPPortNumberCaption = PortText;
            view.GridColumnCommunicationSerialPortNumberCaption = ComPortText;
        }

        /// <summary>
        /// Gives the terminal communication dialog's columns, groups, button and question their texts.
        /// </summary>
        public static void LocalizeFields(ITerminalCommunicationChannelView view)
        {
            // Sets the columns, the two group titles, the close button and the question shown when
            // stopping the loop.
            view.TerminalCommunicationChannelViewGridColumnName = NameText;
            view.TerminalCommunicationChannelViewGridColumnCommunicationType = CommunicationTypeText;
            view.TerminalCommunicationChannelViewGridColumnProgress = ProgressText;
            view.TerminalCommunicationChannelViewGridColumnStatus = StatusText;
            view.TerminalCommunicationChannelViewGroupParallelProcessing = GroupTerminalsText;
            view.TerminalCommunicationChannelViewGroupLogInfoBox = GroupLogText;
            view.BtnCloseLabel = CloseText;
            view.TerminalCommunicationChannelViewAbortProcessQuestionMessage = AbortProcessQuestionText;
        }

        /// <summary>
        /// Shared by the details and edit labels, the list of found terminals and the communication
        /// dialog's name column.
        /// </summary>
        public static string NameText => "Nazwa";

        public static string DescriptionText => "Opis";

        public static string CodeText => "Kod";

        public static string IsActiveText => "Aktywny";

        /// <summary>
        /// Used for the TAID label and for the TAID grid columns.
        /// </summary>
        public static string TaidText => "Identyfikator";

        public static string TerminalTypeText => "Typ terminala";

        public static string CommunicationTypeText => "Typ komunikacji";

        public static string AddressIPText => "Adres IP";

        public static string ComPortText => "Port COM";

        public static string PortText => "Port";

        public static string ProgressText => "Postęp";

        public static string StatusText => "Stan";

        public static string GroupTerminalsText => "Terminale:";

        public static string GroupLogText => "Przebieg:";

        public static string CloseText => "Zamknij";

        /// <summary>
        /// The question shown when the communication with terminals is to be stopped.
        /// </summary>
        public static string AbortProcessQuestionText => "Komunikacja z terminalami trwa. Przerwać ją?";

        /// <summary>
        /// Used for the list's IsAdditional column and for the details view's additional-terminal
        /// item.
        /// </summary>
        public static string IsAdditionalText => "Dodatkowy";

        /// <summary>
        /// The texts ending in a colon, from here down to DaldefenModeLabel, are field labels;
        /// their forms without a colon above are grid column captions.
        /// </summary>
        public static string CommunicationTypeLabel => "Typ komunikacji:";

        public static string AddressIPLabel => "Adres IP:";

        public static string PortLabel => "Port:";

        public static string PasswordLabel => "Hasło:";

        public static string ComPortLabel => "Port COM:";

        public static string DaldefenModeLabel => "Tryb DALDEFEN:";

        public static string ConnectionTestText => "Test połączenia";

        public static string FindTerminalsText => "Znajdź terminale";

        public static string WinterSummerTimeText => "Zmiana czasu zimowego i letniego";

        public static string MainTerminalText => "Terminal główny:";

        public static string AdditionalTerminalText => "Terminal dodatkowy:";

        /// <summary>
        /// Caption of the list's empty group.
        /// </summary>
        public static string NullText => "(brak)";

        /// <summary>
        /// One text for both the popup menu item and the toolbar button that send configuration.
        /// </summary>
        public static string SendConfigurationText => "Wyślij konfigurację";

        public static string ReadEventsFromAllText => "Odczytaj zdarzenia ze wszystkich terminali";

        public static string ReadEventsText => "Odczytaj zdarzenia";

        public static string RecoverEventsText => "Odzyskaj usunięte zdarzenia";

        /// <summary>
        /// Title of the general group, in both the details view and the PR602LCD fields.
        /// </summary>
        public static string GroupGeneralText => "Ogólne";

        public static string DefaultModeText => "Tryb domyślny:";

        public static string AdditionalModesText => "Dodatkowe tryby DALDEFEN:";

        public static string TimeToEntryText => "Czas na wejście:";

        public static string TimeToCloseText => "Czas na zamknięcie:";

        /// <summary>
        /// The function key, function type and mode texts caption the details view's grid.
        /// </summary>
        public static string FunctionKeyText => "Klawisz";

        public static string FunctionTypeText => "Typ funkcji";

        public static string DaldefenModeText => "Tryb DALDEFEN";

        public static string FotoRegistryText => "Rejestracja zdjęć";

        public static string EyeRecognizeText => "Rozpoznawanie tęczówki";

        public static string AdditionalConfigurationText => "Dodatkowa konfiguracja:";

        public static string ConfigurationText => "Konfiguracja:";

        public static string CommunicationText => "Komunikacja:";

        public static string AccessControlText => "Kontrola dostępu:";

        /// <summary>
        /// Group titles for input and output lines in the details view.
        /// </summary>
        public static string InputLinesText => "Linie IN:";

        public static string OutputLinesText => "Linie OUT:";
    }
}
