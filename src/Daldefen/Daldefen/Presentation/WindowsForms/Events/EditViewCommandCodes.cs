namespace Dratara.Daldefen.Presentation.WindowsForms.Events
{
    /// <summary>
    /// Codes of the commands of the edit views.
    /// </summary>
    public static class EditViewCommandCodes
    {
        public const short Ok = 2002;
    }
}
