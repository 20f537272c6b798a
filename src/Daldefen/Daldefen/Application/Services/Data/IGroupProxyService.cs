/*
 * Data operations for groups: loading by ID in three forms (full, as a list item, or without
 * additionals under a session token), listing by assigned operator, assigning groups to an
 * operator or removing them by arrays of group IDs, and add, update and delete. Delete lets
 * callers omit ignoreConcurrency, which then defaults to false.
 */
using System.Collections.Generic;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Services.Data
{
    public interface IGroupProxyService
    {
        Group GetById(int id);

        Group GetListItemById(int id);

        Group GetByIdWithoutAdditionals(int id, string sessionToken);

        IList<Group> GetAllAssignedToSpecifiedOperator(int operatorId);

        IList<Group> GetAllAssignedToSpecifiedOperatorWithAdditionals(int operatorId);

        /// <summary>The groups assigned to the operator (whatever its scope).</summary>
        IList<Group> GetAssignedToOperator(int operatorId);

        void AssignToOperator(int operatorId, int[] groupIds);

        void RemoveFromOperator(int operatorId, int[] groupIds);

        void Delete(Group group, bool autoUnlink, bool ignoreConcurrency = false);

        /// <summary>Saves a new group and returns its ID.</summary>
        int Add(Group group);

        void Update(Group group);
    }
}
