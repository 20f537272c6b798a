namespace Dratara.Daldefen.Domain.Enumerations
{
    /// <summary>
    /// The name of an acceptance status that requests and overtimes store beside its value.
    /// </summary>
    public static class AcceptanceStatusTypeExtensions
    {
        public static string DisplayName(this AcceptanceStatusType status)
        {
            switch (status)
            {
                case AcceptanceStatusType.Pending:
                    return "Oczekuje";
                case AcceptanceStatusType.Accepted:
                    return "Zaakceptowany";
                case AcceptanceStatusType.PartialAccepted:
                    return "Przekształcony";
                case AcceptanceStatusType.Rejected:
                    return "Odrzucony";
                default:
                    return string.Empty;
            }
        }
    }
}
