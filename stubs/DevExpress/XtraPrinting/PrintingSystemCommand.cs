// Stand-in for DevExpress.XtraPrinting.PrintingSystemCommand of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraPrinting
{
    public enum PrintingSystemCommand
    {
        None,
        Print,
        PrintDirect,
        ExportPdf,
        ExportXlsx,
        ExportFile,
        ClosePreview,
        Watermark,
        PageSetup,
        Parameters,
        Save,
        Open,
        AutoAdjustColumnWidth
    }
}
