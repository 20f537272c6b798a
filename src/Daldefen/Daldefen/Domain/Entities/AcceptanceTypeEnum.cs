namespace Dratara.Daldefen.Domain.Entities
{
    /// <summary>Acceptance states of an employee absence day.</summary>
    public enum AcceptanceTypeEnum
    {
        Accepted = 0,
        WaitingForAccept = 1,
        Rejected = 2
    }
}
