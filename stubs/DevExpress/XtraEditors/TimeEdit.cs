// Stand-in for DevExpress.XtraEditors.TimeEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A time editor built on DateTimePicker with up-down buttons.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        private DateTimePicker _picker;

        public TimeEdit()
        {
            _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };
            _picker.ValueChanged += (s, e) =>
            {
                if (!Updating)
                {
                    var time = new TimeSpan(_picker.Value.Hour, _picker.Value.Minute, _picker.Value.Second);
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
            };
            _picker.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(_picker);
            _picker.BringToFront();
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

        protected override void ShowValue()
        {
            if (_picker == null)
            {
                return;
            }
            var mask = Properties.Mask.EditMask;
            _picker.CustomFormat = string.IsNullOrEmpty(mask) || mask.Length < 2 ? "HH:mm" : mask;
            var time = EditValue is DateTime date ? date.TimeOfDay : ValueTime;
            _picker.Value = DateTime.Today.Add(new TimeSpan(time.Hours, time.Minutes, time.Seconds));
            _picker.Enabled = Properties.Enabled && !Properties.ReadOnly;
        }
    }
}
