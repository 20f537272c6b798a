/*
 * Two authentication modes under several alias names. Because the aliases share values,
 * Enum.ToString may return any one of them.
 */
namespace Dratara.Domain.Security.Enumerations
{
    public enum AuthenticationMode
    {
        ActiveDirectory = 0,
        ActiveDirectoryAuthentication = ActiveDirectory,
        Racs = 1,
        RACS = Racs,
        RacsAuthentication = Racs
    }
}
