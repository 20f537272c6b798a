// Stand-in for DevExpress.XtraEditors.PopupBaseEdit of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A button editor that can open a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public event EventHandler Popup;

        public event CancelEventHandler QueryPopUp;

        public event CloseUpEventHandler CloseUp;

        public event ClosedEventHandler Closed;

        public event CancelEventHandler QueryCloseUp;

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public bool IsPopupOpen { get; protected set; }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupBase();

        protected override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                ShowPopup();
            }
        }

        public override void ShowPopup()
        {
            if (Properties.ReadOnly && Properties.AllowDropDownWhenReadOnly != DefaultBoolean.True)
            {
                return;
            }
            var args = new CancelEventArgs();
            QueryPopUp?.Invoke(this, args);
            if (args.Cancel || !Properties.RaiseQueryPopUp(this))
            {
                return;
            }
            IsPopupOpen = true;
            DoShowPopup();
            Popup?.Invoke(this, EventArgs.Empty);
            Properties.RaisePopup(this);
        }

        public override void ClosePopup() => DoClosePopup(PopupCloseMode.Normal);

        public override void CancelPopup() => DoClosePopup(PopupCloseMode.Cancel);

        protected virtual void DoShowPopup()
        {
        }

        protected virtual void DoClosePopup(PopupCloseMode mode)
        {
            if (!IsPopupOpen)
            {
                return;
            }
            IsPopupOpen = false;
            RaiseClosed(mode, EditValue);
        }

        protected object RaiseClosed(PopupCloseMode mode, object value)
        {
            var closeUp = new CloseUpEventArgs(value, mode != PopupCloseMode.Cancel, mode);
            CloseUp?.Invoke(this, closeUp);
            Properties.RaiseCloseUp(this, closeUp);
            if (closeUp.AcceptValue)
            {
                EditValue = closeUp.Value;
            }
            Closed?.Invoke(this, new ClosedEventArgs(mode));
            Properties.RaiseClosed(this, mode);
            return closeUp.Value;
        }
    }
}
