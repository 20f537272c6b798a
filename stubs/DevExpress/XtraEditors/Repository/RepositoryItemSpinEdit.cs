// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        private decimal _minValue;
        private decimal _maxValue;

        public decimal MinValue
        {
            get => _minValue;
            set { _minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get => _maxValue;
            set { _maxValue = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue { get; set; } = true;

        public decimal Increment { get; set; } = 1;

        public SpinStyles SpinStyle { get; set; }

        public bool AllowMouseWheel { get; set; } = true;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public override BaseEdit CreateEditor() => new SpinEdit();
    }
}
