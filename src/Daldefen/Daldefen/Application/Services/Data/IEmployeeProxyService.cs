using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface IEmployeeProxyService : IEmployeeService
    {
        /// <summary>Returns null when the employee no longer exists.</summary>
        Employee GetById(int id);

        Employee GetListItemById(int id);

        IList<Employee> GetByGroupId(int groupId);

        IList<Employee> GetAllDeletedListItems(int operatorId);

        int Count(int operatorId);

        int CountByGroupId(int groupId);

        /// <summary>
        /// Deletes the employee; autoUnlink removes the links to related objects first.
        /// With ignoreConcurrency false a row changed by another user raises an optimistic
        /// concurrency exception.
        /// </summary>
        void Delete(Employee employee, bool autoUnlink, bool ignoreConcurrency);

        /// <summary>Saves a new employee and returns its ID.</summary>
        int Add(Employee employee);

        void Update(Employee employee);

        /// <summary>The managers of the employee (those not deleted).</summary>
        IList<Employee> GetManagers(int employeeId);

        /// <summary>The employees the employee manages (those not deleted).</summary>
        IList<Employee> GetSubordinates(int employeeId);

        /// <summary>Makes managerId a manager of employeeId (once).</summary>
        void AddManager(int employeeId, int managerId);

        void RemoveManager(int employeeId, int managerId);
    }
}
