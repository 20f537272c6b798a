/*
 * Provides the shared base of the dialogs that offer a list of names. The list box fills the
 * dialog above a bottom bar with OK and Cancel. FillControls loads the names and selects the
 * first, and SelectedName reads the choice back. OK and a double click on the list both run
 * OnOkCommand, so the presenter reads SelectedName in either case; Cancel runs OnCancelCommand.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Shared part of the dialogs that pick one name from a list: OK (or a double click) takes
    /// the selected name, Cancel leaves.
    /// </summary>
    public class SelectListDialogView : DialogView
    {
        protected ListBoxControl listBox;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;

        public SelectListDialogView()
        {
            listBox = new ListBoxControl { Name = "listBox", Dock = DockStyle.Fill };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right, Width = 90 };
            // Both buttons dock Right and Cancel is added last, so Cancel ends up at the far right
            // with OK to its left.
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            // The filling list is added before the bottom bar, so it is docked last and takes the
            // space above the bar.
            Controls.Add(listBox);
            Controls.Add(bottomBar);
            lblError.SendToBack();
            Size = new Size(360, 300);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
            // A double click runs the same command as OK and does not look at what lies under the
            // pointer.
            listBox.DoubleClick += (s, e) => OnOkCommand();
        }

        /// <summary>Shows the names; the first is selected.</summary>
        public void FillControls(IEnumerable<string> names)
        {
            // Replaces the items rather than adding to them.
            listBox.Items.Clear();
            // A null sequence is treated as empty, which leaves the list with no items.
            foreach (var name in names ?? Enumerable.Empty<string>())
                listBox.Items.Add(name);
            // Selects the first item, or nothing (-1) when the list is empty, so SelectedName is
            // null then.
            listBox.SelectedIndex = listBox.ItemCount > 0 ? 0 : -1;
        }

        /// <summary>The selected name, or null.</summary>
        public string SelectedName
        {
            // Null when nothing is selected, or when the selected item is not a string.
            get { return listBox.SelectedIndex < 0 ? null : listBox.Items[listBox.SelectedIndex] as string; }
        }

        public override void ClearControls()
        {
            // Only the items are cleared; with no items, SelectedIndex no longer points at a name.
            listBox.Items.Clear();
        }
    }
}
