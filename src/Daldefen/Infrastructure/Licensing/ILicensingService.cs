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
    }
}
