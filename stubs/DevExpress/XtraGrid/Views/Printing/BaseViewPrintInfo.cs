// Stand-in for DevExpress.XtraGrid.Views.Printing.BaseViewPrintInfo of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Printing
{
    /// <summary>Print layout of a view (kept for subclasses; the plain preview does not use it).</summary>
    public class BaseViewPrintInfo
    {
        public BaseViewPrintInfo(PrintInfoArgs args)
        {
            Args = args;
            Graph = args?.Graph ?? new XtraPrinting.BrickGraphics();
        }

        public PrintInfoArgs Args { get; }

        public XtraGrid.Views.Base.BaseView View => Args?.View;

        protected XtraPrinting.BrickGraphics Graph { get; }

        protected Dictionary<string, XtraPrinting.BrickStyle> Bricks { get; } = new Dictionary<string, XtraPrinting.BrickStyle>
        {
            { "HeaderPanel", new XtraPrinting.BrickStyle() },
            { "GroupFooter", new XtraPrinting.BrickStyle() },
            { "Row", new XtraPrinting.BrickStyle() },
            { "FooterPanel", new XtraPrinting.BrickStyle() }
        };

        protected int Y { get; set; }

        protected int Indent { get; set; }

        protected int RowLineCount { get; set; } = 1;

        protected int fMaxRowWidth;

        protected bool UsePanelBrickDisableDrawing { get; set; }

        protected virtual void SetDefaultBrickStyle(XtraPrinting.BrickGraphics graph, XtraPrinting.BrickStyle style) => graph.DefaultBrickStyle = style;

        protected virtual XtraPrinting.TextBrick DrawTextBrick(XtraPrinting.BrickGraphics graph, string text, Rectangle bounds) => (XtraPrinting.TextBrick)graph.DrawBrick(new XtraPrinting.TextBrick { Text = text }, bounds);

        protected virtual T DrawBrick<T>(XtraPrinting.BrickGraphics graph, Rectangle bounds) where T : XtraPrinting.Brick, new() => (T)graph.DrawBrick(new T(), bounds);

        public virtual void PrintHeader(XtraPrinting.BrickGraphics graph)
        {
        }

        /// <summary>
        /// Empty in this stub, and GridViewPrintInfo here does not override it, so no rows are
        /// drawn; in DevExpress, GridViewPrintInfo overrides it to draw the grid rows as bricks.
        /// </summary>
        public virtual void PrintRows(XtraPrinting.BrickGraphics graph)
        {
        }

        public virtual void PrintFooter(XtraPrinting.BrickGraphics graph)
        {
        }
    }
}
