/*
 * Two codes with implicit values: Operator is 0 and Role is 1.
 */
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Enumerations
{
    public enum CommonSystemObjectCodes
    {
        Operator,
        Role
    }
}
