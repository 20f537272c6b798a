// Stand-in for DevExpress.Drawing.DXGraphicsUnit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.Drawing
{
    public enum DXGraphicsUnit
    {
        World,
        Display,
        Pixel,
        Point,
        Inch,
        Document,
        Millimeter
    }
}
