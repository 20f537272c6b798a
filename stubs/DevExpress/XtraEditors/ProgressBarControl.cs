// Stand-in for DevExpress.XtraEditors.ProgressBarControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();

        protected override Control CreateInnerControl() => new ProgressBar();

        public int Position
        {
            get => EditValue == null ? 0 : Convert.ToInt32(EditValue);
            set => EditValue = value;
        }

        protected override void ShowValue()
        {
            var bar = (ProgressBar)InnerControl;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Minimum + 1, Properties.Maximum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }
}
