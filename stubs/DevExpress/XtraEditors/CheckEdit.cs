// Stand-in for DevExpress.XtraEditors.CheckEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box editor.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox.CheckedChanged += (s, e) =>
            {
                if (!Updating)
                {
                    UserChanged(CheckBox.CheckState == CheckState.Checked ? Properties.ValueChecked : CheckBox.CheckState == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked);
                }
            };
            EditValue = false;
        }

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        protected CheckBox CheckBox => (CheckBox)InnerControl;

        public bool Checked
        {
            get => Properties.IsChecked(EditValue);
            set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked;
        }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : EditValue == null || Equals(EditValue, Properties.ValueGrayed) && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            set => EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked;
        }

        public override string Text
        {
            get => Properties.Caption;
            set => Properties.Caption = value;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value;
        }

        public void Toggle() => Checked = !Checked;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        protected override Control CreateInnerControl() => new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };

        protected override void ShowValue()
        {
            CheckBox.Text = Properties.Caption;
            CheckBox.ThreeState = Properties.AllowGrayed;
            CheckBox.CheckState = Properties.IsChecked(EditValue) ? CheckState.Checked : (Properties.AllowGrayed && (EditValue == null || Equals(EditValue, Properties.ValueGrayed)) ? CheckState.Indeterminate : CheckState.Unchecked);
            CheckBox.AutoCheck = !Properties.ReadOnly;
            // In this stub a Center glyph alignment puts the check box at the left, while
            // DevExpress centers the box for Center.
            CheckBox.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                {
                    if (sibling != this && sibling is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
        }
    }
}
