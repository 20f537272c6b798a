/*
 * Keeps the fixed Polish confirmation questions asked before an employee, group, calendar or
 * terminal is deleted.
 */
namespace Dratara.Daldefen.Application.Presenters.StandardView
{
    /// <summary>
    /// Questions asked before an object is deleted.
    /// </summary>
    public static class DeleteObjectConfirmMessagesLocalization
    {
        /// <summary>
        /// Each property returns the same literal on every read.
        /// </summary>
        public static string EmployeeDeleteConfirmation => "Czy na pewno usunąć pracownika?";

        public static string GroupDeleteConfirmation => "Czy na pewno usunąć grupę?";

        public static string CalendarDeleteConfirmation => "Czy na pewno usunąć kalendarz?";

        public static string TerminalDeleteConfirmation => "Czy na pewno usunąć terminal?";
    }
}
