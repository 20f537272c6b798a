/*
 * Wraps a GroupAndPersonSelectorControl in a plain user control, docked to fill it. It exposes the
 * inner selector, so callers work with that control directly.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Common
{
    /// <summary>
    /// Frame that hosts a <see cref="GroupAndPersonSelectorControl"/> filling the whole area.
    /// </summary>
    public class GroupAndPersonSelectorLayoutControl : XtraUserControl
    {
        private readonly GroupAndPersonSelectorControl groupAndPersonSelectorControl;

        public GroupAndPersonSelectorLayoutControl()
        {
            // Created first and then added while layout is suspended. ResumeLayout(false) does not
            // force an immediate layout pass.
            groupAndPersonSelectorControl = new GroupAndPersonSelectorControl
            {
                Name = "groupAndPersonSelectorControl",
                Dock = DockStyle.Fill
            };
            SuspendLayout();
            Controls.Add(groupAndPersonSelectorControl);
            Name = "GroupAndPersonSelectorLayoutControl";
            Size = new System.Drawing.Size(340, 170);
            ResumeLayout(false);
        }

        /// <summary>
        /// Always the instance created in the constructor, so it is never null.
        /// </summary>
        public GroupAndPersonSelectorControl GroupAndPersonSelector => groupAndPersonSelectorControl;
    }
}
