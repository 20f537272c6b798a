namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Commands of the overtime type views.
    /// </summary>
    public enum OvertimeTypeManagementStandardViewCommands : short
    {
        TestCommand = CommandCodes.Test
    }
}
