// Stand-in for DevExpress.XtraEditors.TimeEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A time editor: the time as text with up-down buttons; typing sets it, the arrow keys, the
    /// wheel and the buttons step the hour or, with the caret after the colon, the minute.
    /// </summary>
    public class TimeEdit : BaseSpinEdit
    {
        private TimeBox _box;

        public TimeEdit()
        {
            _box = new TimeBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Spin = Spin };
            _box.TextChanged += (s, e) =>
            {
                if (!Updating && TimeSpan.TryParse(_box.Text, out var time) && time >= TimeSpan.Zero && time.Days == 0)
                {
                    SetTime(time);
                }
            };
            _box.Leave += (s, e) => UpdateInner();
            _box.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_box);
            _box.BringToFront();
            InnerControl.Visible = false;
            UpdateInner();
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        public DateTime Time
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue.Add(ValueTime);
            set => EditValue = value;
        }

        public TimeSpan TimeSpan
        {
            get => Time.TimeOfDay;
            set => EditValue = DateTime.MinValue.Add(value);
        }

        /// <summary>The time of a TimeSpan value, or of another value written as a time ("06:00").</summary>
        private TimeSpan ValueTime => EditValue is TimeSpan span ? span
            : EditValue != null && TimeSpan.TryParse(EditValue.ToString(), out var parsed) ? parsed : TimeSpan.Zero;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();

        /// <summary>
        /// The up-down buttons stand in for the editor's spin or drop-down button and show only
        /// with one; the other buttons dock beside the time, not over it.
        /// </summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (_box == null)
            {
                return;
            }
            _box.BringToFront();
            var spin = Properties.Buttons.Cast<EditorButton>().Any(button => button.Visible && IsDropDownKind(button));
            foreach (Control part in _box.Controls)
            {
                part.Visible = part is TextBox || spin;
            }
        }

        protected override void ShowValue()
        {
            if (_box == null)
            {
                return;
            }
            var mask = Properties.Mask.EditMask;
            var time = EditValue is DateTime date ? date.TimeOfDay : ValueTime;
            _box.Text = DateTime.Today.Add(new TimeSpan(time.Hours, time.Minutes, time.Seconds)).ToString(string.IsNullOrEmpty(mask) || mask.Length < 2 ? "HH:mm" : mask);
            _box.ReadOnly = Properties.ReadOnly;
            _box.Enabled = Properties.Enabled;
        }

        private void SetTime(TimeSpan time)
        {
            if (EditValue is TimeSpan)
            {
                UserChanged(time);
            }
            else
            {
                var baseDate = EditValue is DateTime old ? old.Date : DateTime.MinValue.Date;
                UserChanged(baseDate.Add(time));
            }
        }

        private void Spin(int step)
        {
            if (_box.ReadOnly)
            {
                return;
            }
            var text = _box.Controls.OfType<TextBox>().First();
            var caret = text.SelectionStart;
            var colon = _box.Text.IndexOf(':');
            var time = (EditValue is DateTime date ? date.TimeOfDay : ValueTime) + TimeSpan.FromMinutes(colon >= 0 && caret > colon ? step : step * 60);
            SetTime(TimeSpan.FromTicks((time.Ticks % TimeSpan.TicksPerDay + TimeSpan.TicksPerDay) % TimeSpan.TicksPerDay));
            UpdateInner();
            text.Select(caret, 0);
        }

        private sealed class TimeBox : UpDownBase
        {
            public Action<int> Spin { get; set; }

            public override void UpButton() => Spin(1);

            public override void DownButton() => Spin(-1);

            protected override void UpdateEditText()
            {
            }
        }
    }
}
