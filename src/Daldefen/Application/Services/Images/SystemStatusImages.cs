namespace Dratara.Application.Services.Images
{
    /// <summary>
    /// Status icons; the names are those the views use.
    /// </summary>
    public enum SystemStatusImages
    {
        ActiveSatusImage16x16,
        InnactiveSatusImage16x16,
        ErrorSatusImage16x16,
        StatusInformation,
        StatusWarning,
        StatusError,
        Play,
        Stop,
        ok,
        exclamation,
        delete
    }
}
