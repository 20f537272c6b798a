/*
 * Shows a fixed-size, read-only dialog that summarises license data. The constructor fills each
 * field once, from a license object plus the server address and web app values the caller passes.
 * Write-only properties let a caller replace the caption, item labels, button text and group
 * titles afterwards. The OK button closes the dialog with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Presenters.Core;
using System.Windows.Forms;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class LicenseInformationView : XtraForm 
    {
        #region Constructors
        public LicenseInformationView(Dratara.Infrastructure.Licensing.LicenseInfo licenseInfo, string licensingServerAddress, bool webAppEnable, string webAppExpirationDate)
        {
            this.InitializeComponent();

            // Extended takes precedence over subscription or trial, so a license flagged as both
            // shows "Extended"; anything else shows "Standard".
            txtLicenseType.Text = licenseInfo.IsExtendedLicense ? "Extended" : 
                (licenseInfo.IsSubscriptionOrTrialLicense ? GetSubscriptionOrTrialLicenseDesc(licenseInfo) : "Standard");

            txtLicensingServerAddress.Text = licensingServerAddress;

            txtDealerInfo.Text = licenseInfo.DealerInfo1;

            txtOwnerInfo.Text = licenseInfo.RegisteredForExtended;

            this.checkWebAppEnable.Checked = webAppEnable;
            this.txtWebAppDateExpiration.Text = webAppExpirationDate;
        }

        /// <summary>
        /// Gets the subscription or trial license desc.
        /// </summary>
        /// <param name="info">The info.</param>
        private string GetSubscriptionOrTrialLicenseDesc(Dratara.Infrastructure.Licensing.LicenseInfo info)
        {
            string name = info.IsSubscriptionLicense ? CommonTextLocalization.SubscriptionLicenseText : CommonTextLocalization.TrialLicenseText;
            // The date uses the current culture's short-date pattern "d"; with no expiration date
            // the null concatenates as empty, leaving the parentheses with nothing after the
            // colon.
            return name + " (" + CommonTextLocalization.ExpirationDateText + ": " + (info.ExpirationDate.HasValue ? info.ExpirationDate.Value.ToString("d") : null) + ")";
        }
        #endregion

        #region Properties

        public string FormCaption
        {
            set { this.Text = value; }
        }

        public string LabelLicenseType
        {
            // Each label setter appends a colon, so callers pass bare text: "Owner" displays as
            // "Owner:".
            set { itemLicenseType.Text = value + ":"; }
        }

        public string LabelLicensingServerAddress
        {
            set { itemLicensingServerAddress.Text = value + ":"; }
        }

        public string LabelDealerInfo
        {
            set { itemDealerInfo.Text = value + ":"; }
        }

        public string LabelOwnerInfo
        {
            set { itemOwnerInfo.Text = value + ":"; }
        }

        public string LabelWebAppEnable
        {
            set { itemWebAppEnable.Text = value + ":"; }
        }

        public string LabelWebAppDateExpiration
        {
            set { itemWebAppDateExpiration.Text = value + ":"; }
        }

        public string ButtonOkText
        {
            set { btnOK.Text = value; }
        }

        public string GroupGeneral
        {
            set { groupGeneral.Text = value; }
        }

        public string GroupWebApp
        {
            set { groupWebApp.Text = value; }
        }

        #endregion        
    }
}
