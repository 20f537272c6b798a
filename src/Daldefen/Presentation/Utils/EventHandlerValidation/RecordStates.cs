namespace Dratara.Presentation.Utils.EventHandlerValidation
{
    /// <summary>
    /// Values of an entity's State that the list views show in the notification column.
    /// </summary>
    public static class RecordStates
    {
        /// <summary>The row was deleted by another user (shown with the warning image).</summary>
        public const byte PresentationDeletedByAnotherUser = 4;
    }
}
