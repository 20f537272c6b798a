namespace Dratara.Domain.Security.Enumerations
{
    public enum AuthenticationMode
    {
        Racs,
        RACS = Racs,
        RacsAuthentication = Racs,
        ActiveDirectory,
        ActiveDirectoryAuthentication = ActiveDirectory
    }
}
