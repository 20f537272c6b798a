namespace Dratara.Presentation.Utils.Helpers
{
    /// <summary>
    /// Values of an entity's State that the list views show in the notification column.
    /// </summary>
    public static class EntityState
    {
        public const int Unchanged = 0;

        /// <summary>The entity was deleted by another user.</summary>
        public const int ItemDeleted = 4;

        public const int Deleted = ItemDeleted;
    }
}
