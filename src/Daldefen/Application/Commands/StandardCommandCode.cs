namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of a dialog's OK command (the edit views' OK code) and of the command that enables
    /// its controls.
    /// </summary>
    public static class StandardCommandCode
    {
        public const short Ok = 2002;
        public const short Enable = 18;
    }
}
