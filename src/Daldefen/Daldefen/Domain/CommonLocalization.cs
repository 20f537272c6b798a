namespace Dratara.Daldefen.Domain
{
    /// <summary>Common texts.</summary>
    public static class CommonLocalization
    {
        public static string OnlineText => "Połączony";
        public static string OfflineText => "Rozłączony";
    }
}
