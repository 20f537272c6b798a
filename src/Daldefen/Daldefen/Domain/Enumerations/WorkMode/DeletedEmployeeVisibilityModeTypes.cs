/*
 * Defines two visibility states; Shown, Hide and InVisible are aliases of them.
 */
namespace Dratara.Daldefen.Domain.Enumerations.WorkMode
{
    public enum DeletedEmployeeVisibilityModeTypes
    {
        Visible,
        Shown = Visible,
        Hidden,
        Hide = Hidden,
        InVisible = Hidden
    }
}
