using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Domain.ImportAndExport
{
    /// <summary>
    /// What an export format can be built from: its data sources (the event log or the employees'
    /// absences), the fields each one offers (the primary list), the items any row may hold
    /// (a delimiter, the custom text: the secondary list) and the padding of the DALDEFEN number.
    /// </summary>
    public static class ExportEntryFormatCatalog
    {
        public const byte EventsDataSource = 0;
        public const byte AbsencesDataSource = 1;

        /// <summary>The lookup rows (Name, Value) of the data sources.</summary>
        public static IList<object> DataSourceTypes => new List<object>
        {
            new { Name = "Rejestr zdarzeń", Value = EventsDataSource },
            new { Name = "Nieobecności pracowników", Value = AbsencesDataSource }
        };

        /// <summary>The lookup rows (Name, Value) of the DALDEFEN number's padding.</summary>
        public static IList<object> PaddingModes => new List<object>
        {
            new { Name = "Bez dopełniania", Value = (byte)0 },
            new { Name = "Zera z lewej", Value = (byte)1 },
            new { Name = "Spacje z lewej", Value = (byte)2 }
        };

        public static IList<ExportEntryFormatItem> GetPrimaryItems(byte dataSourceType)
        {
            var items = new List<ExportEntryFormatItem>
            {
                Item("DaldefenNumber", "Numer ewidencyjny"),
                Item("EmployeeLastName", "Nazwisko"),
                Item("EmployeeFirstName", "Imię")
            };
            if (dataSourceType == AbsencesDataSource)
                items.AddRange(new[] { Item("AbsenceDate", "Data nieobecności"), Item("AbsenceTypeCode", "Kod nieobecności") });
            else
                items.AddRange(new[] { Item("EventDateTime", "Data i czas zdarzenia"), Item("EventTypeCode", "Kod zdarzenia"), Item("TerminalName", "Nazwa terminala") });
            items.Add(Item("RowCounter", "Licznik wierszy"));
            return items;
        }

        public static IList<ExportEntryFormatItem> SecondaryItems => new List<ExportEntryFormatItem>
        {
            Item("Delimiter", "Separator"),
            Item("CustomText", "Własny tekst")
        };

        /// <summary>
        /// The data source's fields that the format does not hold yet.
        /// </summary>
        public static IList<ExportEntryFormatItem> GetUnusedPrimaryItems(byte dataSourceType, IEnumerable<ExportEntryFormatItem> used)
        {
            return GetPrimaryItems(dataSourceType).Where(i => used.All(u => u.Type != i.Type)).ToList();
        }

        private static ExportEntryFormatItem Item(string type, string name)
        {
            return ExportEntryFormatItem.CreateNew(type, 0, name, null);
        }
    }
}
