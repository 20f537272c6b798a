namespace Dratara.Domain.Security.Localization
{
    /// <summary>Names of the security objects.</summary>
    public static class SecurityObjectsNamesLocalization
    {
        public static string OperatorPlural => "Operatorzy";
    }
}
