/*
 * Stores operators in the table "operator" through the shared Dapper base class, and adds lookup
 * by login, the operator's roles and the permission pairs those roles grant. Add and Update pass
 * each operator through HashPassword before the base write. Role lookups go to a RoleProxyService
 * built on the same connection string.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Dratara.Application.Services.Data;
using Dratara.Daldefen.Infrastructure.Data.Core;
using Dratara.Daldefen.Infrastructure.Data.Security;
using Dratara.Domain.Security.Entities;
using Npgsql;

namespace Dratara.Daldefen.Infrastructure.Data.Services
{
    /// <summary>
    /// The operators. A password given in clear is stored as its salted hash.
    /// </summary>
    public class OperatorProxyService : DapperProxyService<Operator>, IOperatorProxyService, IOperatorsService
    {
        public OperatorProxyService(string connectionString)
            : base(connectionString, "operator")
        {
        }

        public Operator GetListItemById(int id)
        {
            // Returns the full operator from GetById, the same as GetTreeListItemById does.
            return GetById(id);
        }

        public Operator GetTreeListItemById(int id)
        {
            return GetById(id);
        }

        public IList<Operator> GetAllTreeListItems()
        {
            // Passes no filter and no parameters, so the result is every row Query gives, ordered
            // by name.
            return Query(null, null, "q.name");
        }

        /// <summary>
        /// The operator with this login, or null.
        /// </summary>
        public Operator GetByLogin(string login)
        {
            // Deleted operators are skipped, so a login held only by a deleted row gives null, as
            // does a login with no row.
            return Query("q.login = @login AND NOT q.deleted", new { login }).FirstOrDefault();
        }

        public IList<Role> GetRoles(int operatorId)
        {
            return new RoleProxyService(ConnectionString).GetByOperatorId(operatorId);
        }

        /// <summary>
        /// The commands (code, access operation) the operator's roles grant.
        /// </summary>
        public IList<(short CommandCode, short AccessOperation)> GetPermissions(int operatorId)
        {
            using (NpgsqlConnection connection = OpenConnection())
                return connection.Query<(short, short)>(
                    "SELECT DISTINCT p.commandcode, p.accessoperation FROM \"rolepermission\" p JOIN \"operatorrole\" r ON r.roleid = p.roleid WHERE r.operatorid = @operatorId",
                    new { operatorId }).ToList();
        }

        public override int Add(Operator systemOperator)
        {
            // Hashing runs first so a clear-text password never reaches the base write; the passed
            // entity itself is changed.
            HashPassword(systemOperator);
            return base.Add(systemOperator);
        }

        public override void Update(Operator systemOperator)
        {
            HashPassword(systemOperator);
            base.Update(systemOperator);
        }

        private static void HashPassword(Operator systemOperator)
        {
            // A null password is left as it is, and a value already in hash form is not hashed
            // again, so re-saving a loaded operator keeps its stored hash.
            if (systemOperator.Password != null && !PasswordHasher.IsHash(systemOperator.Password))
                systemOperator.Password = PasswordHasher.Hash(systemOperator.Password);
        }
    }
}
