namespace Dratara.Application.Presenters.DatabaseConnectionView.Core
{
    /// <summary>
    /// Texts of the connection dialogs.
    /// </summary>
    public static class DatabaseConnectionLocalization
    {
        public static string ConnectionFailedText => "Nie można połączyć się z bazą danych";

        public static string NothingSelectedText => "Nie wybrano pozycji";
    }
}
