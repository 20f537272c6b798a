// Stand-in for DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows errors beside controls; wraps ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, string> _errors = new Dictionary<Control, string>();

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
        {
            container?.Add(this);
        }

        public DXErrorProvider(ContainerControl parentControl)
        {
            ContainerControl = parentControl;
        }

        public ContainerControl ContainerControl
        {
            get => _provider.ContainerControl;
            set => _provider.ContainerControl = value;
        }

        public object DataSource
        {
            get => _provider.DataSource;
            set => _provider.DataSource = value;
        }

        public string DataMember
        {
            get => _provider.DataMember;
            set => _provider.DataMember = value;
        }

        public bool HasErrors => _errors.Values.Any(e => !string.IsNullOrEmpty(e));

        public void SetError(Control control, string errorText) => SetError(control, errorText, ErrorType.Default);

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null)
            {
                return;
            }
            _errors[control] = errorText;
            // Beside the editor on its right; on its left where it reaches its container's edge
            // (the icon would be clipped there); inside its right end, in front of it, where it
            // fills its container (a list filling its group: clipped on both sides).
            var room = _provider.Icon.Width + 4;
            var right = control.Parent == null || control.Right + room <= control.Parent.ClientSize.Width;
            var left = !right && control.Left >= room;
            _provider.SetIconAlignment(control, left ? ErrorIconAlignment.MiddleLeft : ErrorIconAlignment.MiddleRight);
            _provider.SetIconPadding(control, right || left ? 0 : -room);
            _provider.SetError(control, errorText ?? string.Empty);
            if (!right && !left)
            {
                // Mono puts the icon's window just behind the editor.
                control.Parent.Controls.Cast<Control>().Where(c => c.GetType().DeclaringType == typeof(ErrorProvider) && c.Bounds.IntersectsWith(control.Bounds)).ToList().ForEach(c => c.BringToFront());
            }
        }

        public void SetErrorType(Control control, ErrorType errorType)
        {
        }

        public string GetError(Control control) => control != null && _errors.TryGetValue(control, out var text) ? text : string.Empty;

        public ErrorType GetErrorType(Control control) => string.IsNullOrEmpty(GetError(control)) ? ErrorType.None : ErrorType.Default;

        public void ClearErrors()
        {
            foreach (var control in _errors.Keys.ToList())
            {
                _provider.SetError(control, string.Empty);
            }
            _errors.Clear();
        }

        public Control[] GetControlsWithError() => _errors.Where(p => !string.IsNullOrEmpty(p.Value)).Select(p => p.Key).ToArray();

        public void UpdateBinding() => _provider.UpdateBinding();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _provider.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
