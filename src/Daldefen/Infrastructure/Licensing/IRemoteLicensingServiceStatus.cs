namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// A licensing service that runs on a server and can be asked whether it answers.
    /// </summary>
    public interface IRemoteLicensingServiceStatus
    {
        LicensingServiceStatus GetCurrentServiceStatus();
    }
}
