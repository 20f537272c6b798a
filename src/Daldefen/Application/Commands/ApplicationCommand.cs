namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the standard commands every view shares.
    /// </summary>
    public static class ApplicationCommand
    {
        public const short Refresh = 1;
        public const short Add = 2;
        public const short Copy = 3;
        public const short Edit = 4;
        public const short Delete = 5;
        public const short Open = 6;
        public const short Print = 7;
        public const short SelectAll = 8;
    }
}
