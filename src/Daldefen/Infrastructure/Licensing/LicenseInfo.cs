using System;

namespace Dratara.Infrastructure.Licensing
{
    /// <summary>
    /// The licence granted by the licensing server, as shown in the licence information window.
    /// </summary>
    public class LicenseInfo
    {
        public bool IsExtendedLicense { get; set; }

        public bool IsSubscriptionLicense { get; set; }

        public bool IsTrialLicense { get; set; }

        public bool IsSubscriptionOrTrialLicense => IsSubscriptionLicense || IsTrialLicense;

        /// <summary>
        /// End of a subscription or trial licence; null for a licence without an end.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }

        public string DealerInfo1 { get; set; }

        /// <summary>
        /// The owner an extended licence is registered for.
        /// </summary>
        public string RegisteredForExtended { get; set; }
    }
}
