/*
 * Reads event log entries joined with their employee, event type and terminal, and reports which
 * years and months hold entries. The entry ID serves as the order: GetLastEntry picks the highest
 * one, and TakeEntriesStartingFromWithoutCheckingPermissions reads every entry above a given one.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The event log with the employee's, event type's and terminal's names; entries in the order
    /// they were logged in (by ID).
    /// </summary>
    public class EventLogEntryProxyService : DapperProxyService<EventLogEntry>, IEventLogEntryProxyService
    {
        public EventLogEntryProxyService(string connectionString)
            : base(connectionString, "eventlogentry")
        {
        }

        /// <summary>
        /// concat_ws skips nulls, so a last name of Doe with no first name gives "Doe". The || join
        /// yields null when either the code or the name is null. The LEFT JOINs keep entries that
        /// have no employee, type or terminal.
        /// </summary>
        protected override string SelectSql =>
            "SELECT l.*, e.daldefenid AS employeedaldefenid, e.firstname AS employeefirstname, e.lastname AS employeelastname, "
            + "e.groupid AS employeegroupid, e.photo AS employeephoto, concat_ws(' ', e.lastname, e.firstname) AS employeeuserfriendlyname, "
            + "t.code AS eventtypecode, t.name AS eventtypename, t.code || ' - ' || t.name AS eventtypecodeandname, r.name AS terminalname "
            + "FROM \"eventlogentry\" l LEFT JOIN \"employee\" e ON e.id = l.employeeid "
            + "LEFT JOIN \"eventtype\" t ON t.id = l.eventtypeid LEFT JOIN \"terminal\" r ON r.id = l.terminalid";

        public EventLogEntry GetLastEntry()
        {
            // The LIMIT is carried on the order clause, so only the row with the highest ID is
            // read. An empty log gives null.
            return Query(null, null, "q.id DESC LIMIT 1").FirstOrDefault();
        }

        /// <summary>
        /// The entries logged after the given one.
        /// </summary>
        public IList<EventLogEntry> TakeEntriesStartingFromWithoutCheckingPermissions(int entryId)
        {
            // The comparison is strictly greater, so the given entry itself is left out. An ID at
            // or above the last entry's ID gives an empty list.
            return Query("q.id > @entryId", new { entryId });
        }

        public IList<int> GetYearsWithEntries()
        {
            // Returns distinct years in ascending order; rows with no loggedon are skipped.
            using (NpgsqlConnection connection = OpenConnection())
                return connection.Query<int>("SELECT DISTINCT CAST(extract(year FROM loggedon) AS integer) AS y FROM \"eventlogentry\" WHERE loggedon IS NOT NULL ORDER BY y").ToList();
        }

        public IList<int> GetYearMonthsWithEntries(int year)
        {
            // Returns month numbers from 1 to 12 in ascending order, and an empty list when the
            // year has no entries.
            using (NpgsqlConnection connection = OpenConnection())
                return connection.Query<int>("SELECT DISTINCT CAST(extract(month FROM loggedon) AS integer) AS m FROM \"eventlogentry\" WHERE extract(year FROM loggedon) = @year ORDER BY m", new { year }).ToList();
        }
    }
}
