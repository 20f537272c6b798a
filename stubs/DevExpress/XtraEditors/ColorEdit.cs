// Stand-in for DevExpress.XtraEditors.ColorEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A colour editor: a swatch and a button that opens the colour dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        private readonly Panel _swatch;

        public ColorEdit()
        {
            _swatch = new Panel { Dock = DockStyle.Left, Width = 24, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(_swatch);
            _swatch.Click += (s, e) => ShowPopup();
            UpdateInner();
        }

        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;

        public Color Color
        {
            get => EditValue is int argb ? Color.FromArgb(argb) : EditValue is Color color ? color : Properties.NullColor;
            set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();

        protected override void ShowValue()
        {
            base.ShowValue();
            TextBox.ReadOnly = true;
            if (_swatch != null)
            {
                _swatch.BackColor = Color.IsEmpty ? SystemColors.Window : Color;
            }
        }

        protected override void DoShowPopup()
        {
            // Opens the standard Windows colour dialog here. DevExpress's ColorEdit instead drops
            // down its own popup with colour palettes.
            using (var dialog = new ColorDialog { Color = Color.IsEmpty ? Color.White : Color, FullOpen = true })
            {
                var ok = dialog.ShowDialog(FindForm()) == DialogResult.OK;
                IsPopupOpen = true;
                if (ok)
                {
                    Color = dialog.Color;
                }
                DoClosePopup(ok ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            }
        }
    }
}
