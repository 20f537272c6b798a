namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>
    /// Codes of the configuration tree's own commands (beside the shared ApplicationCommand codes
    /// 1-7); the node presenters get AddEmployee (1026) and the terminal commands (2035, 2033) from
    /// the command manager by these codes.
    /// </summary>
    public static class CommandTreeViewApplication
    {
        public const short AddEmployee = 1026;
        public const short AssignEmployees = 102;
        public const short AssignCalendarToEmployee = 103;
        public const short SendConfigurationToTerminal = 2035;
        public const short ReadEventsFromTerminal = 2033;
    }
}
