namespace Dratara.Domain.Security
{
    /// <summary>Operations a command permission grants.</summary>
    public enum AccessOperations : short
    {
        None = 0,
        Execute = 1
    }
}
