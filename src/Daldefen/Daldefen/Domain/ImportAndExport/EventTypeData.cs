/*
 * Describes one event type by name and numeric code, with non-standard input and output flags.
 */
namespace Dratara.Daldefen.Domain.ImportAndExport
{
    public class EventTypeData
    {
        public string Name { get; set; }
        public bool NonStandardInput { get; set; }
        public bool NonStandardOutput { get; set; }
        public int NumericCode { get; set; }
        public bool Predefined { get; set; }
    }
}
