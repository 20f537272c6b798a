/*
 * Form for entering a communication server's name, address, port, security mode, description and
 * unique ID, built on the shared AddView base. Values come in through SetDefaultValues and
 * FillSecurityModes and go out through the properties, which read their editors directly instead
 * of holding copies. Button clicks and the On... methods all forward to the events handler, which
 * is the base handler cast to the server-specific events interface. The Label and Text setters
 * replace captions and button texts.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Application.Commands;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    public partial class CommunicationServerAddView : AddView, ICommunicationServerAddView
    {

        public CommunicationServerAddView()
        {
            InitializeComponent();
            // The unique-ID row is hidden from the layout at construction, yet its text box is
            // still filled by SetDefaultValues and read or written through UniqueID.
            itemUniqueID.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        private void BtnDiscovery_Click(object sender, EventArgs e)
        {
            OnDiscoveryCommunicationServers();
        }

        private void BtnTestConnection_Click(object sender, EventArgs e)
        {
            OnTestConnectionCommand();
        }

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                // Command code 1 stops here, so the base class never changes its state; every
                // other code falls through to the base behaviour.
                case 1:
                    break;
                default: base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            txtDescription.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtUniqueID.Text = string.Empty;
            spinPort.EditValue = 0;
            cmbSecurityMode.EditValue = 0;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these three editors are handed over for error display; port, security mode and
            // unique ID are not in the list.
            ShowErrors(validationResult, new System.Windows.Forms.Control[]
                {
                    txtName,
                    txtDescription,
                    txtAddress
                });
        }

        /// <summary>
        /// Hides the base property with a typed one; the getter casts, so a base handler that does
        /// not implement ICommunicationServerAddViewEvents throws InvalidCastException on read,
        /// while null comes back as null.
        /// </summary>
        public new ICommunicationServerAddViewEvents EventsHandler
        {
            set
            {
                base.EventsHandler = value;
            }
            get
            {
                return (ICommunicationServerAddViewEvents)base.EventsHandler;
            }
        }
        

        #region ICommunicationServerAddView Members



        public void SetDefaultValues(CommunicationServer communicationServer)
        {
            txtName.Text = communicationServer.Name;
            txtDescription.Text = communicationServer.Description;
            txtAddress.Text = communicationServer.ServiceAddress;
            // A null UID shows as an empty box instead of calling ToString on null.
            txtUniqueID.Text = communicationServer.UID == null ? string.Empty: communicationServer.UID.ToString();
            spinPort.EditValue = communicationServer.ServicePort;
            cmbSecurityMode.EditValue = communicationServer.SecurityMode;
        }

        public void FillSecurityModes(IList<ListItem> securityModes)
        {
            // Items are added with byte as their value type, matching SecurityMode, which converts
            // the selected value back with Convert.ToByte.
            cmbSecurityMode.AddItemsFromListItems(securityModes, typeof(byte), false);
        }

        public string ServerName
        {
            get { return txtName.Text; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        public string UniqueID
        {
            get
            {
                return txtUniqueID.Text;
            }
            set
            {
                txtUniqueID.Text = value;
            }
        }

        public string ServiceAddress
        {
            get { return txtAddress.Text; }
            set { txtAddress.Text = value; }
        }

        public int ServicePort
        {
            // The spin editor's EditValue can be a decimal or whatever the setter stored;
            // Convert.ToInt32 turns 8080m into 8080, and a null EditValue gives 0.
            get { return Convert.ToInt32(spinPort.EditValue); }
            set { spinPort.EditValue = value; }
        }

        public byte SecurityMode
        {
            // Convert.ToByte throws OverflowException for a value outside 0 to 255, and a null
            // EditValue gives 0.
            get { return Convert.ToByte(cmbSecurityMode.EditValue); }
            set { cmbSecurityMode.EditValue = value; }
        }
        #endregion

        #region ICommunicationServerAddViewEvents Members

        public void OnTestCommand()
        {
            // The null-conditional call makes each forwarder do nothing while no handler is
            // attached.
            EventsHandler?.OnTestCommand();
        }

        public void OnDiscoveryCommunicationServers()
        {
            EventsHandler?.OnDiscoveryCommunicationServers();
        }

        public void OnTestConnectionCommand()
        {
            EventsHandler?.OnTestConnectionCommand();
        }


        #endregion

        #region ICommunicationServerAddViewLocalizableElements Members

        public string LabelName
        {
            set
            {
                // Setting CustomizationFormText as well keeps the layout's customization caption
                // in step with the visible one; LabelAddress, LabelPort and LabelSecurityMode set
                // only the visible text.
                itemName.Text = itemName.CustomizationFormText = value;
            }
        }
    

        public string LabelAddress
        {
            set
            {
                itemAddress.Text = value;
            }
        }

        public string LabelPort
        {
            set
            {
                itemPort.Text = value;
            }
        }

        public string LabelSecurityMode
        {
            set
            {
                itemSecurityMode.Text = value;
            }
        }

        public string LabelDescription
        {
            set
            {
                itemDescription.Text = itemDescription.CustomizationFormText = value;
            }
        }

        public string LabelUniqueId
        {
            set
            {
                itemUniqueID.Text = itemUniqueID.CustomizationFormText = value;
            }
        }


        public string GroupGeneralText
        {
            set
            {
                groupGeneral.Text = groupGeneral.CustomizationFormText = value;
            }
        }

        public string ButtonDiscoveryText
        {
            set
            {
                btnDiscovery.Text = value;
            }
        }

        public string ButtonTestConnectionText
        {
            set
            {
                btnTestConnection.Text = value;
            }
        }

        public string ColumnNameCaption
        {
            set
            {
            }
        }
        #endregion
    }
}
