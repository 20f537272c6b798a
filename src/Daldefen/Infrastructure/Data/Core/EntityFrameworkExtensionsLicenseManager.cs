namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// Registers the licence of the data-access extension library the data layer links.
    /// </summary>
    public static class EntityFrameworkExtensionsLicenseManager
    {
        /// <summary>
        /// Here the data services run on Npgsql and Dapper, which need no licence, and no
        /// licensed extension library is linked; so there is nothing to register and no key is
        /// held.
        /// </summary>
        public static void AddLicense()
        {
        }
    }
}
