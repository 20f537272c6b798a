using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface IEmployeeService
    {
        /// <summary>All employees of the groups the operator may see.</summary>
        IList<Employee> GetAll(string sessionToken, int operatorId);

        /// <summary>Like GetAll, but each employee only with its list columns.</summary>
        IList<Employee> GetAllListItems(string sessionToken, int operatorId);
    }
}
