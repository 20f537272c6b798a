/*
 * Print layout for DaldefenGridView that adds three things to the standard grid printout: rotated
 * header captions, an image of each cell's CustomDrawCell output over the normal cell, and group
 * footers with a fixed height. Each addition has its own switch: the vertical-caption array,
 * CustomDrawCellEventHandlerPrintable, and GroupFooterHeight having a value. When a switch is off,
 * the base printing runs for that part. Rendering goes through off-screen bitmaps wrapped in
 * ImageBrick objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenGridViewPrintInfo : GridViewPrintInfo
    {
        private readonly string[] _verticalCaptionColumns;

        public DaldefenGridViewPrintInfo(PrintInfoArgs args, string[] verticalCaptionColumns) : base(args)
        {
            _verticalCaptionColumns = verticalCaptionColumns;
        }

        public override void PrintHeader(BrickGraphics graph)
        {
            if (!View.OptionsPrint.PrintHeader) return;

            if (_verticalCaptionColumns.Empty())
            {
                base.PrintHeader(graph);
                return;
            }

            SetDefaultBrickStyle(graph, Bricks["HeaderPanel"]);

            foreach (var info in Columns)
            {
                // The ?. makes this a nullable bool, so the "is true" test below treats null as
                // false.
                var isVerticalCaption = _verticalCaptionColumns?.Contains(info.Column.FieldName);
                var bounds = info.Bounds;
                // Columns with ShowCaption off still get a header brick, just with empty text.
                var viewCaption = info.Column.OptionsColumn.ShowCaption ? info.Column.GetTextCaption() : string.Empty;

                var brick = DrawTextBrick(graph, viewCaption, bounds);
                var format = brick.StringFormat.FormatFlags;

                // The plain text brick is still drawn first; the rotated image brick goes over the
                // same bounds and covers it with its own gray background.
                if (isVerticalCaption is true)
                {
                    PrintRotatedColumnCaption(bounds, viewCaption, graph);
                }

                // The format is rebuilt with the same alignment, flags and trimming but no hotkey
                // prefix, so an "&" in a caption prints as written.
                brick.StringFormat = new BrickStringFormat(brick.StringFormat.Alignment, brick.StringFormat.LineAlignment,
                    format, DevExpress.Drawing.DXHotkeyPrefix.None, brick.StringFormat.Trimming, BrickStringFormatPrototypeKind.Default);

                // Only captions that contain Environment.NewLine get a style format with its bool
                // argument set to true.
                if (!viewCaption.Contains(Environment.NewLine)) continue;

                brick.Style.StringFormat = BrickStringFormat.Create(brick.Style.TextAlignment, true);
            }
        }

        protected override void PrintRowCell(int rowHandle, GridCellInfo cell, Rectangle r)
        {
            base.PrintRowCell(rowHandle, cell, r);
            if (!View.CustomDrawCellEventHandlerPrintable) return;
            // Both handlers and the image get the formatted display text, not just the raw cell
            // value.
            var displayText = View.GetRowCellDisplayTextCore(rowHandle, cell.Column, cell.ViewInfo, cell.CellValue, false);
            var imageBrick = GetImageBrick(cell, r, displayText);
            if (imageBrick != null) Graph.DrawBrick(imageBrick, r);
        }

        private ImageBrick GetImageBrick(GridCellInfo cellInfo, Rectangle rect, string displayText)
        {
            // The bitmap matches the cell size, and a zero width or height makes the Bitmap
            // constructor throw; the bitmap is handed to the brick and not disposed here.
            var bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics gr = Graphics.FromImage(bmp))
            using (XtraBufferedGraphics xbg = XtraBufferedGraphicsManager.Current.Allocate(
                   gr, new Rectangle(Point.Empty, rect.Size)))
            using (GraphicsCache cache = new GraphicsCache(xbg.Graphics))
            {
                // Handlers draw into the off-screen buffer, and Render then copies the buffer onto
                // the bitmap's Graphics.
                var args = View.GetCustomDrawCellArgs(cache, rect, cellInfo.Column, cellInfo.RowHandle, cellInfo.Appearance, cellInfo.CellValue, displayText);
                xbg.Render();
                if (!args.Handled) return null;
                return CreateImageBrick(args.Appearance, rect, bmp);
            }
        }

        private ImageBrick CreateImageBrick(DevExpress.Utils.AppearanceObject appearance, Rectangle rect, Image bmp)
        {
            // The brick gets a 1-unit border on every side only when the appearance uses its
            // border color.
            var sides = appearance.Options.UseBorderColor ? BorderSide.All : BorderSide.None;
            var img = new ImageBrick(sides, 1, appearance.BorderColor, appearance.BackColor);
            // rect is a copy, so the caller's rectangle stays as it was; for a cell at X = 100 the
            // brick's Rect starts at 105.
            rect.X += 5;
            img.Rect = rect;
            img.Image = bmp;
            return img;
        }

        private DaldefenGridView View { get { return base.View as DaldefenGridView; } }

        protected override void PrintRowFooterCore(int prevRowHandle, int level, int fCount)
        {
            if (!View.GroupFooterHeight.HasValue)
                base.PrintRowFooterCore(prevRowHandle, level, fCount);
            else
                ChangeGroupFooterHeight(View.GroupFooterHeight.Value, prevRowHandle, level, fCount);
        }

        /// <summary>
        /// Prints fCount nested group footers, innermost first: after each one the row handle moves
        /// to its parent group and the level drops by one, so the indent shrinks.
        /// </summary>
        private void ChangeGroupFooterHeight(int groupFooterHeight, int prevRowHandle, int level, int fCount)
        {
            int CurX;
            var bounds = Rectangle.Empty;
            for (int i = 0; i < fCount; i++)
            {
                // A footer prints when groups are printed expanded, when this group row is
                // expanded, or when the show mode is VisibleAlways.
                if (!(!View.OptionsPrint.ExpandAllGroups && !View.GetRowExpanded(prevRowHandle)) ||
                    View.OptionsView.GroupFooterShowMode == DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways)
                {
                    bounds.X = Indent + level * ViewViewInfo.LevelIndent;
                    bounds.Width = fMaxRowWidth - bounds.Left;
                    bounds.Y = Y;
                    // Panel height is the footer height times RowLineCount plus 2; with 20 and 2
                    // lines that is 42, and Y moves down by the same amount afterwards.
                    bounds.Height = groupFooterHeight * RowLineCount + 2;
                    SetDefaultBrickStyle(Graph, Bricks["GroupFooter"]);
                    PanelBrick panelBrick = DrawBrick<PanelBrick>(Graph, bounds);
                    System.Collections.IList bricks = panelBrick.Bricks;
                    UsePanelBrickDisableDrawing = true;
                    ITextBrick textBrick;
                    var controlRect = bounds;
                    panelBrick.SeparableHorz = true;
                    foreach (PrintColumnInfo printColumn in Columns)
                    {
                        if (View.IsShowRowFooterCell(prevRowHandle, printColumn.Column))
                        {
                            CurX = printColumn.Bounds.X + Indent;
                            // A column that starts left of the indented panel is clipped: with
                            // panel X = 40, CurX = 30 and width 100, the cell becomes X = 40 with
                            // width 90.
                            if (CurX < controlRect.X)
                            {
                                bounds.Width = printColumn.Bounds.Width - (controlRect.X - CurX);
                                bounds.X = controlRect.X;
                            }
                            else
                            {
                                bounds.X = CurX;
                                bounds.Width = printColumn.Bounds.Width;
                            }
                            // Cells are placed by RowIndex and RowCount in footer-height units, 1
                            // below the panel top.
                            bounds.Y = printColumn.RowIndex * groupFooterHeight + 1 + Y;
                            bounds.Height = printColumn.RowCount * groupFooterHeight;
                            // Cell bounds are made relative to the panel's top-left corner before
                            // the text brick is added to it.
                            bounds = new Rectangle(bounds.X - controlRect.X, bounds.Y - controlRect.Y, bounds.Width, bounds.Height);
                            textBrick = DrawTextBrick(Graph, View.GetRowFooterCellText(prevRowHandle, printColumn.Column), bounds);
                            bricks.Add(textBrick);
                        }
                    }
                    UsePanelBrickDisableDrawing = false;
                    Y += groupFooterHeight * RowLineCount + 2;
                }
                prevRowHandle = View.GetParentRowHandle(prevRowHandle);
                level--;
            }
        }

        /// <summary>
        /// Draws the caption vertically into a bitmap the size of the header, with a light gray
        /// fill and black text in the header panel font, and prints it as a bordered image brick.
        /// </summary>
        private void PrintRotatedColumnCaption(Rectangle rectangle, string caption, BrickGraphics graph)
        {
            using (var img = new System.Drawing.Bitmap(rectangle.Width, rectangle.Height))
            using (Graphics gr = Graphics.FromImage(img))
            {
                gr.Clear(Color.LightGray);

                using (StringFormat strDrawFormat = new StringFormat())
                {
                    strDrawFormat.Alignment = StringAlignment.Near;
                    strDrawFormat.LineAlignment = StringAlignment.Center;
                    strDrawFormat.FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap;

                    using (var brush = new SolidBrush(Color.Black))
                    {
                        gr.DrawString(caption, View.Appearance.HeaderPanel.Font,
                          brush, new RectangleF(0, 0, rectangle.Width, rectangle.Height),
                          strDrawFormat);
                    }
                }

                var brick = new ImageBrick(BorderSide.All, 1, Color.FromArgb(169, 169, 169), Color.LightGray);
                brick.Rect = rectangle;
                // The image is cloned because the bitmap is disposed when the using block ends.
                brick.Image = (System.Drawing.Image)img.Clone();
                graph.DrawBrick(brick, rectangle);
            }
        }
    }
}
