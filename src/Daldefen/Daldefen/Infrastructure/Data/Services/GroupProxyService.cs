/*
 * Reads groups, optionally with their non-deleted employees, and manages which groups belong to
 * which operator through "operatorgroup". It uses its own EmployeeProxyService for the employee
 * lists and OperatorProxyService to check an operator's scope. The base class handles the group
 * rows themselves.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Daldefen.Application.Services.Data;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// Groups; "with additionals" means with their employees. An operator whose scope is Groups
    /// sees only the groups assigned to it.
    /// </summary>
    public class GroupProxyService : DapperProxyService<Group>, IGroupProxyService
    {
        /// <summary>
        /// Both services are built in the constructor from the same connection string and reused by
        /// every call.
        /// </summary>
        private readonly EmployeeProxyService _employees;
        private readonly OperatorProxyService _operators;

        public GroupProxyService(string connectionString)
            : base(connectionString, "group")
        {
            _employees = new EmployeeProxyService(connectionString);
            _operators = new OperatorProxyService(connectionString);
        }

        public override Group GetById(int id)
        {
            Group group = base.GetById(id);
            if (group != null)
                group.Employees = _employees.GetByGroupId(id).ToList();
            return group;
        }

        /// <summary>
        /// A group with active employees is not deleted (schema 019); deleted employees alone leave it with the group.
        /// </summary>
        public override void Delete(Group entity, bool autoUnlink, bool ignoreConcurrency)
        {
            // Example: if all of a group's employees are deleted, their groupid is cleared before
            // the group row goes. If any active employee remains, NOT EXISTS fails, no employee
            // row changes, and base.Delete still runs.
            Execute("UPDATE \"employee\" SET groupid = NULL WHERE groupid = @id AND deleted"
                + " AND NOT EXISTS (SELECT 1 FROM \"employee\" WHERE groupid = @id AND NOT deleted)", new { id = entity.ID }, null);
            base.Delete(entity, autoUnlink, ignoreConcurrency);
        }

        public Group GetListItemById(int id)
        {
            // Calls base.GetById directly, which skips the employee lookup that the GetById
            // override adds.
            return base.GetById(id);
        }

        public Group GetByIdWithoutAdditionals(int id, string sessionToken)
        {
            return base.GetById(id);
        }

        public IList<Group> GetAllAssignedToSpecifiedOperator(int operatorId)
        {
            // An unknown operator, or an operator with any scope other than Groups, gets every
            // group, sorted by name.
            Operator systemOperator = _operators.GetById(operatorId);
            if (systemOperator != null && systemOperator.Scope == DaldefenOperationsScopeTypes.Groups)
                return Query("q.id IN (SELECT groupid FROM \"operatorgroup\" WHERE operatorid = @operatorId)", new { operatorId }, "q.name");
            return Query(null, null, "q.name");
        }

        /// <summary>
        /// The groups assigned to the operator (whatever its scope).
        /// </summary>
        public IList<Group> GetAssignedToOperator(int operatorId)
        {
            return Query("q.id IN (SELECT groupid FROM \"operatorgroup\" WHERE operatorid = @operatorId)", new { operatorId }, "q.name");
        }

        public void AssignToOperator(int operatorId, int[] groupIds)
        {
            // OperatorLinks writes one row per group ID into "operatorgroup".
            OperatorLinks.Add(ConnectionString, "operatorgroup", "groupid", operatorId, groupIds);
        }

        public void RemoveFromOperator(int operatorId, int[] groupIds)
        {
            OperatorLinks.Remove(ConnectionString, "operatorgroup", "groupid", operatorId, groupIds);
        }

        public IList<Group> GetAllAssignedToSpecifiedOperatorWithAdditionals(int operatorId)
        {
            IList<Group> groups = GetAllAssignedToSpecifiedOperator(operatorId);
            // Runs one employee query per group, after the scope filtering done above.
            foreach (Group group in groups)
                group.Employees = _employees.GetByGroupId(group.ID).ToList();
            return groups;
        }
    }
}
