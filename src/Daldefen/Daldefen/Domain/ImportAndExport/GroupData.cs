/*
 * Carries a group's name and two comment fields for import or export.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class GroupData
    {
        public string Comment1 { get; set; }
        public string Comment2 { get; set; }
        public string Name { get; set; }
    }
}
