namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the commands of edit and details views: Ok and Save accept the dialog (the edit
    /// views' OK code), Apply stores without closing it.
    /// </summary>
    public static class CommandCode
    {
        public const short Edit = ApplicationCommand.Edit;
        public const short Delete = ApplicationCommand.Delete;
        public const short SendMessage = 22;
        public const short Ok = StandardCommandCode.Ok;
        public const short Save = StandardCommandCode.Ok;
        public const short Apply = 2004;
    }
}
