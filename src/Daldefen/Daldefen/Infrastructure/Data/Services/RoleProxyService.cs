/*
 * Stores roles in the table "role" and manages two link tables: "operatorrole", which ties roles
 * to operators, and "rolepermission", which holds (command code, access operation) pairs per role.
 * GetPermissions builds one row per command for the execute operation and gives each row an ID.
 * SetPermissions takes those IDs back and splits them into code and operation, so the two methods
 * must agree on that encoding.
 */
using Dratara.Domain.Security;
using Npgsql;
using Dapper;
using System.Linq;
using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The operators' roles; a role's permissions go with it.
    /// </summary>
    public class RoleProxyService : DapperProxyService<Role>, IRoleProxyService
    {
        public RoleProxyService(string connectionString)
            : base(connectionString, "role")
        {
        }

        public Role GetListItemById(int id)
        {
            return GetById(id);
        }

        /// <summary>
        /// The roles given to the operator.
        /// </summary>
        public IList<Role> GetByOperatorId(int operatorId)
        {
            // The subquery picks the role ids linked to the operator; an operator with no links
            // gets an empty list, ordered by name otherwise.
            return Query("q.id IN (SELECT roleid FROM \"operatorrole\" WHERE operatorid = @operatorId)", new { operatorId }, "q.name");
        }

        public void AssignToOperator(int operatorId, int[] roleIds)
        {
            // Writes the links into "operatorrole" under the column "roleid"; the shared
            // OperatorLinks helper does the work.
            OperatorLinks.Add(ConnectionString, "operatorrole", "roleid", operatorId, roleIds);
        }

        public void RemoveFromOperator(int operatorId, int[] roleIds)
        {
            OperatorLinks.Remove(ConnectionString, "operatorrole", "roleid", operatorId, roleIds);
        }

        /// <summary>
        /// Every command's execute permission, marked as the role has it or not.
        /// </summary>
        public IList<RolePermission> GetPermissions(int roleId)
        {
            using (NpgsqlConnection connection = OpenConnection())
                return connection.Query<RolePermission>(
                    "SELECT c.code AS commandcode, @execute AS accessoperation, c.name, EXISTS (SELECT 1 FROM \"rolepermission\" p WHERE p.roleid = @roleId AND p.commandcode = c.code AND p.accessoperation = @execute) AS assigned FROM \"command\" c ORDER BY c.code",
                    new { roleId, execute = (short)AccessOperations.Execute })
                    .Select(p => { p.ID = RolePermission.IdOf(p.CommandCode, p.AccessOperation); return p; }).ToList();
        }

        /// <summary>
        /// Grants (or takes away) the permissions of these ids (see RolePermission.IdOf).
        /// </summary>
        public void SetPermissions(int roleId, int[] permissionIds, bool assigned)
        {
            // Each id is read as code * 100 + operation, so 1203 gives code 12 and operation 3.
            // Granting an existing pair is a no-op through ON CONFLICT, and removing a missing
            // pair deletes nothing.
            string sql = assigned
                ? "INSERT INTO \"rolepermission\" (roleid, commandcode, accessoperation) VALUES (@roleId, @code, @operation) ON CONFLICT DO NOTHING"
                : "DELETE FROM \"rolepermission\" WHERE roleid = @roleId AND commandcode = @code AND accessoperation = @operation";
            using (NpgsqlConnection connection = OpenConnection())
                connection.Execute(sql, permissionIds.Select(id => new { roleId, code = (short)(id / 100), operation = (short)(id % 100) }));
        }

        public void Delete(Role role, bool deleteWithAutoUnlink)
        {
            // Forwards to the base three-argument Delete with false as the last argument.
            Delete(role, deleteWithAutoUnlink, false);
        }
    }
}
