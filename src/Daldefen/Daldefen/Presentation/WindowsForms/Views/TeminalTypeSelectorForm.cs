/*
 * Dialog that offers three radio choices of terminal kind with the first one preselected. OK and
 * Anuluj raise the base dialog's commands, and the caller reads the chosen index from
 * SelectedWorkMode.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Asks which kind of terminal to add; OK takes the chosen kind.
    /// </summary>
    public class TeminalTypeSelectorForm : DialogView, ITeminalTypeSelectorView
    {
        private RadioGroup radioTerminalType;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public TeminalTypeSelectorForm()
        {
            radioTerminalType = new RadioGroup { Name = "radioTerminalType", Dock = DockStyle.Fill };
            // The item values 0 to 2 equal their positions, so the index and the value agree.
            radioTerminalType.Properties.Items.Add(new RadioGroupItem(0, "Terminal PR602LCD"));
            radioTerminalType.Properties.Items.Add(new RadioGroupItem(1, "Terminal DALDEFEN Point"));
            radioTerminalType.Properties.Items.Add(new RadioGroupItem(2, "Inny terminal"));
            radioTerminalType.SelectedIndex = 0;
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right, Width = 90 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90 };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            // Right docking also runs from the last-added control, so Anuluj sits at the far right
            // with OK to its left.
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            // Docking runs from the last-added control back, so bottomBar takes the bottom strip
            // before the radio group fills the rest.
            Controls.Add(radioTerminalType);
            Controls.Add(bottomBar);
            // Puts lblError, which comes from the base dialog, at the back of the z-order, behind
            // the controls added here.
            lblError.SendToBack();
            Name = "TeminalTypeSelectorForm";
            Caption = "Rodzaj terminala";
            Size = new Size(320, 140);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>0: PR602LCD, 1: DALDEFEN Point, 2: any other terminal.</summary>
        public int SelectedWorkMode => radioTerminalType.SelectedIndex;
    }
}
