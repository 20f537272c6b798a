namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The program's access to its licence, held by a licensing server.
    /// </summary>
    public interface ILicensingService
    {
        string ServiceAddress { get; }

        /// <summary>
        /// The licence the server grants this program; null when it grants none or can't be
        /// reached.
        /// </summary>
        LicenseInfo GetLicenseInfo();

        /// <summary>
        /// Sends the order of a trial licence; false when the server refuses it or can't be
        /// reached. No licence comes with it.
        /// </summary>
        bool OrderTrialLicense(string orderText);

        /// <summary>
        /// Why the last request was refused: the server's reply, or why it couldn't be reached.
        /// </summary>
        string RefusalReason { get; }
    }
}
