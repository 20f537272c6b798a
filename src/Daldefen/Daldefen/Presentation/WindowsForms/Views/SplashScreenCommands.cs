namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Provides information about the available splash screen commands.
    /// </summary>
    public enum SplashScreenCommands
    {
        /// <summary>
        /// Requests to change splash screen information text.
        /// </summary>
        ChangeInfoText,

        /// <summary>
        /// Requests to change the version text; the name is spelled this way, so callers must match
        /// it.
        /// </summary>
        ChangeProductVarsionText,
        ChangeConfigurationFormatVersionText,
        /// <summary>
        /// Requests to change the product information text.
        /// </summary>
        ChangeProductInfoText,
        ChangeRegisteredForText
    }
}
