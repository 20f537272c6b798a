namespace Dratara.Presentation.WindowsForms.Controls.Extensions
{
    /// <summary>
    /// Positions of the common items (and their images) on a list's toolbar and menu.
    /// </summary>
    public enum CommonItemImages
    {
        Add = 0,
        Edit = 1,
        Delete = 2
    }
}
