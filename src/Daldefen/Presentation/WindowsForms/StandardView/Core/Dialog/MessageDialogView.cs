/*
 * Provides the shared base of the message dialogs: a message label at the top, a read-only memo
 * that fills the middle with the details, and a bottom bar holding OK and Cancel. FillControls is
 * the only way in. It sets both texts and hides the memo when the details are empty, and
 * ClearControls uses it to reset everything. OK and Cancel call the DialogView commands. Cancel
 * starts hidden, so a derived dialog that needs it must make it visible.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core.Dialog
{
    /// <summary>
    /// Shared part of the message dialogs: a message above its details (hidden when there are
    /// none) and an OK button, with Cancel where the derived dialog offers a choice.
    /// </summary>
    public class MessageDialogView : DialogView
    {
        protected LabelControl lblMessage;
        /// <summary>
        /// Read-only, so the user can select and copy the details but cannot change them.
        /// </summary>
        protected MemoEdit memoDetails;
        protected SimpleButton btnOK;
        protected SimpleButton btnCancel;

        public MessageDialogView()
        {
            lblMessage = new LabelControl { Name = "lblMessage", Dock = DockStyle.Top, Height = 48, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new Padding(8) };
            memoDetails = new MemoEdit { Name = "memoDetails", Dock = DockStyle.Fill };
            memoDetails.Properties.ReadOnly = true;
            // OK is wider than Cancel (110 against 90 pixels).
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right, Width = 110 };
            // Hidden by default; the dialogs that offer a choice make it visible.
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", Dock = DockStyle.Right, Width = 90, Visible = false };
            var bottomBar = new PanelControl { Name = "bottomBar", Dock = DockStyle.Bottom, Height = 28, BorderStyle = BorderStyles.NoBorder };
            // Both buttons dock Right, and WinForms docks the last added control first. btnCancel
            // therefore takes the far right edge and btnOK sits to its left.
            bottomBar.Controls.Add(btnOK);
            bottomBar.Controls.Add(btnCancel);
            // memoDetails, which fills, is added before the label and the bottom bar, so it is
            // docked last and takes only the space between them.
            Controls.Add(memoDetails);
            Controls.Add(lblMessage);
            Controls.Add(bottomBar);
            // Sent to the back so that, if docked, the base error label is laid out before the
            // other controls.
            lblError.SendToBack();
            Size = new Size(520, 320);

            btnOK.Click += (s, e) => OnOkCommand();
            btnCancel.Click += (s, e) => OnCancelCommand();
        }

        /// <summary>Shows the message and its details.</summary>
        public void FillControls(string message, string details)
        {
            lblMessage.Text = message;
            memoDetails.Text = details;
            // When details is null or empty the memo is hidden, and the dialog shows only the
            // message above the buttons.
            memoDetails.Visible = !string.IsNullOrEmpty(details);
        }

        public override void ClearControls()
        {
            // Clearing goes through FillControls, so it empties both texts and also hides the
            // memo.
            FillControls(string.Empty, string.Empty);
        }
    }
}
