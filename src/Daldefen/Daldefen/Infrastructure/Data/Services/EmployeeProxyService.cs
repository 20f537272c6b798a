/*
 * Reads employees with their group and operator names and uses soft deletion. Delete sets the
 * deleted flag, and every list and count filters on that flag except the deleted list. Manager
 * links live in "employeemanager" and can be read in either direction. Counts skip the joined
 * select and query the employee table directly through CountWhere.
 */
using System.Collections.Generic;
using Dapper;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// Employees with their group's and operator's names. Deleting an employee marks it deleted, so
    /// the deleted employees' list still shows it; the other lists leave it out.
    /// </summary>
    public class EmployeeProxyService : DapperProxyService<Employee>, IEmployeeProxyService
    {
        public EmployeeProxyService(string connectionString)
            : base(connectionString, "employee")
        {
        }

        /// <summary>
        /// The LEFT JOINs keep employees who have no group or operator; for them, groupname or
        /// operatorname is null.
        /// </summary>
        protected override string SelectSql =>
            "SELECT e.*, g.name AS groupname, o.name AS operatorname FROM \"employee\" e "
            + "LEFT JOIN \"group\" g ON g.id = e.groupid LEFT JOIN \"operator\" o ON o.id = e.operatorid";

        public Employee GetListItemById(int id)
        {
            return GetById(id);
        }

        public IList<Employee> GetByGroupId(int groupId)
        {
            return Query("q.groupid = @groupId AND NOT q.deleted", new { groupId }, "q.lastname, q.firstname");
        }

        public IList<Employee> GetAll(string sessionToken, int operatorId)
        {
            return Query("NOT q.deleted", null, "q.lastname, q.firstname");
        }

        public IList<Employee> GetAllListItems(string sessionToken, int operatorId)
        {
            return GetAll(sessionToken, operatorId);
        }

        public IList<Employee> GetAllDeletedListItems(int operatorId)
        {
            // This is the only list here that returns soft-deleted employees.
            return Query("q.deleted", null, "q.lastname, q.firstname");
        }

        public int Count(int operatorId)
        {
            // The column has no q. prefix because CountWhere queries the raw employee table, not
            // the joined select.
            return CountWhere("NOT deleted", null);
        }

        public int CountByGroupId(int groupId)
        {
            return CountWhere("groupid = @groupId AND NOT deleted", new { groupId });
        }

        public override void Delete(Employee employee, bool autoUnlink, bool ignoreConcurrency)
        {
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add("id", employee.ID);
            parameters.Add("now", Now());
            // With concurrency checks on, VersionCondition adds the version test to the WHERE
            // clause and the entity is passed to Execute. Otherwise the update matches on the ID
            // alone.
            string condition = ignoreConcurrency ? string.Empty : VersionCondition(parameters, Version(employee), true);
            Execute("UPDATE \"employee\" SET deleted = true, updateddate = @now WHERE id = @id" + condition, parameters, ignoreConcurrency ? null : employee);
            // This is set only after Execute returns, so the in-memory entity matches the row. The
            // row itself is kept, which is why GetAllDeletedListItems still finds it.
            employee.Deleted = true;
        }

        public IList<Employee> GetManagers(int employeeId)
        {
            // Managers are the managerid values linked to this employee, with deleted managers
            // left out. GetSubordinates reads the same table the other way round.
            return Query("q.id IN (SELECT managerid FROM \"employeemanager\" WHERE employeeid = @employeeId) AND NOT q.deleted", new { employeeId }, "q.lastname, q.firstname");
        }

        public IList<Employee> GetSubordinates(int employeeId)
        {
            return Query("q.id IN (SELECT employeeid FROM \"employeemanager\" WHERE managerid = @employeeId) AND NOT q.deleted", new { employeeId }, "q.lastname, q.firstname");
        }

        public void AddManager(int employeeId, int managerId)
        {
            // ON CONFLICT DO NOTHING turns a repeated pair into a no-op instead of an error when a
            // unique constraint covers it.
            using (NpgsqlConnection connection = OpenConnection())
                connection.Execute("INSERT INTO \"employeemanager\" (employeeid, managerid) VALUES (@employeeId, @managerId) ON CONFLICT DO NOTHING", new { employeeId, managerId });
        }

        public void RemoveManager(int employeeId, int managerId)
        {
            using (NpgsqlConnection connection = OpenConnection())
                connection.Execute("DELETE FROM \"employeemanager\" WHERE employeeid = @employeeId AND managerid = @managerId", new { employeeId, managerId });
        }

        private int CountWhere(string condition, object parameters)
        {
            using (NpgsqlConnection connection = OpenConnection())
                return connection.ExecuteScalar<int>("SELECT count(*) FROM \"employee\" WHERE " + condition, parameters);
        }
    }
}
