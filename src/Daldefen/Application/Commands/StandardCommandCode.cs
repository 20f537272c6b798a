namespace Dratara.Application.Commands
{
    /// <summary>
    /// Codes of a dialog's OK command and of the command that enables its controls.
    /// </summary>
    public enum StandardCommandCode : short
    {
        Ok = CommandCodes.OK,
        Enable = 18
    }
}
