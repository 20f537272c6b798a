// Stand-in for DevExpress.XtraPrinting.IPrintable of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    /// <summary>Something that can be printed: grids give their rows to the plain preview.</summary>
    public interface IPrintable : IBasePrintable
    {
    }
}
