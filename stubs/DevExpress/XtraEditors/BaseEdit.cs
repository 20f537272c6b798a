// Stand-in for DevExpress.XtraEditors.BaseEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: a control with an edit value, built on an inner Windows Forms control.</summary>
    public class BaseEdit : BaseControl, ISupportInitialize
    {
        private object _editValue;
        private RepositoryItem _properties;
        private bool _updating;
        private Control _inner;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            _properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            _properties.Appearance.Changed += (s, e) => ApplyAppearance();
            _inner = CreateInnerControl();
            if (_inner != null)
            {
                _inner.Dock = DockStyle.Fill;
                _inner.KeyDown += (s, e) => { OnKeyDown(e); Properties.RaiseKeyDown(this, e); };
                _inner.KeyUp += (s, e) => OnKeyUp(e);
                _inner.KeyPress += (s, e) => OnKeyPress(e);
                _inner.Click += (s, e) => { OnClick(e); Properties.RaiseClick(this); };
                _inner.DoubleClick += (s, e) => OnDoubleClick(e);
                _inner.MouseDown += (s, e) => OnMouseDown(e);
                _inner.MouseUp += (s, e) => OnMouseUp(e);
                _inner.Enter += (s, e) => Properties.RaiseEnter(this);
                _inner.Leave += (s, e) => Properties.RaiseLeave(this);
                _inner.Validating += (s, e) => Properties.RaiseValidating(this, e);
                Controls.Add(_inner);
            }
            Size = new Size(100, 20);
            SetStyle(ControlStyles.Selectable, false);
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public event EventHandler Modified;

        public RepositoryItem Properties => _properties;

        public Control InnerControl => _inner;

        public bool IsModified { get; set; }

        public bool IsLoading { get; private set; }

        public bool ReadOnly
        {
            get => Properties.ReadOnly;
            set => Properties.ReadOnly = value;
        }

        public string ErrorText { get; set; }

        public ErrorIconAlignment ErrorIconAlignment { get; set; }

        public bool AutoSizeInLayoutControl { get; set; }

        public bool UseOptimizedRendering { get; set; }

        /// <summary>
        /// EnterMoveNextControl is only stored in this stub; in DevExpress, setting it to true
        /// makes the Enter key move focus to the next control.
        /// </summary>
        public bool EnterMoveNextControl { get; set; }

        public RepositoryItem CreatedProperties => _properties;

        public virtual string EditorTypeName => GetType().Name;

        /// <summary>The value being edited.</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => _editValue;
            set => SetEditValue(value, true);
        }

        public override string Text
        {
            get => GetDisplayText();
            set => EditValue = value;
        }

        public object OldEditValue { get; private set; }

        public virtual void BeginInit() => IsLoading = true;

        public virtual void EndInit()
        {
            IsLoading = false;
            OnPropertiesChanged();
        }

        public bool DoValidate()
        {
            var args = new CancelEventArgs();
            Properties.RaiseValidating(this, args);
            return !args.Cancel;
        }

        public virtual void Reset() => EditValue = null;

        public virtual void SelectAll()
        {
            if (_inner is TextBoxBase box)
            {
                box.SelectAll();
            }
        }

        /// <summary>
        /// SendKey does nothing in this stub; in DevExpress it passes the key to the editor as if
        /// the user had typed it.
        /// </summary>
        public virtual void SendKey(object message, KeyEventArgs e)
        {
        }

        public virtual void ShowPopup()
        {
        }

        public virtual void ClosePopup()
        {
        }

        public virtual void CancelPopup()
        {
        }

        public void RefreshEditValue() => UpdateInner();

        public virtual void ForceClosePopup()
        {
        }

        /// <summary>The text shown for the value.</summary>
        public virtual string GetDisplayText()
        {
            var text = Properties.GetDisplayText(_editValue);
            if (CustomDisplayText != null)
            {
                var args = new CustomDisplayTextEventArgs(_editValue, text);
                CustomDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        internal string DisplayTextFor(object value)
        {
            var text = Properties.GetDisplayText(value);
            if (CustomDisplayText != null)
            {
                var args = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        protected virtual Control CreateInnerControl() => null;

        /// <summary>Sets the value; updateInner false when the inner control already shows it.</summary>
        protected bool SetEditValue(object value, bool updateInner)
        {
            if (value == DBNull.Value)
            {
                value = null;
            }
            if (Equals(_editValue, value))
            {
                if (updateInner)
                {
                    UpdateInner();
                }
                return true;
            }
            var args = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, args);
            if (args.Cancel || !Properties.RaiseEditValueChanging(this, args))
            {
                UpdateInner();
                return false;
            }
            OldEditValue = _editValue;
            _editValue = args.NewValue;
            if (updateInner)
            {
                UpdateInner();
            }
            IsModified = !IsLoading;
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
            if (!_updating)
            {
                Modified?.Invoke(this, EventArgs.Empty);
            }
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>Shows the value in the inner control without raising changes back.</summary>
        protected void UpdateInner()
        {
            if (_updating)
            {
                return;
            }
            _updating = true;
            try
            {
                ShowValue();
            }
            finally
            {
                _updating = false;
            }
        }

        protected bool Updating => _updating;

        protected virtual void ShowValue()
        {
        }

        /// <summary>Called when the user changes the inner control.</summary>
        protected void UserChanged(object value)
        {
            if (_updating)
            {
                return;
            }
            _updating = true;
            try
            {
                SetEditValue(value, false);
            }
            finally
            {
                _updating = false;
            }
        }

        protected virtual void OnPropertiesChanged()
        {
            if (_inner != null)
            {
                _inner.Enabled = Properties.Enabled;
            }
            ApplyAppearance();
            UpdateInner();
        }

        protected virtual void ApplyAppearance()
        {
            if (_inner != null)
            {
                Properties.Appearance.ApplyTo(_inner);
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _inner?.Focus();
        }

        public new bool Focus() => _inner?.Focus() ?? base.Focus();

        public override bool Focused => base.Focused || (_inner?.ContainsFocus ?? false);

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (_inner != null)
            {
                _inner.Font = Font;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate(true);
        }
    }
}
