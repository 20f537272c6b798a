namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Codes of the configuration tree's own commands (beside the shared ApplicationCommand codes 1-7).</summary>
    public static class CommandTreeViewApplication
    {
        public const short AddEmployee = 101;
        public const short AssignEmployees = 102;
        public const short AssignCalendarToEmployee = 103;
        public const short SendConfigurationToTerminal = 104;
        public const short ReadEventsFromTerminal = 105;
    }
}
