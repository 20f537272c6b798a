// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A view of a grid: the root of the grid's views.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl _grid;
        private int _updateCount;

        protected BaseView()
        {
        }

        public event EventHandler Click;

        public event EventHandler DoubleClick;

        public event MouseEventHandler MouseDown;

        public event MouseEventHandler MouseUp;

        public event MouseEventHandler MouseMove;

        /// <summary>
        /// MouseEnter and MouseLeave are declared but never raised in this stub; DevExpress raises
        /// them as the pointer enters and leaves the view.
        /// </summary>
        public event EventHandler MouseEnter;

        public event EventHandler MouseLeave;

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        public event KeyPressEventHandler KeyPress;

        public event EventHandler GotFocus;

        public event EventHandler LostFocus;

        public event EventHandler DataSourceChanged;

        public event EventHandler Layout;

        public string Name { get; set; }

        public string ViewCaption { get; set; }

        public object Tag { get; set; }

        public bool IsLoading { get; private set; }

        public GridControl GridControl
        {
            get => _grid;
            set
            {
                _grid = value;
                value?.Views.Add(this);
            }
        }

        public virtual object DataSource => _grid?.DataSource;

        /// <summary>
        /// Always true here; DevExpress gives true only for the view that has the focus, which may
        /// be a detail view.
        /// </summary>
        public bool IsFocusedView => true;

        public bool IsUpdateLocked => _updateCount > 0 || IsLoading || (_grid?.IsUpdateLocked ?? false);

        protected virtual string ViewName => "BaseView";

        public string BaseViewName => ViewName;

        public PrintInfoHolder PrintInfo { get; } = new PrintInfoHolder();

        public virtual void BeginInit() => IsLoading = true;

        public virtual void EndInit()
        {
            IsLoading = false;
            OnEndUpdate();
        }

        public virtual void BeginUpdate() => _updateCount++;

        public virtual void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            OnEndUpdate();
        }

        public void CancelUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
        }

        public virtual void BeginDataUpdate() => BeginUpdate();

        public virtual void EndDataUpdate() => EndUpdate();

        public virtual void RefreshData()
        {
        }

        public void LayoutChanged() => OnEndUpdate();

        public void Invalidate() => _grid?.Grid.Invalidate();

        public void Focus() => _grid?.Grid.Focus();

        public void ShowPrintPreview() => _grid?.ShowPrintPreview();

        public void ShowRibbonPrintPreview() => _grid?.ShowRibbonPrintPreview();

        public void Print() => _grid?.Print();

        public void ExportToXlsx(string path) => _grid?.ExportToXlsx(path);

        public void ExportToXls(string path) => _grid?.ExportToXls(path);

        public void ExportToCsv(string path) => _grid?.ExportToCsv(path);

        public void ExportToPdf(string path) => _grid?.ExportToPdf(path);

        public void ExportToText(string path) => _grid?.ExportToText(path);

        /// <summary>
        /// This method and the other layout save and restore methods below do nothing in this stub.
        /// DevExpress writes or reads the view's layout, such as columns, sorting and widths, to or
        /// from the file, stream or registry key.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
        }

        public void RestoreLayoutFromXml(string path)
        {
        }

        public void SaveLayoutToStream(System.IO.Stream stream)
        {
        }

        public void RestoreLayoutFromStream(System.IO.Stream stream)
        {
        }

        public void SaveLayoutToRegistry(string path)
        {
        }

        public void RestoreLayoutFromRegistry(string path)
        {
        }

        public virtual BaseViewInfo GetViewInfo() => new BaseViewInfo(this);

        /// <summary>
        /// Copies nothing here; DevExpress copies the other view's settings, and its event handlers
        /// too when copyEvents is true.
        /// </summary>
        public virtual void Assign(BaseView view, bool copyEvents)
        {
        }

        protected virtual void OnEndUpdate()
        {
        }

        internal virtual void Attach(GridControl grid) => _grid = grid;

        internal virtual void Detach() => _grid = null;

        internal virtual void OnDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);

        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);

        internal void RaiseMouseMove(MouseEventArgs e) => MouseMove?.Invoke(this, e);

        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);

        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);

        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);

        internal void RaiseGotFocus() => GotFocus?.Invoke(this, EventArgs.Empty);

        internal void RaiseLostFocus() => LostFocus?.Invoke(this, EventArgs.Empty);
    }
}
