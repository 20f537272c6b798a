using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// The window that hosts a view: a modal dialog, or a document inside the main window. It
    /// takes the view's caption and size, tells the view when it is shown and closed (the view may
    /// refuse to close), and closes when the view is disposed.
    /// </summary>
    public class BaseControlContainer : XtraForm
    {
        private readonly UserControl _control;

        public BaseControlContainer(UserControl control, bool showInTaskbar)
        {
            _control = control;
            var view = control as View;

            Text = control.Text;
            ShowInTaskbar = showInTaskbar;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            if (view != null && view.Image != null)
                Icon = Icon.FromHandle(new Bitmap(view.Image).GetHicon());

            // A view that sizes itself to its content (AutoSize) is not cut: the dialog is no smaller
            // than the view as scaled to the font (its designer size, ParentWidth/ParentHeight, may be).
            var least = control.AutoSize ? control.Size : Size.Empty;
            ClientSize = control.Size;
            if (view != null && view.ParentWidth > 0)
                ClientSize = new Size(Math.Max(view.ParentWidth, least.Width), ClientSize.Height);
            if (view != null && view.ParentHeight > 0)
                ClientSize = new Size(ClientSize.Width, Math.Max(view.ParentHeight, least.Height));
            control.Dock = DockStyle.Fill;
            Controls.Add(control);

            control.TextChanged += (s, e) => Text = control.Text;
            control.Disposed += (s, e) =>
            {
                if (!IsDisposed && !Disposing)
                    Close();
            };
        }

        /// <summary>The hosted view.</summary>
        public UserControl HostedView
        {
            get { return _control; }
        }

        /// <summary>Centres the window over its owner (used after a view changed its size).</summary>
        public new void CenterToParent()
        {
            if (Owner != null || MdiParent != null)
                base.CenterToParent();
            else
                CenterToScreen();
        }

        /// <summary>
        /// A dialog stays within its screen's working area: one taller or wider than the screen
        /// gets the screen's size (its view's layout scrolls), and one that grows or is centred
        /// is moved back onto the screen.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!IsMdiChild)
            {
                var area = Screen.FromRectangle(new Rectangle(x, y, width, height)).WorkingArea;
                width = Math.Min(width, area.Width);
                height = Math.Min(height, area.Height);
                x = Math.Max(area.Left, Math.Min(x, area.Right - width));
                y = Math.Max(area.Top, Math.Min(y, area.Bottom - height));
                specified |= BoundsSpecified.Location;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            var view = _control as View;
            if (view != null)
                view.OnLoaded();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            var view = _control as View;
            if (!e.Cancel && view != null && !view.IsDisposed && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = !view.OnClosing();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            var view = _control as View;
            if (view != null)
                view.OnClosed();
            base.OnFormClosed(e);
        }
    }
}
