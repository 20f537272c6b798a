using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.CalendarDayType
{
    /// <summary>
    /// Time editors ("HH:mm") of the day type work time controls, laid out one a row, and their
    /// TimeValue.
    /// </summary>
    internal static class CalendarDayTypeTimeEdits
    {
        public static TimeEdit Create(string name, string propertyName)
        {
            var edit = new TimeEdit { Name = name, Tag = propertyName, EditValue = null };
            edit.Properties.Mask.EditMask = "HH:mm";
            edit.Properties.Mask.UseMaskAsDisplayFormat = true;
            return edit;
        }

        public static LayoutControl Layout(UserControl owner)
        {
            var layout = new LayoutControl { Name = "layoutControl1", Dock = DockStyle.Fill, AllowCustomization = false };
            layout.Root.GroupBordersVisible = false;
            layout.Root.TextVisible = false;
            owner.Controls.Add(layout);
            return layout;
        }

        public static LayoutControlItem AddItem(LayoutControl layout, Control edit, string text, int row)
        {
            layout.Controls.Add(edit);
            var item = new LayoutControlItem { Name = "item" + edit.Name, Control = edit, Text = text, Location = new Point(0, row * 24), Size = new Size(320, 24) };
            layout.Root.Items.Add(item);
            return item;
        }

        /// <summary>The time of day in the editor; an empty editor gives null.</summary>
        public static TimeValue Get(TimeEdit edit)
        {
            return edit.EditValue == null ? null : TimeValue.FromTimeSpan(edit.Time.TimeOfDay);
        }

        public static void Set(TimeEdit edit, TimeValue value)
        {
            edit.EditValue = value == null ? (object)null : value.ToTimeSpan();
        }
    }
}
