namespace Dratara.Daldefen.Application.Commands
{
    /// <summary>
    /// Codes of the Daldefen commands that are granted to operators one by one (the branches of
    /// the configuration tree, ...).
    /// </summary>
    public static class CommandIds
    {
        public const short TestCommand = 100;
        public const short ConfigurationGroupCommand = 101;
        public const short ConfigurationCalendarCommand = 102;
        public const short ConfigurationEventLogCommand = 103;
        public const short ConfigurationTerminalCommand = 104;
    }
}
