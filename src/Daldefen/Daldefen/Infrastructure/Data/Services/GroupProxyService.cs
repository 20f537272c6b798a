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
    /// Groups; "with additionals" means with their employees. An operator whose scope is one group
    /// (Scope Groups, ScopeIdentity the group) sees only that group.
    /// </summary>
    public class GroupProxyService : DapperProxyService<Group>, IGroupProxyService
    {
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

        public Group GetListItemById(int id)
        {
            return base.GetById(id);
        }

        public Group GetByIdWithoutAdditionals(int id, string sessionToken)
        {
            return base.GetById(id);
        }

        public IList<Group> GetAllAssignedToSpecifiedOperator(int operatorId)
        {
            Operator systemOperator = _operators.GetById(operatorId);
            if (systemOperator != null && systemOperator.Scope == DaldefenOperationsScopeTypes.Groups)
                return Query("q.id = @id", new { id = systemOperator.ScopeIdentity });
            return Query(null, null, "q.name");
        }

        public IList<Group> GetAllAssignedToSpecifiedOperatorWithAdditionals(int operatorId)
        {
            IList<Group> groups = GetAllAssignedToSpecifiedOperator(operatorId);
            foreach (Group group in groups)
                group.Employees = _employees.GetByGroupId(group.ID).ToList();
            return groups;
        }
    }
}
