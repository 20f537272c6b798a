namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of the assign commands that assign views and assigned lists share.
    /// </summary>
    public enum SharedCommands : short
    {
        Assign = 19,
        RemoveAssign = 20,
        ActivateView = 21
    }
}
