// Stand-in for DevExpress.XtraEditors.SpinEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A number editor built on NumericUpDown.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        private SpinBox _spin;

        public SpinEdit()
        {
            _spin = new SpinBox { Dock = DockStyle.Fill, Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = BorderStyle.FixedSingle };
            _spin.ValueChanged += (s, e) =>
            {
                if (!Updating)
                {
                    UserChanged(_spin.Value);
                }
            };
            _spin.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_spin);
            _spin.BringToFront();
            InnerControl.Visible = false;
            EditValue = 0m;
            UpdateInner();
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            set => EditValue = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is string text ? (decimal.TryParse(text, out var number) ? (object)number : null) : value;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        /// <summary>
        /// The number stays left to right and left-aligned: Mono's NumericUpDown draws no text
        /// when right-to-left or right-aligned (the event types' code box stayed blank).
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            _spin.RightToLeft = RightToLeft.No;
        }

        protected override void ShowValue()
        {
            if (_spin == null)
            {
                return;
            }
            var min = Properties.MinValue;
            var max = Properties.MaxValue;
            // Limits apply unless both are 0, or a RegEx mask governs the input (the terminal port: MaxValue 99, mask \d+).
            if ((min == 0 && max == 0) || Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx)
            {
                min = -1000000000m;
                max = 1000000000m;
            }
            _spin.Minimum = min;
            _spin.Maximum = max;
            _spin.Increment = Properties.Increment;
            _spin.DecimalPlaces = Properties.IsFloatValue ? DecimalPlacesOf(Properties.Mask.EditMask ?? Properties.DisplayFormat.FormatString) : 0;
            decimal value;
            try
            {
                value = EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException)
            {
                value = 0m;
            }
            _spin.Value = Math.Max(min, Math.Min(max, value));
            _spin.Text = _spin.Value.ToString("F" + _spin.DecimalPlaces, CultureInfo.CurrentCulture);
            _spin.ReadOnly = Properties.ReadOnly;
            _spin.Enabled = Properties.Enabled;
        }

        /// <summary>
        /// Mono's NumericUpDown takes the next text change for its own when it set a text that was
        /// already shown (the value just typed, or shown again), so the next single key typed over it
        /// was not read as a number: ChangingText ends with each text it sets.
        /// </summary>
        private class SpinBox : NumericUpDown
        {
            protected override void UpdateEditText()
            {
                base.UpdateEditText();
                ChangingText = false;
            }
        }

        private static int DecimalPlacesOf(string mask)
        {
            if (string.IsNullOrEmpty(mask))
            {
                return 0;
            }
            var dot = mask.IndexOf('.');
            if (dot >= 0)
            {
                return mask.Length - dot - 1;
            }
            if ((mask[0] == 'n' || mask[0] == 'N' || mask[0] == 'f' || mask[0] == 'F') && mask.Length > 1 && int.TryParse(mask.Substring(1), out var places))
            {
                return Math.Min(places, 10);
            }
            return 0;
        }
    }
}
