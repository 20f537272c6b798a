// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemTextEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char _passwordChar;
        private int _maxLength;
        private bool _useSystemPasswordChar;

        public MaskProperties Mask { get; } = new MaskProperties();

        public MaskSettings MaskSettings { get; } = new MaskSettings();

        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }

        public string NullText { get; set; } = string.Empty;

        public string NullValuePrompt { get; set; }

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public int MaxLength
        {
            get => _maxLength;
            set { _maxLength = value; OnPropertiesChanged(); }
        }

        public char PasswordChar
        {
            get => _passwordChar;
            set { _passwordChar = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar
        {
            get => _useSystemPasswordChar;
            set { _useSystemPasswordChar = value; OnPropertiesChanged(); }
        }

        public CharacterCasing CharacterCasing { get; set; }

        public DefaultBoolean AllowNullInput { get; set; }

        public DefaultBoolean AllowNullInputValue { get; set; }

        public HorzAlignment TextAlignment { get; set; }

        public bool HideSelection { get; set; } = true;

        public bool ValidateOnEnterKey { get; set; }

        public override BaseEdit CreateEditor() => new TextEdit();

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if (editValue == null || editValue == DBNull.Value)
            {
                return RaiseCustomDisplayText(editValue, NullText ?? string.Empty);
            }
            return base.GetDisplayText(format, editValue);
        }
    }
}
