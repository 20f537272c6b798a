/*
 * Wraps the IP address list in a drop-down editor. Opening the popup runs FillSource, which blocks
 * for about two seconds while hosts are collected. A click on an entry closes the popup with
 * rewriterFlag set, so QueryResultValue copies the chosen address into the editor. Every close-up
 * stops the list's TCP listeners.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    /// <summary>
    /// Represents the Selector Control with popup container to select IP address of COmmServer.
    /// </summary>
    public sealed class IPAddressListSelectorCtrl : PopupContainerEdit
    {
        IPAddressListPopupContainerCtrl newComListContainerCtrl;
        /// <summary>
        /// True only during a ClosePopup triggered by a list click; closing the popup any other way
        /// leaves the edit value unchanged.
        /// </summary>
        bool rewriterFlag = false;
        private System.ComponentModel.IContainer components = null;

        public IPAddressListSelectorCtrl()
        {
            InitializeComponent();
            newComListContainerCtrl = new IPAddressListPopupContainerCtrl();
            newComListContainerCtrl.ClosePopupHandler += newComListContainerCtrl_ClosePopupHandler;
            this.Properties.PopupControl = newComListContainerCtrl;
            this.QueryPopUp += txtCommunicationPortCom_QueryPopUp;
            this.QueryResultValue += txtCommunicationPortCom_QueryResultValue;
            this.CloseUp += IPAddressListSelectorCtrl_CloseUp;
        }

        private void IPAddressListSelectorCtrl_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            newComListContainerCtrl.CloseAllOpenedConnections();
        }

        void newComListContainerCtrl_ClosePopupHandler(object sender, EventArgs e)
        {
            // The flag must be set before ClosePopup raises QueryResultValue and cleared
            // afterwards.
            rewriterFlag = true;
            this.ClosePopup();
            rewriterFlag = false;
        }

        void txtCommunicationPortCom_QueryResultValue(object sender, DevExpress.XtraEditors.Controls.QueryResultValueEventArgs e)
        {
            if (rewriterFlag && this.Properties.PopupControl is IPAddressListPopupContainerCtrl)
                e.Value = ((IPAddressListPopupContainerCtrl)this.Properties.PopupControl).SelectedHostAddress;
        }

        void txtCommunicationPortCom_QueryPopUp(object sender, CancelEventArgs e)
        {
            // The type check covers a popup control of another type being assigned through
            // Properties.
            if (this.Properties.PopupControl is IPAddressListPopupContainerCtrl)
                ((IPAddressListPopupContainerCtrl)this.Properties.PopupControl).FillSource();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
