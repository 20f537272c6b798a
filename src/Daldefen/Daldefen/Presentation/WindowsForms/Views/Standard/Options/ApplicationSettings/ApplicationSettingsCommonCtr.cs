/*
 * Holds the common application settings: an SMTP settings combo box, a company code text box and
 * five check boxes, laid out in one group. A caller fills the combo box from a list of items, then
 * reads and writes each setting through a typed property backed by its editor. Write-only Label
 * properties set the captions from outside, and SetControlState turns all the inputs on or off
 * together.
 */
using System.Collections.Generic;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.ApplicationSettings
{
    public partial class ApplicationSettingsCommonCtr : DevExpress.XtraEditors.XtraUserControl
    {
        public ApplicationSettingsCommonCtr()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The items are added with typeof(int) as the value type, which matches the int that
        /// DefaultSmtpSettingsId writes into EditValue.
        /// </summary>
        public void FillSmtpSettings(IList<ListItem> smtpSettings)
        {
            cmbDefaultSmtpSettings.AddItemsFromListItems(smtpSettings, typeof(int), false);
        }

        /// <summary>
        /// Writes the same text box as the CompanyCode setter.
        /// </summary>
        public void FillCompanyCode(string companyName)
        {
            txtCompanyName.Text = companyName;
        }

        /// <summary>
        /// The SMTP combo box is switched through its layout item itemDefaultSmtpSettings rather
        /// than the editor itself, while the company code text box is switched directly.
        /// </summary>
        public void SetControlState(bool enabled)
        {
            chxCheckUpdatesBeforeStart.Enabled = enabled;
            chxWinterSummerTime.Enabled = enabled;
            chxCheckAbsenceLimit.Enabled = enabled;
            itemDefaultSmtpSettings.Enabled = enabled;
            chxRemoteWorkStatement.Enabled = enabled;
            txtCompanyName.Enabled = enabled;
            chxReportToExternalSystemsByExtId.Enabled = enabled;
        }

        public int DefaultSmtpSettingsId
        {
            // EditValue goes through ConversionHelper.ToIntValue with 0 as its second argument.
            get => ConversionHelper.ToIntValue(cmbDefaultSmtpSettings.EditValue, 0);
            set => cmbDefaultSmtpSettings.EditValue = value;
        }

        public bool CheckUpdatesBeforeStart
        {
            get => chxCheckUpdatesBeforeStart.Checked;
            set => chxCheckUpdatesBeforeStart.Checked = value;
        }

        public bool WinterSummerTimeVisible
        {
            // Returns true only for LayoutVisibility.Always, so any other visibility state reads
            // as false.
            get => layoutControlItemWinterSummerTime.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // false maps to LayoutVisibility.Never, which hides the whole layout item and its
            // check box.
            set => layoutControlItemWinterSummerTime.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public bool WinterSummerTime
        {
            get => chxWinterSummerTime.Checked;
            set => chxWinterSummerTime.Checked = value;
        }

        public bool CheckAbsenceLimit
        {
            get => chxCheckAbsenceLimit.Checked;
            set => chxCheckAbsenceLimit.Checked = value;
        }

        public bool CheckRemoteWorkStatements
        {
            get => chxRemoteWorkStatement.Checked;
            set => chxRemoteWorkStatement.Checked = value;
        }

        public bool ReportToExternalSystemsByExtId
        {
            get => chxReportToExternalSystemsByExtId.Checked;
            set => chxReportToExternalSystemsByExtId.Checked = value;
        }

        public string CompanyCode
        {
            get => txtCompanyName.Text;
            set => txtCompanyName.Text = value;
        }

        public string LabelWindow { set => Text = value; }

        public string LabelLayoutControlGroupCommonSettings { set => layoutControlGroupCommonSettings.Text = value; }

        public string LabelCheckUpdatesBeforeStart { set => chxCheckUpdatesBeforeStart.Text = value; }

        public string LabelWinterSummerTime { set => chxWinterSummerTime.Text = value; }

        public string LabelCheckAbsenceLimit { set => chxCheckAbsenceLimit.Text = value; }

        /// <summary>
        /// This and LabelCompanyCode set layout item captions, because those items show their text
        /// beside the editor; the other labels set check box captions.
        /// </summary>
        public string LabelDefaultSmtpSettings { set => itemDefaultSmtpSettings.Text = value; }

        public string LabelCompanyCode { set => labelCompanyCode.Text = value; }

        public string LabelCheckRemoteWorkStatements { set => chxRemoteWorkStatement.Text = value; }

        public string LabelReportsToExternalSystemByExternalID { set => chxReportToExternalSystemsByExtId.Text = value; }
    }
}
