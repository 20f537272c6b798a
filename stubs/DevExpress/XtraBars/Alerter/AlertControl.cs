// Stand-in for DevExpress.XtraBars.Alerter.AlertControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows a caption and text in a small window at the corner of the screen for a while.</summary>
    public class AlertControl : Component
    {
        public AlertControl()
        {
        }

        public AlertControl(IContainer container)
        {
            container?.Add(this);
        }

        public event AlertClickEventHandler AlertClick;

        public int AutoFormDelay { get; set; } = 7000;

        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;

        public bool ShowPinButton { get; set; } = true;

        public bool ShowCloseButton { get; set; } = true;

        public bool AllowHtmlText { get; set; }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject AppearanceText { get; } = new AppearanceObject();

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));

        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));

        /// <summary>
        /// The hotTrackedText argument is dropped in this stub, while DevExpress shows it in the
        /// alert window.
        /// </summary>
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image) => Show(owner, new AlertInfo(caption, text, image));

        /// <summary>
        /// The window built here has no pin or close button and ignores AllowHtmlText and both
        /// appearances, although DevExpress applies these settings to its alert window.
        /// </summary>
        public void Show(Form owner, AlertInfo info)
        {
            var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 110),
                Text = info.Caption ?? string.Empty
            };
            var picture = new PictureBox { Dock = DockStyle.Left, Width = info.Image != null ? 48 : 0, Image = info.Image, SizeMode = PictureBoxSizeMode.CenterImage };
            var label = new Label { Dock = DockStyle.Fill, Text = info.Text ?? string.Empty, Padding = new Padding(6), Cursor = Cursors.Hand };
            label.Click += (s, e) => AlertClick?.Invoke(this, new AlertClickEventArgs(info));
            form.Controls.Add(label);
            form.Controls.Add(picture);
            var area = Screen.PrimaryScreen.WorkingArea;
            form.Location = FormLocation == AlertFormLocation.TopLeft ? new Point(area.Left + 8, area.Top + 8)
                : FormLocation == AlertFormLocation.TopRight ? new Point(area.Right - form.Width - 8, area.Top + 8)
                : FormLocation == AlertFormLocation.BottomLeft ? new Point(area.Left + 8, area.Bottom - form.Height - 8)
                : new Point(area.Right - form.Width - 8, area.Bottom - form.Height - 8);
            var timer = new Timer { Interval = Math.Max(500, AutoFormDelay) };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                timer.Dispose();
                form.Close();
            };
            form.Show();
            timer.Start();
        }
    }
}
