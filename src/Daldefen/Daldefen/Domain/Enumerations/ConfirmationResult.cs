/*
 * Lists the answers to a confirmation prompt, including the answers that apply to all.
 */
namespace Dratara.Daldefen.Domain.Enumerations
{
    public enum ConfirmationResult
    {
        Yes,
        YesToAll,
        No,
        NoToAll
    }
}
