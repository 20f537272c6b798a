/*
 * Lets the user retype a grid column's caption in a small tool window placed at a given screen
 * point. The text box starts with the current caption, and the OK click writes the text straight
 * back to the column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.MessageBox
{
    /// <summary>
    /// Small dialog, opened just below a column header, that renames the column: OK (or Enter)
    /// writes the typed caption to the column, Cancel (or Esc) leaves it.
    /// </summary>
    public class ChangeCaptionDialog : XtraForm
    {
        private readonly GridColumn _column;
        private readonly TextEdit txtCaption;
        private readonly SimpleButton btnOK;
        private readonly SimpleButton btnCancel;

        public ChangeCaptionDialog(GridColumn column, Point location)
        {
            _column = column;
            txtCaption = new TextEdit { Name = "txtCaption", Text = column.Caption, Location = new Point(6, 8), Width = 228 };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(78, 36), Width = 75 };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(159, 36), Width = 75 };
            btnOK.Click += BtnOKClick;
            Controls.AddRange(new Control[] { txtCaption, btnOK, btnCancel });
            // Enter goes through AcceptButton as a click on btnOK, so BtnOKClick runs for Enter
            // too. Esc maps to btnCancel, which has no handler, so the caption stays.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Text = "Nazwa kolumny";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Manual makes the form use the Location set below rather than a system-chosen
            // position.
            StartPosition = FormStartPosition.Manual;
            Location = location;
            ClientSize = new Size(240, 66);
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Writes the text as typed, with no trimming or empty check, so an empty box gives the
        /// column an empty caption.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            _column.Caption = txtCaption.Text;
        }
    }
}
