namespace Dratara.Daldefen.Application.Services.Synchronization
{
    /// <summary>
    /// Texts shared by the status notifiers.
    /// </summary>
    public static class CommonLocalization
    {
        public static string OnlineText => "Dostępny";

        public static string OfflineText => "Niedostępny";
    }
}
