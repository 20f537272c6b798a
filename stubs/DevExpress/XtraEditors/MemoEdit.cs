// Stand-in for DevExpress.XtraEditors.MemoEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            TextBox.Multiline = true;
            TextBox.AutoSize = false;
            TextBox.Dock = DockStyle.None;
            TextBox.ScrollBars = ScrollBars.Vertical;
            TextBox.AcceptsReturn = true;
            Size = new Size(100, 96);
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        public string[] Lines { get => TextBox.Lines; set => EditValue = string.Join(Environment.NewLine, value); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            FitText();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitText();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FitText();
        }

        private void FitText()
        {
            if (TextBox != null && TextBox.Bounds != ClientRectangle)
            {
                TextBox.Bounds = ClientRectangle;
            }
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();

        protected override void ApplyTextSettings()
        {
            base.ApplyTextSettings();
            TextBox.WordWrap = Properties.WordWrap;
            TextBox.ScrollBars = Properties.ScrollBars;
        }
    }
}
