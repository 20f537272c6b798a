// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; a grid column uses one to show and edit its cells.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private bool _enabled = true;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public event CustomDisplayTextEventHandler CustomDisplayText;

        public event EventHandler PropertiesChanged;

        public event EventHandler Enter;

        public event EventHandler Leave;

        public event EventHandler Click;

        public event KeyEventHandler KeyDown;

        public event ConvertEditValueEventHandler ParseEditValue;

        public event ConvertEditValueEventHandler FormatEditValue;

        public event QueryDisplayTextEventHandler QueryDisplayText;

        public event CancelEventHandler Validating;

        public string Name { get; set; }

        public BaseEdit OwnerEdit { get; internal set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; OnPropertiesChanged(); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; OnPropertiesChanged(); }
        }

        public bool AutoHeight { get; set; } = true;

        public bool AllowFocused { get; set; } = true;

        public BorderStyles BorderStyle { get; set; }

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public int EditValueChangedDelay { get; set; }

        public ExportMode ExportMode { get; set; }

        public object Tag { get; set; }

        public bool IsLoading { get; private set; }

        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", string.Empty);

        public virtual void BeginInit() => IsLoading = true;

        public virtual void EndInit()
        {
            IsLoading = false;
            OnPropertiesChanged();
        }

        /// <summary>
        /// BeginUpdate does nothing in this stub, so every property set between it and EndUpdate
        /// still raises PropertiesChanged at once. DevExpress instead holds change notifications
        /// back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate() => OnPropertiesChanged();

        /// <summary>
        /// Assign has an empty body here and copies no settings from the given item, unlike
        /// DevExpress, whose Assign copies the other item's settings onto this one.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
        }

        public virtual BaseEdit CreateEditor() => new TextEdit();

        /// <summary>The text shown for a value.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);

        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            var text = (format == null || format.IsEmpty ? DisplayFormat : format).GetDisplayText(editValue);
            return RaiseCustomDisplayText(editValue, text);
        }

        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null)
            {
                return text;
            }
            var args = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, args);
            return args.DisplayText;
        }

        internal bool HasCustomDisplayText => CustomDisplayText != null;

        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);

        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
            return !e.Cancel;
        }

        internal void RaiseEnter(object sender) => Enter?.Invoke(sender, EventArgs.Empty);

        internal void RaiseLeave(object sender) => Leave?.Invoke(sender, EventArgs.Empty);

        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);

        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);

        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);

        protected virtual void OnPropertiesChanged()
        {
            if (!IsLoading)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void NotifyChanged() => OnPropertiesChanged();
    }
}
