// Stand-in for DevExpress.XtraEditors.ListComboEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor that shows a list in a Windows Forms combo box.</summary>
    public abstract class ListComboEdit : PopupBaseEdit
    {
        protected ListComboEdit()
        {
            var combo = Combo;
            combo.SelectedIndexChanged += (s, e) => OnComboSelected();
            combo.TextChanged += (s, e) =>
            {
                if (!Updating && combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0)
                {
                    UserChanged(combo.Text);
                }
            };
            combo.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && combo.DropDownStyle == ComboBoxStyle.DropDownList && !Properties.ReadOnly && AllowClearByKey)
                {
                    EditValue = null;
                }
            };
            combo.DropDown += (s, e) => IsPopupOpen = true;
            combo.DropDownClosed += (s, e) => IsPopupOpen = false;
        }

        protected ComboBox Combo => (ComboBox)InnerControl;

        protected virtual bool AllowClearByKey => false;

        public new string Text
        {
            get => Combo.Text;
            set => EditValue = value;
        }

        public override string GetDisplayText() => base.GetDisplayText();

        /// <summary>
        /// Hosts a native Windows Forms ComboBox that Windows draws and drops down; the DevExpress
        /// combo editors instead draw their own edit box and show their list in a popup form of
        /// their own.
        /// </summary>
        protected override Control CreateInnerControl() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Standard, IntegralHeight = false, MaxDropDownItems = 12 };

        protected abstract void OnComboSelected();

        protected override void DoShowPopup()
        {
            if (!Combo.DroppedDown)
            {
                Combo.Focus();
                Combo.DroppedDown = true;
            }
        }

        protected override void DoClosePopup(PopupCloseMode mode)
        {
            Combo.DroppedDown = false;
            base.DoClosePopup(mode);
        }

        protected override void ApplyTextSettings()
        {
            Combo.Enabled = Properties.Enabled && !Properties.ReadOnly;
        }

        protected override bool IsButtonShown(EditorButton button) => button.Visible && !IsDropDownKind(button);
    }
}
