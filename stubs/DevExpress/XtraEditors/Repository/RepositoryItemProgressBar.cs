// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemProgressBar of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }

        public int Maximum { get; set; } = 100;

        public bool ShowTitle { get; set; }

        public string NullText { get; set; }

        public bool PercentView { get; set; } = true;

        public override BaseEdit CreateEditor() => new ProgressBarControl();

        public override string GetDisplayText(FormatInfo format, object editValue) => editValue == null ? NullText ?? string.Empty : editValue + (PercentView ? "%" : string.Empty);
    }
}
