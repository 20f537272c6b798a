using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface IEventLogEntryProxyService
    {
        /// <summary>The entry with the highest ID, or null when the log is empty.</summary>
        EventLogEntry GetLastEntry();

        /// <summary>Entries from the given ID on, in ascending ID order.</summary>
        IList<EventLogEntry> TakeEntriesStartingFromWithoutCheckingPermissions(int entryId);

        IList<int> GetYearsWithEntries();

        /// <summary>Month numbers (1-12) of the year that have entries.</summary>
        IList<int> GetYearMonthsWithEntries(int year);

        IList<EventLogEntry> GetAll();

        EventLogEntry GetById(int id);

        /// <summary>Saves a new entry and returns its ID.</summary>
        int Add(EventLogEntry eventLogEntry);

        void Update(EventLogEntry eventLogEntry);

        void Delete(EventLogEntry eventLogEntry, bool autoUnlink, bool ignoreConcurrency);
    }
}
