// Stand-in for DevExpress.XtraPrinting.PanelBrick of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class PanelBrick : VisualBrick
    {
        public IList Bricks { get; } = new List<Brick>();
    }
}
