// Stand-in for DevExpress.XtraEditors.PopupContainerEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor whose drop-down is a PopupContainerControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        private ToolStripDropDown _dropDown;

        public event QueryResultValueEventHandler QueryResultValue;

        public event QueryDisplayTextEventHandler QueryPopupDisplayText;

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();

        public override string GetDisplayText()
        {
            var text = base.GetDisplayText();
            if (QueryPopupDisplayText != null)
            {
                var args = new QueryDisplayTextEventArgs(EditValue, text);
                QueryPopupDisplayText(this, args);
                text = args.DisplayText;
            }
            return Properties.RaiseQueryDisplayText(this, EditValue, text);
        }

        protected override void ShowValue()
        {
            base.ShowValue();
            // Typed only where a RegEx edit mask says what may be typed (the terminal's IP address).
            TextBox.ReadOnly = Properties.ReadOnly || Properties.Mask.MaskType != Mask.MaskType.RegEx;
        }

        protected override void DoShowPopup()
        {
            var control = Properties.PopupControl;
            if (control == null)
            {
                return;
            }
            control.OwnerEdit = this;
            control.Visible = true;
            control.Location = Point.Empty; // the drop-down shows it from its corner, not at its designer place in the form
            var min = Properties.PopupFormMinSize;
            var size = control.Size = new Size(System.Math.Max(control.Width, min.Width), System.Math.Max(control.Height, min.Height));
            // Hosts the panel in a Windows Forms ToolStripDropDown opened just below the editor;
            // its closing, such as an outer click when AutoClose is on, goes through DoClosePopup
            // in Normal mode. DevExpress shows the panel in a popup form of its own.
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = Properties.CloseOnOuterMouseClick };
            _dropDown.Items.Add(new ToolStripControlHost(control) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = size });
            _dropDown.Closed += (s, e) =>
            {
                if (IsPopupOpen)
                {
                    DoClosePopup(PopupCloseMode.Normal);
                }
            };
            _dropDown.Show(this, new Point(0, Height));
        }

        protected override void DoClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen)
            {
                return;
            }
            IsPopupOpen = false;
            var dropDown = _dropDown;
            _dropDown = null;
            object value = EditValue;
            if (mode != PopupCloseMode.Cancel)
            {
                var args = new QueryResultValueEventArgs { Value = value };
                QueryResultValue?.Invoke(this, args);
                value = Properties.RaiseQueryResultValue(this, args.Value);
            }
            RaiseClosed(mode, value);
            if (dropDown != null && dropDown.Visible)
            {
                dropDown.Close();
            }
            UpdateInner();
        }
    }
}
