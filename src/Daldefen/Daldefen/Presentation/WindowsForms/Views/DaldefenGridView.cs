/*
 * Grid view that can draw chosen columns' header captions as vertical text, on screen and in
 * print, and that can carry CustomDrawCell output and a fixed group footer height into printed
 * output. On screen, the rotation runs in the CustomDrawColumnHeader handler that the constructor
 * wires up. Printing goes through DaldefenGridViewPrintInfo, which gets the vertical-caption field
 * names when it is created and calls back into GetCustomDrawCellArgs and
 * GetRowCellDisplayTextCore. Focus and scroll position can be captured and later put back as a
 * save-then-restore pair.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Dratara.Infrastructure.Utils.Extensions;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Printing;
using DevExpress.XtraPrinting;
using Dratara.Presentation.WindowsForms.Core;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public class DaldefenGridView : GridViewEx
    {

        /// <summary>
        /// Field names (not captions) of the columns whose headers are drawn vertically; while
        /// null, headers on screen keep their default drawing.
        /// </summary>
        private string[] _verticalCaptionColumns;
        /// <summary>
        /// These three are written by SaveGridScrollbars and read by RestoreGridScrollbars; until
        /// the first save they hold zero, so an earlier restore sets row handle, top row and offset
        /// to 0.
        /// </summary>
        private int _savedTopRoxIndex;
        private int _savedFocusedRowHandle;
        private int _savedLeftCoord;

        public DaldefenGridView()
            : this(null)
        {
        }

        public DaldefenGridView(GridControl grid)
            : base(grid)
        {
            InitializeEvents();
        }

        private void InitializeEvents()
        {
            CustomDrawColumnHeader += DaldefenGridView_CustomDrawColumnHeader;
        }

        protected override string ViewName
        {
            get
            {
                return "DaldefenGridView";
            }
        }

        protected override BaseViewPrintInfo CreatePrintInfoInstance(PrintInfoArgs args)
        {
            // The array reference is handed over when the print info is created, so
            // SetVerticalCaptionColumns must be called before printing starts for the printout to
            // use it.
            return new DaldefenGridViewPrintInfo(args, _verticalCaptionColumns);
        }

        public void SetVerticalCaptionColumns(string[] columnFieldNames)
        {
            _verticalCaptionColumns = columnFieldNames;
        }

        /// <summary>
        /// When true, printing renders each cell through the CustomDrawCell handlers into an image
        /// laid over the printed cell (see DaldefenGridViewPrintInfo.PrintRowCell).
        /// </summary>
        public bool CustomDrawCellEventHandlerPrintable { get; set; }

        private void DaldefenGridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == null || _verticalCaptionColumns == null) return;

            // Headers in the customization form and headers at the Special position keep their
            // default drawing.
            if (_verticalCaptionColumns.Contains(e.Column.FieldName)
                && !e.Info.CustomizationForm && e.Info.HeaderPosition != DevExpress.Utils.Drawing.HeaderPositionKind.Special)
                ChangeColumnHeaderToVertical(e);
        }

        private void ChangeColumnHeaderToVertical(ColumnHeaderCustomDrawEventArgs e)
        {

            var bounds = e.Info.CaptionRect;

            // Clearing the caption lets the painter draw the header background and borders with no
            // text, so the rotated caption is the only text shown.
            e.Info.Caption = "";
            e.Painter.DrawObject(e.Info);

            // The Graphics state is saved and restored around the vertical drawing so later
            // painting on the same Graphics starts from its earlier state.
            var state = e.Graphics.Save();
            var stringFormat = new StringFormat
            {
                Trimming = StringTrimming.None,
                FormatFlags = StringFormatFlags.DirectionVertical | StringFormatFlags.NoWrap
            };

            e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache),
                                    bounds, stringFormat);

            e.Graphics.Restore(state);
            // Handled stops the grid from painting its default header over the custom result.
            e.Handled = true;

        }

        public RowCellCustomDrawEventArgs GetCustomDrawCellArgs(GraphicsCache cache, Rectangle rect, GridColumn col, int rowHandle, DevExpress.Utils.AppearanceObject appearance, object cellValue, string displayText)
        {

            // The rectangle is moved to the origin because the print caller draws into a bitmap
            // the size of the cell, not onto the grid.
            var args = new RowCellCustomDrawEventArgs(cache, new Rectangle(0, 0, rect.Width, rect.Height), appearance, rowHandle, col, cellValue, displayText);

            // Handled starts as true, so a handler must set it to false to opt out; the print path
            // then prints no image for that cell.
            args.Handled = true;

            RaiseCustomDrawCell(args);

            return args;

        }

        /// <summary>
        /// Exposes the protected base method to DaldefenGridViewPrintInfo.
        /// </summary>
        internal string GetRowCellDisplayTextCore(int rowHandle, GridColumn column, DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo bev, object value, bool forGroupRow)
        {

            return base.GetRowCellDisplayTextCore(rowHandle, column, bev, value, forGroupRow);

        }

        /// <summary>
        /// Null keeps the default footer height. A value is used both on screen (DaldefenGridViewInfo)
        /// and in print.
        /// </summary>
        public int? GroupFooterHeight { get; set; }

        public void SaveGridScrollbars()
        {
            _savedFocusedRowHandle = FocusedRowHandle;
            _savedTopRoxIndex = TopRowIndex;
            _savedLeftCoord = LeftCoord;
        }

        public void RestoreGridScrollbars()
        {
            // Focusing a row can scroll it into view, so the saved top row and horizontal offset
            // are applied afterwards and take precedence.
            FocusedRowHandle = _savedFocusedRowHandle;
            TopRowIndex = _savedTopRoxIndex;
            LeftCoord = _savedLeftCoord;
        }
    }
}
