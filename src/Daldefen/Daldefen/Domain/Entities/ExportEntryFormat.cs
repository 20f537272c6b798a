/*
 * Describes a format for exporting entries: the data source type, the delimiter, the date-time
 * format, the codes written for entry and exit events, the padding mode and length of the Daldefen
 * number, the terminal name length, the starting row counter and custom text. Its items are kept
 * in ExportEntryFormatItems, which starts as an empty list rather than null.
 */
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Daldefen.Domain.Entities
{
    public class ExportEntryFormat : NamedEntityBase
    {
        public string Description { get; set; }
        public byte DataSourceType { get; set; }
        public string Delimiter { get; set; }
        public string DateTimeFormat { get; set; }
        public string EventTypeCodeEntry { get; set; }
        public string EventTypeCodeExit { get; set; }
        public byte DaldefenNumberPaddingMode { get; set; }
        public int DaldefenNumberLength { get; set; }
        public int TerminalNameLength { get; set; }
        public int RowCounterStart { get; set; }
        public string CustomText { get; set; }
        public bool IsInBuild { get; set; }
        public List<ExportEntryFormatItem> ExportEntryFormatItems { get; set; } = new List<ExportEntryFormatItem>();
    }
}
