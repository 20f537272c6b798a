namespace Dratara.Daldefen.Domain.Constants
{
    /// <summary>Column indices of the operator activity log list.</summary>
    public enum OperatorActivityLogColumnIndices
    {
        Timestamp = 1,
        OperatorID = 2,
        Hostname = 3,
        CommandCode = 4,
        ObjectCode = 5,
        ObjectID = 6,
        Description = 7
    }
}
