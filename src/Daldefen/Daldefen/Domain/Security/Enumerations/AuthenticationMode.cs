namespace Dratara.Daldefen.Domain.Security.Enumerations
{
    /// <summary>How an operator signs in (the name files inside Dratara.Daldefen reach as Domain.Security.Enumerations).</summary>
    public enum AuthenticationMode
    {
        ActiveDirectory = 0,
        ActiveDirectoryAuthentication = ActiveDirectory,
        Racs = 1,
        RACS = Racs,
        RacsAuthentication = Racs
    }
}
