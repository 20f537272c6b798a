/*
 * Each constant's value is exactly its own identifier, so code looking up a parameter uses the
 * identical string.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>Names of the system parameters.</summary>
    public static class SystemParameters
    {
        public const string RCPMASTER_APP_WORK_MODE = "RCPMASTER_APP_WORK_MODE";
        public const string DELETED_EMPLOYEE_VISIBILITY_MODE = "DELETED_EMPLOYEE_VISIBILITY_MODE";
    }
}
