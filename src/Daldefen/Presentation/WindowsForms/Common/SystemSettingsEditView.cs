using System.Drawing;
using System.Windows.Forms;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Edits the system settings object in a property grid, with OK and Cancel.
    /// </summary>
    public class SystemSettingsEditView : EditView, Dratara.Application.Views.StandardView.ISystemSettingsEditView
    {
        protected DrataraPropertyGrid drataraPropertyGridSettings;

        public SystemSettingsEditView()
        {
            drataraPropertyGridSettings = new DrataraPropertyGrid { Name = "drataraPropertyGridSettings", Dock = DockStyle.Fill };
            Controls.Add(drataraPropertyGridSettings);
            drataraPropertyGridSettings.BringToFront();
            // The size the derived view's designer lays out its grid and bottom bar in.
            Size = new Size(817, 677);
        }

        /// <summary>The settings object the grid edits.</summary>
        public object SystemSettings
        {
            get { return drataraPropertyGridSettings.SelectedObject; }
            set { drataraPropertyGridSettings.SelectedObject = value; }
        }

        public override void ClearControls()
        {
            base.ClearControls();
            drataraPropertyGridSettings.SelectedObject = null;
        }
    }
}
