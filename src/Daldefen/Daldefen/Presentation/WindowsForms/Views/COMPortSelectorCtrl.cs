/*
 * Turns a popup text editor into a COM port picker whose dropdown is a
 * COMPortListPopupContainerCtrl. Each request to open the popup refills that list first. When the
 * list raises its close event, the editor closes and takes the list's SelectedComPort as its
 * value. The rewriterFlag is true only during that close, so closes started any other way do not
 * copy the list's selection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public sealed partial class COMPortSelectorCtrl : PopupContainerEdit
    {
        private COMPortListPopupContainerCtrl newComListContainerCtrl;

        bool rewriterFlag = false;

        public COMPortSelectorCtrl()
        {
            InitializeComponent();
            newComListContainerCtrl = new COMPortListPopupContainerCtrl();
            // The list's close event is the only path that sets rewriterFlag, so only closes it
            // starts write a port into the editor.
            newComListContainerCtrl.ClosePopupHandler += new EventHandler(newComListContainerCtrl_ClosePopupHandler);
            this.Properties.PopupControl = newComListContainerCtrl;
            this.QueryPopUp += new CancelEventHandler(txtCommunicationPortCom_QueryPopUp);
            this.QueryResultValue += new QueryResultValueEventHandler(txtCommunicationPortCom_QueryResultValue);
        }

        void newComListContainerCtrl_ClosePopupHandler(object sender, EventArgs e)
        {
            // The flag brackets ClosePopup so the QueryResultValue raised during this close copies
            // the selected port. Clearing it afterwards keeps later closes from doing the same.
            rewriterFlag = true;
            this.ClosePopup();
            rewriterFlag = false;
        }

        void txtCommunicationPortCom_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            // The type check is repeated on each use, so nothing is written if PopupControl has
            // been swapped for another control.
            if (rewriterFlag && this.Properties.PopupControl is COMPortListPopupContainerCtrl)
                e.Value = ((COMPortListPopupContainerCtrl)this.Properties.PopupControl).SelectedComPort.ToString();
        }

        void txtCommunicationPortCom_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FillSource runs on every opening request, before the popup shows. e.Cancel is never
            // set, so opening always goes ahead.
            if (this.Properties.PopupControl is COMPortListPopupContainerCtrl)
                ((COMPortListPopupContainerCtrl)this.Properties.PopupControl).FillSource();
        }
    }
}
