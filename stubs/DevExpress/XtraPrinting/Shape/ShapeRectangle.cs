// Stand-in for DevExpress.XtraPrinting.Shape.ShapeRectangle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting.Shape
{
    public class ShapeRectangle : ShapeBase
    {
        public int Fillet { get; set; }
    }
}
