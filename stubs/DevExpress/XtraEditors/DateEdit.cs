// Stand-in for DevExpress.XtraEditors.DateEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A date editor built on DateTimePicker; an empty value shows as unchecked.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private DateTimePicker _picker;
        private bool _pickerChecked;

        public DateEdit()
        {
            _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            _picker.ValueChanged += (s, e) => OnPickerChanged();
            // Ticking the check box changes no value: it is noticed after the click or key.
            _picker.MouseUp += (s, e) => OnPickerCheckedChanged();
            _picker.KeyUp += (s, e) => OnPickerCheckedChanged();
            _picker.KeyDown += (s, e) => OnKeyDown(e);
            // Mono's picker ignores a typed separator, so every digit of 01.12.2026 went to the day: a separator
            // that the picker shows moves to the next part by the picker's own Right arrow handling.
            _picker.KeyPress += (s, e) =>
            {
                if (!char.IsLetterOrDigit(e.KeyChar) && _picker.Text.IndexOf(e.KeyChar) >= 0)
                {
                    typeof(DateTimePicker).GetMethod("KeyDownHandler", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(_picker, new object[] { _picker, new KeyEventArgs(Keys.Right) });
                }
            };
            Controls.Add(_picker);
            _picker.BringToFront();
            InnerControl.Visible = false;
            UpdateInner();
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue;
            set => EditValue = value;
        }

        public DateTimeOffset DateTimeOffset
        {
            get => new DateTimeOffset(DateTime);
            set => EditValue = value.DateTime;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        protected override bool IsButtonShown(EditorButton button) => button.Visible && !IsDropDownKind(button);

        protected override void ShowValue()
        {
            if (_picker == null)
            {
                return;
            }
            var pattern = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (pattern?.Length == 1 && "dDfFgGtT".IndexOf(pattern[0]) >= 0)
            {
                pattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(pattern[0])[0];
            }
            if (!string.IsNullOrEmpty(pattern) && pattern.Length > 1)
            {
                _picker.Format = DateTimePickerFormat.Custom;
                _picker.CustomFormat = pattern;
            }
            var value = EditValue is DateTime date ? date : EditValue is DateTimeOffset offset ? offset.DateTime : (DateTime?)null;
            if (value.HasValue && value.Value >= _picker.MinDate && value.Value <= _picker.MaxDate)
            {
                _picker.Value = value.Value;
                _picker.Checked = true;
            }
            else
            {
                _picker.Checked = false;
            }
            _pickerChecked = _picker.Checked;
            _picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
        }

        private void OnPickerCheckedChanged()
        {
            if (_picker.Checked != _pickerChecked)
            {
                OnPickerChanged();
            }
        }

        /// <summary>
        /// A picker that shows the time gives the edited time; one that shows only the date keeps
        /// the time of the value it edits.
        /// </summary>
        private void OnPickerChanged()
        {
            _pickerChecked = _picker.Checked;
            if (Updating)
            {
                return;
            }
            var showsTime = _picker.Format == DateTimePickerFormat.Time || (_picker.Format == DateTimePickerFormat.Custom && (_picker.CustomFormat ?? string.Empty).IndexOfAny(new[] { 'H', 'h', 'm' }) >= 0);
            var date = showsTime ? _picker.Value : _picker.Value.Date.Add(EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero);
            UserChanged(_picker.Checked ? (object)date : null);
        }

        protected override void DoShowPopup() => _picker.Focus();

        /// <summary>
        /// A disabled editor shows greyed, as the other editors do; Mono's picker draws alike enabled
        /// or not, so the time range selector's Od/Do, disabled while Miesiąc is checked, looked editable.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            _picker.BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
            _picker.ForeColor = Enabled ? SystemColors.WindowText : SystemColors.GrayText;
        }

        /// <summary>The display format set after construction reaches the picker when it is shown.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateInner();
        }
    }
}
