/*
 * Holds the fixed Polish texts of the communication server screens and their process and log tabs.
 * The texts without a colon serve as grid column captions and state messages, while the
 * colon-suffixed labels fill edit-form fields. LocalizeFields pushes the shared labels onto any
 * view implementing ICommunicationServerFieldTexts, and the process and log list presenters read
 * individual properties directly.
 */
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Application.Presenters.StandardView.CommunicationServer
{
    /// <summary>
    /// Texts of the communication server list and details: columns, labels, state tooltips.
    /// </summary>
    public static class CommunicationServerViewLocalization
    {
        /// <summary>
        /// Gives the labels and captions that the communication server's add and edit views share their texts.
        /// </summary>
        public static void LocalizeFields(ICommunicationServerFieldTexts view)
        {
            // Fields take the colon-suffixed *Label forms, not the bare *Text forms used for grid
            // columns.
            view.LabelName = NameLabel;
            view.LabelAddress = AddressLabel;
            view.LabelPort = PortLabel;
            view.LabelSecurityMode = SecurityModeLabel;
            view.LabelDescription = DescriptionLabel;
            view.LabelUniqueId = UniqueIdLabel;
            view.GroupGeneralText = GroupGeneralText;
            // These two button captions and the name column caption exist only here, as literals,
            // not as properties.
            view.ButtonDiscoveryText = "Wyszukaj";
            view.ButtonTestConnectionText = "Testuj połączenie";
            view.ColumnNameCaption = "Serwer";
        }

        /// <summary>
        /// Each property is expression-bodied, so every read returns the same literal; none of them
        /// can be changed at run time.
        /// </summary>
        public static string NameText => "Nazwa";

        public static string AddressText => "Adres";

        public static string PortText => "Port";

        public static string SecurityModeText => "Tryb zabezpieczeń";

        public static string DescriptionText => "Opis";

        public static string ConnectionStateText => "Stan połączenia";

        public static string UniqueIdText => "ID";

        public static string GroupGeneralText => "Ogólne";

        public static string RestartText => "Uruchom ponownie";

        public static string RestartRequiredMessageText => "Zmiany wymagają ponownego uruchomienia serwera komunikacji.";

        /// <summary>
        /// State texts, one per connection state, for the tooltips of the server list.
        /// </summary>
        public static string ActiveText => "Serwer działa";

        public static string InactiveText => "Serwer nie odpowiada";

        public static string OtherDatabaseText => "Serwer pracuje z inną bazą danych";

        public static string MainDatabaseConnectionProblemText => "Serwer nie może połączyć się z bazą danych";

        public static string IncompatibleVersionText => "Niezgodna wersja serwera";

        public static string RestartRequiredText => "Serwer wymaga ponownego uruchomienia";

        public static string UnknownStateText => "Stan nieznany";

        /// <summary>
        /// Column captions for the process list, which sets its host address and enable columns
        /// from these two.
        /// </summary>
        public static string HostAddressText => "Adres komputera";

        public static string EnableText => "Włączony";

        /// <summary>
        /// Column captions for the process log list: timestamp, entry type and message.
        /// </summary>
        public static string TimestampText => "Czas";

        public static string TypeText => "Typ";

        public static string MessageText => "Komunikat";

        /// <summary>
        /// Label forms end in a colon and are what LocalizeFields assigns to the view's labels.
        /// </summary>
        public static string NameLabel => "Nazwa:";

        public static string AddressLabel => "Adres:";

        public static string PortLabel => "Port:";

        public static string SecurityModeLabel => "Tryb zabezpieczeń:";

        public static string DescriptionLabel => "Opis:";

        public static string UniqueIdLabel => "ID:";
    }
}
