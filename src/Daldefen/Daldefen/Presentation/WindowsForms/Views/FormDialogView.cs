using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Shared part of the small dialogs: captioned editors one below another above OK and
    /// Cancel, which become commands for the presenter.
    /// </summary>
    public class FormDialogView : DialogView
    {
        protected LayoutControl layoutControl;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;

        public FormDialogView()
        {
            layoutControl = new LayoutControl { Name = "layoutControl", Dock = DockStyle.Fill };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right, Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            Controls.Add(layoutControl);
            Controls.Add(bottomBar);
            lblError.SendToBack();

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>Adds <paramref name="control"/> below the others, with its caption.</summary>
        protected void AddField(string caption, Control control)
        {
            var item = layoutControl.Root.AddItem(caption, control);
            item.TextVisible = !string.IsNullOrEmpty(caption);
        }

        /// <summary>Sizes the dialog to its fields once they are all added.</summary>
        protected void EndFields(int width)
        {
            layoutControl.Root.AddItem(new EmptySpaceItem());
            Size = new Size(width, 70 + 26 * (layoutControl.Root.Items.Count - 1));
        }
    }
}
