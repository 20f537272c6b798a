// Stand-in for DevExpress.XtraPrinting.PlainPreview of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>The plain preview: the printable's rows shown in a window, or written as text.</summary>
    public static class PlainPreview
    {
        public static void Show(PrintingSystemBase printingSystem, LinkBase link)
        {
            using (var form = new Form { Text = "Podgląd wydruku", Size = new Size(900, 650), StartPosition = FormStartPosition.CenterParent })
            {
                var grid = CreateGrid();
                Fill(grid, Components(printingSystem, link));
                form.Controls.Add(grid);
                var close = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                form.Controls.Add(close);
                form.CancelButton = close;
                form.ShowDialog();
            }
        }

        public static DataGridView CreateGrid()
        {
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = SystemColors.Window };
            // Mono draws a cell's first line only: a text with line breaks (the annual work card's hours over minutes) is drawn on its lines.
            grid.CellPainting += (sender, e) =>
            {
                if (e.RowIndex < 0 || !(e.FormattedValue is string text) || !text.Contains("\n"))
                {
                    return;
                }
                e.PaintBackground(e.ClipBounds, true);
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter);
                e.Handled = true;
            };
            return grid;
        }

        public static IEnumerable<object> Components(PrintingSystemBase printingSystem, LinkBase link)
        {
            var links = link != null ? new object[] { link } : printingSystem?.Links.ToArray() ?? new object[0];
            foreach (var item in links)
            {
                if (item is XtraPrintingLinks.PrintableComponentLink printable)
                {
                    yield return printable.Component;
                }
                else if (item is XtraPrintingLinks.CompositeLink composite)
                {
                    foreach (var inner in composite.Links)
                    {
                        if (inner is XtraPrintingLinks.PrintableComponentLink innerPrintable)
                        {
                            yield return innerPrintable.Component;
                        }
                    }
                }
                else if (item != null)
                {
                    yield return item;
                }
            }
        }

        /// <summary>Puts the rows of grids and reports into a DataGridView.</summary>
        public static void Fill(DataGridView grid, IEnumerable<object> components)
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
            foreach (var table in Tables(components))
            {
                while (grid.Columns.Count < table.Item2.Select(r => r.Count).Concat(new[] { table.Item1.Count }).Max())
                {
                    grid.Columns.Add("c" + grid.Columns.Count, string.Empty);
                }
                if (grid.Rows.Count > 0)
                {
                    grid.Rows.Add();
                }
                var header = grid.Rows[grid.Rows.Add(table.Item1.Cast<object>().ToArray())];
                header.DefaultCellStyle.Font = new Font(grid.Font, FontStyle.Bold);
                foreach (var row in table.Item2)
                {
                    var added = grid.Rows[grid.Rows.Add(row.Cast<object>().ToArray())];
                    added.Height = Math.Max(added.Height, row.Select(c => (c ?? string.Empty).Split('\n').Length).Concat(new[] { 1 }).Max() * grid.Font.Height + 6);
                }
            }
        }

        public static void WriteText(PrintingSystemBase printingSystem, string path)
        {
            var builder = new StringBuilder();
            foreach (var table in Tables(Components(printingSystem, null)))
            {
                builder.AppendLine(string.Join("\t", table.Item1));
                foreach (var row in table.Item2)
                {
                    builder.AppendLine(string.Join("\t", row));
                }
                builder.AppendLine();
            }
            File.WriteAllText(path, builder.ToString(), Encoding.UTF8);
        }

        internal static IEnumerable<Tuple<List<string>, List<List<string>>>> Tables(IEnumerable<object> components)
        {
            foreach (var component in components)
            {
                if (component is XtraGrid.GridControl gridControl && gridControl.MainView is XtraGrid.Views.Base.ColumnView view)
                {
                    var columns = view.VisibleColumns.Where(c => c.OptionsColumn.Printable != Utils.DefaultBoolean.False).ToList();
                    var rows = new List<List<string>>();
                    for (var i = 0; i < view.RowCount; i++)
                    {
                        var handle = view.GetVisibleRowHandle(i);
                        rows.Add(columns.Select(c => view.GetRowCellDisplayText(handle, c)).ToList());
                    }
                    yield return Tuple.Create(columns.Select(c => c.GetTextCaption()).ToList(), rows);
                }
                else if (component is XtraReports.UI.XtraReport report)
                {
                    foreach (var table in report.PreviewTables())
                    {
                        yield return table;
                    }
                }
                else if (component is DataGridView dataGrid)
                {
                    var rows = dataGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue?.ToString()).ToList()).ToList();
                    yield return Tuple.Create(dataGrid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList(), rows);
                }
            }
        }
    }
}
