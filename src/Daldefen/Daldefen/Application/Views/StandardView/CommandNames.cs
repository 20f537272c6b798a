namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Commands of the absence type dialogs.
    /// </summary>
    public enum CommandNames : short
    {
        SaveCommand = 240
    }
}
