namespace Dratara.Presentation.Utils.Constants
{
    /// <summary>
    /// Codes of commands that change how the standard add/edit/delete commands behave.
    /// </summary>
    public static class CrudCommonCommands
    {
        /// <summary>The view decides itself whether its entities can be deleted.</summary>
        public const short OverrideDelete = 105;
    }
}
