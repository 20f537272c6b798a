namespace Dratara.Daldefen.Presentation.Utils.Extensions
{
    /// <summary>
    /// Codes of the commands of the employee list that add absences, absence limits and events
    /// for several employees at once.
    /// </summary>
    public static class ModuleDaldefenMasterCommands
    {
        public const short AddSerialAbsenceCommand = 120;
        public const short AddSerialAbsenceLimitCommand = 121;
        public const short AddSerialEventCommand = 122;
    }
}
