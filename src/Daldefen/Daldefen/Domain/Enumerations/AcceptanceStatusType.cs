/*
 * Lists acceptance states from zero; Undefined is an alias sharing None's value.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum AcceptanceStatusType
    {
        None,
        Undefined = None,
        Pending,
        Accepted,
        PartialAccepted,
        Rejected,
        Invalid
    }
}
