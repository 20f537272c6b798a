// Stand-in for DevExpress.XtraBars.BarEditItem of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>An editor shown in a bar.</summary>
    public class BarEditItem : BarItem
    {
        private object _editValue;
        private RepositoryItem _edit;
        private readonly List<BaseEdit> _editors = new List<BaseEdit>();

        public BarEditItem()
        {
        }

        public BarEditItem(BarManager manager, RepositoryItem edit)
        {
            _edit = edit;
            manager?.Items.Add(this);
        }

        public event EventHandler EditValueChanged;

        /// <summary>
        /// ShowingEditor, ShownEditor and HiddenEditor are never raised by this stub, while
        /// DevExpress raises them as the in-place editor opens and closes.
        /// </summary>
        public event CancelEventHandler ShowingEditor;

        public event EventHandler ShownEditor;

        public event EventHandler HiddenEditor;

        public RepositoryItem Edit
        {
            get => _edit;
            set { _edit = value; Refresh(); }
        }

        public object EditValue
        {
            get => _editValue;
            set
            {
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                foreach (var editor in _editors)
                {
                    editor.EditValue = value;
                }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int EditWidth { get; set; } = 100;

        public int EditHeight { get; set; }

        public bool CanOpenEdit { get; set; } = true;

        public bool AutoFillWidth { get; set; }

        /// <summary>
        /// This gives the first editor created for the item even when nothing is being edited,
        /// while DevExpress returns the editor only while it is active and null otherwise.
        /// </summary>
        public BaseEdit ActiveEditor => _editors.FirstOrDefault();

        internal override ToolStripItem CreateStripItem(bool inMenu, BarItemLink link)
        {
            var editor = _edit?.CreateEditor() ?? new TextEdit();
            var edit = _edit;
            EventHandler follow = (s, e) => CopySettings(edit, editor.Properties);
            if (edit != null)
            {
                CopySettings(edit, editor.Properties);
                // What the item's repository is given later (a look-up's rows) reaches the editor shown.
                edit.PropertiesChanged += follow;
            }
            editor.Width = EditWidth;
            editor.EditValue = _editValue;
            editor.EditValueChanged += (s, e) => { EditValue = editor.EditValue; edit?.RaiseEditValueChanged(editor); };
            _editors.Add(editor);
            var host = new ToolStripControlHost(editor) { AutoSize = false, Width = EditWidth, Height = 22 };
            host.Disposed += (s, e) => { _editors.Remove(editor); if (edit != null) edit.PropertiesChanged -= follow; };
            Register(host, inMenu, link);
            return host;
        }

        private static void CopySettings(RepositoryItem from, RepositoryItem to)
        {
            if (from is RepositoryItemLookUpEditBase lookupFrom && to is RepositoryItemLookUpEditBase lookupTo)
            {
                lookupTo.DataSource = lookupFrom.DataSource;
                lookupTo.DisplayMember = lookupFrom.DisplayMember;
                lookupTo.ValueMember = lookupFrom.ValueMember;
            }
            if (from is RepositoryItemComboBox comboFrom && to is RepositoryItemComboBox comboTo)
            {
                foreach (var item in comboFrom.Items)
                {
                    comboTo.Items.Add(item);
                }
            }
            if (from is RepositoryItemImageComboBox imageFrom && to is RepositoryItemImageComboBox imageTo)
            {
                foreach (XtraEditors.Controls.ImageComboBoxItem item in imageFrom.Items)
                {
                    imageTo.Items.Add(item);
                }
            }
            to.ReadOnly = from.ReadOnly;
        }

        /// <summary>
        /// Only visibility and the enabled state reach the hosted editor in this stub, so the
        /// caption, glyph and hint are not shown, while DevExpress can draw the caption and glyph
        /// beside the editor.
        /// </summary>
        protected override void ApplyTo(ToolStripItem item)
        {
            var info = item.Tag as StripInfo;
            item.Visible = IsVisible && (info?.Link?.Visible ?? true);
            item.Enabled = Enabled;
        }
    }
}
