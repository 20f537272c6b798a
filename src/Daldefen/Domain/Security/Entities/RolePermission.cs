using Dratara.Domain.Core.Entities;

namespace Dratara.Domain.Security.Entities
{
    /// <summary>
    /// A command's permission (its access operation) as a role has it or not; the ID is made of
    /// the command code and the access operation.
    /// </summary>
    public class RolePermission : EntityBase
    {
        public short CommandCode { get; set; }
        public short AccessOperation { get; set; }
        public string Name { get; set; }
        public bool Assigned { get; set; }
        public string Description => Assigned ? "Przypisane" : "Nieprzypisane";

        public static int IdOf(short commandCode, short accessOperation)
        {
            return commandCode * 100 + accessOperation;
        }
    }
}
