/*
 * Based on short to match Command.Code. The explicit values are not contiguous, so no range can be
 * assumed.
 */
namespace Dratara.Domain.Security.Enumerations
{
    /// <summary>Codes of the standard commands.</summary>
    public enum StandardCommands : short
    {
        CommandClose = 1,
        CommandReports = 7,
        DetailsControlNew = 3,
        DetailsControlRefresh = 4,
        PasswordChange = 5
    }
}
