namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// Codes of the standard commands of a list's toolbar and menu (values of
    /// Dratara.Application.Commands.ApplicationCommand); CloseModal closes a modal list.
    /// </summary>
    public enum CommandMenuStandard : short
    {
        Refresh = 1,
        Add = 2,
        Edit = 4,
        Delete = 5,
        CloseModal = 9
    }
}
