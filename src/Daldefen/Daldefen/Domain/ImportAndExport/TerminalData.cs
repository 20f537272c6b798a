/*
 * Carries one terminal's name, TAID and description, together with its IsTerminal and IsActive
 * flags.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class TerminalData
    {
        public bool IsActive { get; set; }
        public bool IsTerminal { get; set; }
        public string TerminalDescription { get; set; }
        public string TerminalName { get; set; }
        public string TerminalTaid { get; set; }
    }
}
