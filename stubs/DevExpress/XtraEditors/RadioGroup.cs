// Stand-in for DevExpress.XtraEditors.RadioGroup of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A group of radio buttons; the edit value is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        public event EventHandler SelectedIndexChanged;

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        protected TableLayoutPanel Panel => (TableLayoutPanel)InnerControl;

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        /// <summary>The chosen item's caption; a text that is no item's value (the pages' caption) keeps the choice.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (Properties.Items.GetItemIndexByValue(value) >= 0)
                {
                    base.Text = value;
                }
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();

        protected override Control CreateInnerControl() => new TableLayoutPanel { BackColor = Color.Transparent };

        protected override void ShowValue()
        {
            Panel.SuspendLayout();
            Panel.Controls.Clear();
            var count = Properties.Items.Count;
            var columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            var rows = Math.Max(1, (count + columns - 1) / columns);
            Panel.ColumnCount = columns;
            Panel.RowCount = rows;
            Panel.ColumnStyles.Clear();
            Panel.RowStyles.Clear();
            for (var c = 0; c < columns; c++)
            {
                Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            }
            for (var r = 0; r < rows; r++)
            {
                Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            }
            var selected = SelectedIndex;
            for (var i = 0; i < count; i++)
            {
                var item = Properties.Items[i];
                var radio = new RadioButton { Text = item.Description, Checked = i == selected, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = false, Dock = DockStyle.Fill, Margin = Padding.Empty, Tag = i, Visible = item.Visible };
                radio.CheckedChanged += (s, e) =>
                {
                    var button = (RadioButton)s;
                    if (button.Checked && !Updating)
                    {
                        UserChanged(Properties.Items[(int)button.Tag].Value);
                    }
                };
                Panel.Controls.Add(radio, i % columns, i / columns);
            }
            Panel.ResumeLayout();
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
