// Stand-in for DevExpress.XtraGrid.GridControl of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A grid: a DataGridView in virtual mode that shows the data source rows in the main view's
    /// columns; the row handle is the row's index in the data source.
    /// </summary>
    public class GridControl : XtraEditors.Container.EditorContainer, ISupportInitialize, XtraPrinting.IPrintable
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private object _dataSource;
        private string _dataMember = string.Empty;
        private BaseView _mainView;
        private int _updateCount;
        private readonly InfoCollection _availableViews = new InfoCollection();

        public GridControl()
        {
            Grid = new GridDataView { Dock = DockStyle.Fill };
            FindPanel = new TextBox { Dock = DockStyle.Top, Visible = false };
            FindPanel.TextChanged += (s, e) => (_mainView as ColumnView)?.ApplyFind(FindPanel.Text);
            FooterPanel = new FooterStrip { Dock = DockStyle.Bottom, Height = 22, Visible = false };
            FooterPanel.Paint += (s, e) => (_mainView as GridView)?.PaintFooter(e.Graphics, FooterPanel.ClientRectangle);
            Grid.Scroll += (s, e) => FooterPanel.Invalidate();
            Grid.ColumnWidthChanged += (s, e) => FooterPanel.Invalidate();
            Controls.Add(Grid);
            Controls.Add(FindPanel);
            Controls.Add(FooterPanel);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
            RegisterAvailableViewsCore(_availableViews);
            Size = new Size(400, 200);
        }

        public event EventHandler DataSourceChanged;

        public event ViewOperationEventHandler ViewRegistered;

        internal GridDataView Grid { get; }

        internal TextBox FindPanel { get; }

        internal Panel FooterPanel { get; }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList oldList)
                {
                    oldList.ListChanged -= OnListChanged;
                }
                _dataSource = value;
                if (_dataSource is IBindingList newList)
                {
                    newList.ListChanged += OnListChanged;
                }
                EnsureMainView();
                _mainView?.OnDataSourceChanged();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public string DataMember
        {
            get => _dataMember;
            set { _dataMember = value ?? string.Empty; _mainView?.OnDataSourceChanged(); }
        }

        public BaseView MainView
        {
            get
            {
                EnsureMainView();
                return _mainView;
            }
            set
            {
                if (_mainView == value)
                {
                    return;
                }
                _mainView?.Detach();
                _mainView = value;
                if (value != null)
                {
                    Views.Add(value);
                    value.Attach(this);
                }
            }
        }

        public BaseView DefaultView => MainView;

        public BaseView FocusedView
        {
            get => MainView;
            // The value is ignored, and the main view always stays the focused one here;
            // DevExpress moves focus to the given view.
            set
            {
            }
        }

        public ViewRepositoryCollection Views { get; } = new ViewRepositoryCollection();

        public ViewRepositoryCollection ViewCollection => Views;

        public PersistentRepository ExternalRepository { get; set; }

        public GridLevelTree LevelTree { get; } = new GridLevelTree();

        public object MenuManager { get; set; }

        public ToolTipController ToolTipController { get; set; }

        public bool UseEmbeddedNavigator { get; set; }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        public bool ShowOnlyPredefinedDetails { get; set; }

        public bool UseDisabledStatePainter { get; set; }

        /// <summary>
        /// Always true in this stub; DevExpress returns false when its printing library is not
        /// available to the application.
        /// </summary>
        public bool IsPrintingAvailable => true;

        public bool IsUpdateLocked => _updateCount > 0;

        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public InfoCollection AvailableViews => _availableViews;

        public void BeginInit() => _updateCount++;

        public void EndInit()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            _mainView?.RefreshData();
        }

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate() => EndInit();

        public void RefreshDataSource() => _mainView?.RefreshData();

        public void ForceInitialize() => EnsureMainView();

        /// <summary>
        /// Always the main view, whatever the point; DevExpress returns the view under the point,
        /// such as a detail view.
        /// </summary>
        public BaseView GetViewAt(Point point) => MainView;

        public BaseView CreateView(string name)
        {
            var registrator = _availableViews.Cast<BaseInfoRegistrator>().FirstOrDefault(r => r.ViewName == name);
            var view = registrator?.CreateView(this) ?? new GridView(this);
            return view;
        }

        protected virtual BaseView CreateDefaultView() => CreateView("GridView");

        protected virtual void RegisterAvailableViewsCore(InfoCollection collection) => collection.Add(new GridInfoRegistrator());

        public void ShowPrintPreview() => ShowPreview();

        public void ShowRibbonPrintPreview() => ShowPreview();

        /// <summary>
        /// Print and PrintDialog only open the preview window here; DevExpress prints straight to
        /// the default printer, or shows the print dialog first.
        /// </summary>
        public void Print() => ShowPreview();

        public void PrintDialog() => ShowPreview();

        /// <summary>
        /// These exports all write plain text instead of real XLSX, XLS, PDF, HTML or RTF files.
        /// Cells are separated by a tab, or by a semicolon for CSV, and the options argument is
        /// ignored.
        /// </summary>
        public void ExportToXlsx(string path) => ExportToText(path);

        public void ExportToXlsx(string path, object options) => ExportToText(path);

        public void ExportToXls(string path) => ExportToText(path);

        public void ExportToCsv(string path) => ExportToText(path, ";");

        public void ExportToPdf(string path) => ExportToText(path);

        public void ExportToHtml(string path) => ExportToText(path);

        public void ExportToRtf(string path) => ExportToText(path);

        public void ExportToText(string path) => ExportToText(path, "\t");

        /// <summary>Writes the shown rows and columns as separated text.</summary>
        public void ExportToText(string path, string separator)
        {
            var view = MainView as ColumnView;
            var builder = new StringBuilder();
            if (view != null)
            {
                var columns = view.VisibleColumns.ToList();
                builder.AppendLine(string.Join(separator, columns.Select(c => c.GetTextCaption())));
                for (var i = 0; i < view.RowCount; i++)
                {
                    var handle = view.GetVisibleRowHandle(i);
                    builder.AppendLine(string.Join(separator, columns.Select(c => view.GetRowCellDisplayText(handle, c))));
                }
            }
            File.WriteAllText(path, builder.ToString(), Encoding.UTF8);
        }

        /// <summary>A plain print preview: the shown rows in a window.</summary>
        private void ShowPreview()
        {
            var view = MainView as ColumnView;
            if (view == null)
            {
                return;
            }
            using (var form = new Form { Text = "Podgląd wydruku", Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
                var columns = view.VisibleColumns.ToList();
                foreach (var column in columns)
                {
                    grid.Columns.Add(column.FieldName ?? column.Name, column.GetTextCaption());
                }
                for (var i = 0; i < view.RowCount; i++)
                {
                    var handle = view.GetVisibleRowHandle(i);
                    grid.Rows.Add(columns.Select(c => (object)view.GetRowCellDisplayText(handle, c)).ToArray());
                }
                form.Controls.Add(grid);
                form.ShowDialog(FindForm());
            }
        }

        private void EnsureMainView()
        {
            if (_mainView == null && !IsDisposed)
            {
                MainView = CreateDefaultView();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (!IsUpdateLocked)
            {
                _mainView?.RefreshData();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureMainView();
        }
    }
}
