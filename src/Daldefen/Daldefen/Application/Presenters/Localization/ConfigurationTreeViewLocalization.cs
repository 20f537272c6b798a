/*
 * Fixed Polish captions for the configuration tree's popup menu items and bar items, returned by
 * static expression-bodied properties.
 */
namespace Dratara.Daldefen.Application.Presenters.Localization
{
    /// <summary>
    /// Menu texts of the configuration tree.
    /// </summary>
    public static class ConfigurationTreeViewLocalization
    {
        /// <summary>
        /// Each property returns the same literal on every read. No culture or resource lookup
        /// takes part, so changing a caption means editing the string here, and every caller picks
        /// up the change.
        /// </summary>
        public static string PopupMenuItemAddEmployeeText => "Dodaj pracownika";

        public static string PopupMenuItemAddGroupText => "Dodaj grupę";

        public static string PopupMenuItemAddCalendarText => "Dodaj kalendarz";

        public static string PopupMenuItemAddTerminalText => "Dodaj terminal";

        public static string PopupMenuItemAssignEmployeesText => "Przypisz pracowników";

        public static string PopupMenuItemEditCalendarDaysText => "Edytuj dni kalendarza";

        public static string PopupMenuItemCopyCalendarText => "Kopiuj kalendarz";

        public static string PopupMenuItemAssignCalendarToEmployee => "Przypisz kalendarz";

        public static string PopupMenuItemAssignGroupToEmployee => "Przypisz grupę";

        public static string BarItemLinkCaptionShowDeletedEmployees => "Pokaż usuniętych pracowników";

        public static string BarItemLinkCaptionHideDeletedEmployees => "Ukryj usuniętych pracowników";
    }
}
