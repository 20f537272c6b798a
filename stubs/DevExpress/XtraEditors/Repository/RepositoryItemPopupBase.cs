// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPopupBase of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public event EventHandler Popup;

        public event CancelEventHandler QueryPopUp;

        public event CancelEventHandler QueryCloseUp;

        public event CloseUpEventHandler CloseUp;

        public event ClosedEventHandler Closed;

        public bool ShowPopupShadow { get; set; } = true;

        public bool PopupSizeable { get; set; } = true;

        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }

        public Size PopupFormSize { get; set; }

        public Size PopupFormMinSize { get; set; }

        public ShowDropDown ShowDropDown { get; set; }

        public bool CloseOnOuterMouseClick { get; set; } = true;

        public DefaultBoolean ShowPopupCloseButton { get; set; }

        protected override void AddDefaultButtons() => Buttons.Add(new EditorButton(ButtonPredefines.Combo));

        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);

        internal bool RaiseQueryPopUp(object sender)
        {
            var args = new CancelEventArgs();
            QueryPopUp?.Invoke(sender, args);
            return !args.Cancel;
        }

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);

        internal void RaiseClosed(object sender, PopupCloseMode mode) => Closed?.Invoke(sender, new ClosedEventArgs(mode));
    }
}
