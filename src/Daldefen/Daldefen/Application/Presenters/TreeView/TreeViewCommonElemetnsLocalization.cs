namespace Dratara.Daldefen.Application.Presenters.TreeView
{
    /// <summary>
    /// Texts every node of the configuration tree shares.
    /// </summary>
    public static class TreeViewCommonElemetnsLocalization
    {
        public static string PopupMenuItemOpenText => "Otwórz";

        public static string PopupMenuItemEditText => "Edytuj";

        public static string PopupMenuItemDeleteText => "Usuń";

        public static string AllEmployeesGroupTreeNodeCaption => "Wszyscy pracownicy";
    }
}
