namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Codes of commands shared by several lists; refresh and print have the values of
    /// Dratara.Application.Commands.ApplicationCommand.
    /// </summary>
    public static class CommonCommands
    {
        public const short RefreshCommand = 1;
        public const short PrintCommand = 7;
        public const short StartCommunicationProcess = 130;
        public const short StopCommunicationProcess = 131;
        public const short DeleteData = 132;
    }
}
