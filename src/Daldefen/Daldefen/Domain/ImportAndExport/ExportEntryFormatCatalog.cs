using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Domain.Core.Entities;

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

        public static IList<ListItem> DataSourceTypes => new List<ListItem>
        {
            new ListItem { Value = EventsDataSource.ToString(), Name = "Rejestr zdarzeń" },
            new ListItem { Value = AbsencesDataSource.ToString(), Name = "Nieobecności pracowników" }
        };

        public static IList<ListItem> PaddingModes => new List<ListItem>
        {
            new ListItem { Value = "0", Name = "Bez dopełniania" },
            new ListItem { Value = "1", Name = "Zera z lewej" },
            new ListItem { Value = "2", Name = "Spacje z lewej" }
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
