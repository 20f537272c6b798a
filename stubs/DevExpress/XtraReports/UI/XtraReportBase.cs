// Stand-in for DevExpress.XtraReports.UI.XtraReportBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Reader = DevExpress.XtraEditors.Repository.DataSourceReader;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report or detail report: bands over a data source.</summary>
    public class XtraReportBase : Band
    {
        private int _currentRow = -1;
        private IList _rows;

        public XtraReportBase()
        {
            Bands = new BandCollection(this);
        }

        public event EventHandler DataSourceRowChanged;

        public BandCollection Bands { get; }

        public object DataSource { get; set; }

        public string DataMember { get; set; } = string.Empty;

        public object DataAdapter { get; set; }

        public string FilterString { get; set; }

        public int Level { get; set; }

        public int CurrentRowIndex => _currentRow;

        public int RowCount => Rows.Count;

        public DetailBand Detail => Bands.OfType<DetailBand>().FirstOrDefault();

        internal IList Rows
        {
            get
            {
                if (_rows == null)
                {
                    var source = DataSource ?? (Parent as XtraReportBase)?.GetCurrentRow();
                    var list = Reader.GetRows(source, null);
                    if (!string.IsNullOrEmpty(DataMember) && DataSource == null && Parent is XtraReportBase)
                    {
                        var nested = Reader.GetValue((Parent as XtraReportBase).GetCurrentRow(), DataMember);
                        list = Reader.GetRows(nested, null);
                    }
                    else if (!string.IsNullOrEmpty(DataMember) && DataSource != null && !(DataSource is System.Data.DataSet))
                    {
                        var flat = new ArrayList();
                        foreach (var row in list)
                        {
                            foreach (var inner in Reader.GetRows(Reader.GetValue(row, DataMember), null))
                            {
                                flat.Add(inner);
                            }
                        }
                        list = flat;
                    }
                    _rows = list;
                }
                return _rows;
            }
        }

        public object GetCurrentRow() => _currentRow >= 0 && _currentRow < Rows.Count ? Rows[_currentRow] : null;

        public object GetCurrentColumnValue(string columnName) => Reader.GetValue(GetCurrentRow(), columnName);

        public T GetCurrentColumnValue<T>(string columnName)
        {
            var value = GetCurrentColumnValue(columnName);
            return value is T typed ? typed : default(T);
        }

        public object GetPreviousColumnValue(string columnName) => _currentRow > 0 && _currentRow - 1 < Rows.Count ? Reader.GetValue(Rows[_currentRow - 1], columnName) : null;

        public object GetNextColumnValue(string columnName) => _currentRow + 1 < Rows.Count ? Reader.GetValue(Rows[_currentRow + 1], columnName) : null;

        /// <summary>
        /// Runs the report over its rows: raises BeforePrint of bands and controls for each row
        /// and collects what bound controls show (the plain preview's table).
        /// </summary>
        internal void Run(List<Tuple<List<string>, List<List<string>>>> tables)
        {
            _rows = null;
            foreach (var band in Bands.Where(b => !(b is DetailBand) && !(b is XtraReportBase) && !(b is ReportFooterBand) && b.BandKind != BandKind.PageFooter && b.BandKind != BandKind.BottomMargin))
            {
                _currentRow = Rows.Count > 0 ? 0 : -1;
                CollectStatic(band, tables);
            }
            var detail = Detail;
            var controls = detail == null ? new List<XRControl>() : detail.Descendants().Where(c => !(c is XRTable) && !(c is XRTableRow) && (c.DataBindings.Count > 0 || !(c is XRSubreport))).ToList();
            // The report's own header bands name the columns; the rows' table gets a blank header.
            // Controls inside a table cell print within that cell and take no column of their own.
            var header = controls.Where(c => !(c.Parent is XRTableCell)).Select(c => string.Empty).ToList();
            var rows = new List<List<string>>();
            for (_currentRow = 0; _currentRow < Rows.Count; _currentRow++)
            {
                DataSourceRowChanged?.Invoke(this, EventArgs.Empty);
                if (detail != null && !detail.RaiseBeforePrint())
                {
                    continue;
                }
                var cells = new List<string>();
                foreach (var control in controls)
                {
                    var binding = control.DataBindings["Text"];
                    if (binding != null)
                    {
                        var value = BoundValue(binding);
                        control.Text = Format(value, binding.FormatString ?? control.TextFormatString);
                    }
                    var shown = control.RaiseBeforePrint() && control.Visible;
                    if (!(control.Parent is XRTableCell))
                    {
                        cells.Add(shown && !HoldsControls(control) ? control.Text : string.Empty);
                    }
                    control.RaiseAfterPrint();
                }
                if (controls.Count > 0)
                {
                    rows.Add(cells);
                }
                foreach (var sub in detail?.Descendants().OfType<XRSubreport>() ?? Enumerable.Empty<XRSubreport>())
                {
                    if (sub.RaiseBeforePrint() && sub.ReportSource != null)
                    {
                        sub.ReportSource.Parent = this;
                        sub.ReportSource.Run(tables);
                    }
                }
                foreach (var detailReport in Bands.OfType<DetailReportBand>())
                {
                    detailReport.Run(tables);
                }
            }
            if (controls.Count > 0)
            {
                tables.Add(Tuple.Create(header, rows));
            }
            foreach (var band in Bands.Where(b => b.BandKind == BandKind.PageFooter || b is ReportFooterBand))
            {
                // A report footer's bound controls show the last row, as the report engine prints them.
                _currentRow = band is ReportFooterBand ? Rows.Count - 1 : -1;
                CollectStatic(band, tables);
            }
            _currentRow = -1;
        }

        /// <summary>A table cell that holds controls prints them, not its own text, unless its text is bound.</summary>
        private static bool HoldsControls(XRControl control) => control is XRTableCell && control.Controls.Count > 0 && control.DataBindings["Text"] == null;

        private void CollectStatic(Band band, List<Tuple<List<string>, List<List<string>>>> tables)
        {
            if (!band.RaiseBeforePrint())
            {
                return;
            }
            // The band's controls print from the top down; each row of a table is a line of its own
            // (the first line heads the band's table).
            var lines = new List<List<string>> { new List<string>() };
            foreach (var top in band.Controls.OrderBy(c => c.LocationFloat.Y).ToList())
            {
                var parts = top is XRTable table ? table.Rows.Select(r => r.Descendants()) : new[] { new[] { top }.Concat(top.Descendants()) };
                foreach (var part in parts)
                {
                    var texts = top is XRTable ? new List<string>() : lines.Last();
                    Collect(part, texts, tables);
                    if (top is XRTable && texts.Count > 0)
                    {
                        lines.Add(texts);
                        lines.Add(new List<string>());
                    }
                }
            }
            lines.RemoveAll(l => l.Count == 0);
            if (lines.Count > 0)
            {
                tables.Add(Tuple.Create(lines[0], lines.Skip(1).ToList()));
            }
        }

        private void Collect(IEnumerable<XRControl> controls, List<string> texts, List<Tuple<List<string>, List<List<string>>>> tables)
        {
            foreach (var control in controls)
            {
                if (control is XRSubreport sub)
                {
                    if (control.RaiseBeforePrint() && sub.ReportSource != null)
                    {
                        sub.ReportSource.Run(tables);
                    }
                    continue;
                }
                var binding = control.DataBindings["Text"];
                if (binding != null)
                {
                    var value = BoundValue(binding);
                    control.Text = Format(value, binding.FormatString ?? control.TextFormatString);
                }
                if (control.RaiseBeforePrint() && control.Visible && !string.IsNullOrEmpty(control.Text) && !(control is XRTable) && !(control is XRTableRow) && !HoldsControls(control))
                {
                    texts.Add(control.Text);
                }
            }
        }

        /// <summary>
        /// A bound control's value: from its own data source, from this band's row, or, for a
        /// member outside a detail report's rows (its master's fields), from the master's row.
        /// </summary>
        private object BoundValue(XRBinding binding)
        {
            if (binding.DataSource != null && !(binding.DataSource is IList))
            {
                return Reader.GetValue(binding.DataSource, RowMember(binding.DataMember));
            }
            if (DataSource == null && !string.IsNullOrEmpty(DataMember) && Parent is XtraReportBase master && binding.DataMember != null && !binding.DataMember.StartsWith(MemberPath + "."))
            {
                return master.BoundValue(binding);
            }
            return Reader.GetValue(GetCurrentRow(), RowMember(binding.DataMember));
        }

        /// <summary>The data member path from the report's data source to this band's rows.</summary>
        private string MemberPath => string.Join(".", new[] { DataSource == null ? (Parent as XtraReportBase)?.MemberPath : null, DataMember }.Where(p => !string.IsNullOrEmpty(p)));

        /// <summary>A binding names its member from the report's data source: read it from this band's row.</summary>
        private string RowMember(string member)
        {
            var path = MemberPath;
            return path.Length > 0 && member != null && member.StartsWith(path + ".") ? member.Substring(path.Length + 1) : member;
        }

        private static string Format(object value, string format)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (!string.IsNullOrEmpty(format))
            {
                try
                {
                    return format.Contains("{") ? string.Format(format, value) : (value as IFormattable)?.ToString(format, null) ?? value.ToString();
                }
                catch (FormatException)
                {
                }
            }
            return value.ToString();
        }
    }
}
