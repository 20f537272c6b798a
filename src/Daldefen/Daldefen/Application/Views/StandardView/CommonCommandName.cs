namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Commands of the Daldefen assign and find dialogs.
    /// </summary>
    public enum CommonCommandName : short
    {
        OK = CommandCodes.OK,
        Assign = 220,
        Remove = 221
    }
}
