using System.Collections.Generic;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Services.Data
{
    /// <summary>
    /// Operator reads the tree and lists need; the operator proxy service also offers this.
    /// </summary>
    public interface IOperatorsService
    {
        Operator GetTreeListItemById(int id);

        Operator GetListItemById(int id);

        IList<Role> GetRoles(int operatorId);
    }
}
