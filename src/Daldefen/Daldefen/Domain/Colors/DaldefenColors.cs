/*
 * Picks a display colour from an acceptance status with a single stateless switch, so repeated
 * calls give the same result.
 */
using System.Drawing;
using Dratara.Daldefen.Domain.Enumerations;

namespace Dratara.Daldefen.Domain.Colors
{
    /// <summary>Background colours for the acceptance states of requests.</summary>
    public static class DaldefenColors
    {
        public static Color GetFor(AcceptanceStatusType status)
        {
            switch (status)
            {
                case AcceptanceStatusType.Pending:
                    return Color.FromArgb(255, 235, 156);
                case AcceptanceStatusType.Accepted:
                    return Color.FromArgb(198, 239, 206);
                case AcceptanceStatusType.PartialAccepted:
                    return Color.FromArgb(221, 235, 247);
                case AcceptanceStatusType.Rejected:
                // Rejected and Invalid fall through to the same colour.
                case AcceptanceStatusType.Invalid:
                    return Color.FromArgb(255, 199, 206);
                // Any other status value, including one added to the enum later, returns
                // Color.Empty instead of throwing an exception.
                default:
                    return Color.Empty;
            }
        }
    }
}
