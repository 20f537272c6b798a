/*
 * Holds the fixed Polish texts of the operator activity log screens, and each property returns its
 * literal on every read. The Text values are the list grid's column captions, and CaptionText is
 * the master-details window title. The Label values end in a colon and label the details fields.
 * NameText heads the operator repository column of the list.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView.OperatorActivityLog
{
    /// <summary>
    /// Texts of the operators' activity log list and details.
    /// </summary>
    public static class OperatorActivityLogLocalization
    {
        public static string CaptionText => "Dziennik działań operatorów";

        public static string TimestampText => "Czas";

        public static string OperatorText => "Operator";

        public static string HostnameText => "Komputer";

        public static string CommandText => "Polecenie";

        public static string ObjectTypeText => "Typ obiektu";

        public static string ObjectIdentityText => "ID obiektu";

        public static string ObjectDescriptionText => "Opis obiektu";

        public static string DetailsText => "Szczegóły";

        public static string NameText => "Nazwa";

        public static string TimestampLabel => "Czas:";

        public static string OperatorLabel => "Operator:";

        public static string HostnameLabel => "Komputer:";

        public static string CommandLabel => "Polecenie:";

        public static string ObjectTypeLabel => "Typ obiektu:";

        public static string ObjectIdentityLabel => "ID obiektu:";

        public static string ObjectDescriptionLabel => "Opis obiektu:";

        public static string DetailsLabel => "Szczegóły:";
    }
}
