/*
 * Edits the e-mail delivery settings of an automatic report: an image combo picks the SMTP account
 * and an embedded group-and-person selector picks the recipients. The host loads the choices with
 * FillSmtpAccounts and FillGroupAndEmployeeSelector, then calls FillControls to show a saved
 * ReportAutomatic. FillControls looks the account up in the list that FillSmtpAccounts built, so
 * accounts must be loaded first. GetParameters reads the controls back into a flat list of named
 * parameters. The two text setters let the host set the group and label captions.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Panel for e-mail delivery: picks the mail account and the employees or groups that receive
    /// the report.
    /// </summary>
    public class SendByEmailReportAutomaticDataTransferParametersEditControl : BaseReportAutomaticDataTransferParametersEditControl
    {
        /// <summary>
        /// Holds the same items added to the combo, in the same order, so FillControls can map a
        /// saved account ID to a combo index.
        /// </summary>
        private IList<ListItem> _smtpAccounts;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        internal DevExpress.XtraEditors.ImageComboBoxEdit cmbAccountSmtp;
        private LayoutControlItem itemAccountSmtp;
        private GroupAndPersonSelectorControl groupAndPersonSelectorControl;
        private LayoutControlGroup groupToWhom;
        private LayoutControlItem layoutControlItem1;
        private System.ComponentModel.IContainer components = null;

        public SendByEmailReportAutomaticDataTransferParametersEditControl()
        {
            InitializeComponent();
            // Caption the combo shows while no account is selected.
            cmbAccountSmtp.Properties.NullText = CommonTextLocalization.NoneText;
        }

        public void FillSmtpAccounts(IList<Dratara.Domain.Common.Entities.SmtpSetting> smtpAccounts)
        {
            // When the list has no items, _smtpAccounts keeps its earlier value, which is null if
            // it was never filled. FillControls then selects no account.
            if (smtpAccounts.Empty()) return;

            // The item Value is the account ID as a string. FillControls finds the saved account
            // by comparing that string, so both sides must format the ID the same way.
            _smtpAccounts = smtpAccounts.Select(smtpAccount => ListItem.CreateNew(smtpAccount.ID, smtpAccount.ID.ToString(),
                smtpAccount.Name, smtpAccount.ID.ToString(), string.Empty, "")).ToList();
            // Clearing first means a repeated call replaces the combo items instead of appending
            // duplicates.
            cmbAccountSmtp.Properties.Items.Clear();
            cmbAccountSmtp.AddItemsFromListItems(_smtpAccounts, typeof(byte));
        }

        public string GroupToWhomText
        {
            set => groupToWhom.Text = value;
        }

        public string LabelSmtpAccountText
        {
            set => itemAccountSmtp.Text = value;
        }

        public override void FillControls(ReportAutomatic reportAutomatic)
        {
            // Recipients are restored from the saved mode and ID list, independent of the account
            // lookup below.
            groupAndPersonSelectorControl.SetDefaultValues(reportAutomatic.ToWhom, reportAutomatic.ToWhomIds);
            // If no account matches, the combo keeps whatever it showed before.
            var selectedSmtpAccount = _smtpAccounts?.FirstOrDefault(t => t.Value == reportAutomatic.SmtpAccountID.ToString());
            // Uses the list index as the combo index, so the combo items must be in the same order
            // as _smtpAccounts.
            if (selectedSmtpAccount != null) cmbAccountSmtp.SelectedIndex = _smtpAccounts.IndexOf(selectedSmtpAccount);
        }

        public void FillGroupAndEmployeeSelector(IList<Employee> employees, IList<Group> groups)
        {
            groupAndPersonSelectorControl.SetData(employees, groups);
        }

        public override IList<ReportAutomaticParameter> GetParameters()
        {
            // Parameters come out in a fixed order: the account, then the recipient mode, then one
            // entry per selected ID. For account 3 with IDs 5 and 7 the list has four entries:
            // account "3", the mode, then "5" and "7" under the same ToWhomIds name.
            var parameters = new List<ReportAutomaticParameter>
                {new ReportAutomaticParameter {Name = "DataTransferSendByEmailSmtpAccount", Value = SmtpAccount.ToString()}};
            return parameters.Concat(GetParametersToWhomAndIds()).ToList();
        }

        public override byte EmailToEmployeeOrGroup => (byte) groupAndPersonSelectorControl.RadioGroupWho;

        /// <summary>
        /// Reads whatever the selected combo item stores as its value and converts it with
        /// ToIntValue.
        /// </summary>
        private int SmtpAccount => cmbAccountSmtp.EditValue.ToIntValue();

        private IList<ReportAutomaticParameter> GetParametersToWhomAndIds()
        {
            var parameters = new List<ReportAutomaticParameter>
                {ReportAutomaticParameter.CreateNew("DataTransferSendByEmailToWhom",  groupAndPersonSelectorControl.RadioGroupWho.ToString())};
            // With no selected IDs, only the mode parameter is returned.
            if (groupAndPersonSelectorControl.SelectedObjectsId.Empty())
                return parameters;
            // Every ID gets its own parameter with the same name, so anything reading them must
            // collect all repeated entries.
            var toWhomIds = groupAndPersonSelectorControl.SelectedObjectsId.Select(whoId =>
                ReportAutomaticParameter.CreateNew("DataTransferSendByEmailToWhomIds", whoId.ToString())).ToList();
            return parameters.Concat(toWhomIds).ToList();
        }

        /// <summary>
        /// Only the designer container is disposed here. Child controls are released through the
        /// base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. The combo's Tag equals the account parameter name used in
        /// GetParameters.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            groupAndPersonSelectorControl = new GroupAndPersonSelectorControl();
            cmbAccountSmtp = new DevExpress.XtraEditors.ImageComboBoxEdit();
            Root = new LayoutControlGroup();
            itemAccountSmtp = new LayoutControlItem();
            groupToWhom = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) cmbAccountSmtp.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize) Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize) itemAccountSmtp).BeginInit();
            ((System.ComponentModel.ISupportInitialize) groupToWhom).BeginInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(groupAndPersonSelectorControl);
            layoutControl1.Controls.Add(cmbAccountSmtp);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(412, 310);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupAndPersonSelectorControl
            // 
            groupAndPersonSelectorControl.Location = new System.Drawing.Point(35, 105);
            groupAndPersonSelectorControl.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            groupAndPersonSelectorControl.Name = "groupAndPersonSelectorControl";
            groupAndPersonSelectorControl.Size = new System.Drawing.Size(342, 170);
            groupAndPersonSelectorControl.TabIndex = 5;
            // 
            // cmbAccountSmtp
            // 
            cmbAccountSmtp.Location = new System.Drawing.Point(164, 21);
            cmbAccountSmtp.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            cmbAccountSmtp.Name = "cmbAccountSmtp";
            cmbAccountSmtp.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            cmbAccountSmtp.Size = new System.Drawing.Size(227, 26);
            cmbAccountSmtp.StyleController = layoutControl1;
            cmbAccountSmtp.TabIndex = 4;
            cmbAccountSmtp.Tag = "DataTransferSendByEmailSmtpAccount";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {itemAccountSmtp, groupToWhom});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(412, 310);
            Root.TextVisible = false;
            // 
            // itemAccountSmtp
            // 
            itemAccountSmtp.Control = cmbAccountSmtp;
            itemAccountSmtp.Location = new System.Drawing.Point(0, 0);
            itemAccountSmtp.Name = "itemAccountSmtp";
            itemAccountSmtp.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            itemAccountSmtp.Size = new System.Drawing.Size(382, 38);
            // 
            // groupToWhom
            // 
            groupToWhom.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1});
            groupToWhom.Location = new System.Drawing.Point(0, 38);
            groupToWhom.Name = "groupToWhom";
            groupToWhom.Size = new System.Drawing.Size(382, 242);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupAndPersonSelectorControl;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(348, 176);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // SendByEmailReportAutomaticDataTransferParametersEditControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            Name = "SendByEmailReportAutomaticDataTransferParametersEditControl";
            Size = new System.Drawing.Size(412, 310);
            ((System.ComponentModel.ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) cmbAccountSmtp.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize) Root).EndInit();
            ((System.ComponentModel.ISupportInitialize) itemAccountSmtp).EndInit();
            ((System.ComponentModel.ISupportInitialize) groupToWhom).EndInit();
            ((System.ComponentModel.ISupportInitialize) layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
