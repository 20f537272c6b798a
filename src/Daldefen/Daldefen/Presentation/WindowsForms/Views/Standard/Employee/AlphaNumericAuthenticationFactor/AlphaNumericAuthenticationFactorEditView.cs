/*
 * Edit view for a numeric PIN entered twice in two masked password editors (3 to 8 digits, shown
 * as '*'). It can be filled from an EmployeeCard or from a plain string, and it returns both
 * entries as text. The caller sets the captions, fills the view, reads PinNumber and
 * RetypePinNumber, and sends validation results back to ShowValidatingErrors.
 */
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Services;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor
{
    public partial class AlphaNumericAuthenticationFactorEditView : EditView, IEmployeeAlphaNumericAuthenticationFactorEditView
    {
        #region Constructors

        public AlphaNumericAuthenticationFactorEditView()
        {
            InitializeComponent();
        }

        #endregion

        #region IEmployeeAlphaNumericAuthenticationFactorEditView Members

        #region IEmployeeAlphaNumericAuthenticationFactorEditViewLocalizableElements Members

        public string LabelPinNumber
        {
            // Changes the layout item's caption, replacing the designer's "Pin:" text.
            set { layoutPin.Text = value; }
        }
        
        public string LabelRetypeNumber
        {
            set { layoutRetypePin.Text = value; }
        }

        #endregion

        #region IEditView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes 2011 and 1 are handled by empty cases, so EditView never gets their state
            // changes. All other codes go to the base class.
            switch (command.CommandCode)
            {
                case 2011:
                    break;
                case 1:
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        public override void ClearControls()
        {
            // Empties both editors at the same time, so neither keeps a value from an earlier
            // entry.
            txtPinValue.EditValue = null;
            txtRetypePinValue.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = txtPinValue;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Hands the result to the base ShowErrors along with both editors, in pin-then-retype
            // order.
            ShowErrors(validationResult, new Control[] { txtPinValue, txtRetypePinValue });
        }

        #endregion
        
        #endregion
        
        #region IEmployeeAlphaNumericAuthenticationFactorEditView Members

        /// <summary>
        /// Loads the card's CardNumber into both editors, so the two start out equal. A null
        /// employeeCard throws NullReferenceException here.
        /// </summary>
        public void FillControls(EmployeeCard employeeCard)
        {
            txtPinValue.EditValue = employeeCard.CardNumber;
            txtRetypePinValue.EditValue = employeeCard.CardNumber;
        }

        public void FillPinNumber(string pinNumber)
        {
            // Fills both editors from a plain string instead of a card, so the two entries match.
            txtPinValue.EditValue = pinNumber;
            txtRetypePinValue.EditValue = pinNumber;

        }

        public string PinNumber
        {
            // Reads the displayed Text rather than EditValue.
            get { return txtPinValue.Text; }
        }

        public string RetypePinNumber
        {
            get { return txtRetypePinValue.Text; }
        }

        #endregion

        #region IEmployeeAlphaNumericAuthenticationFactorEditViewEvents Members

        public new IEmployeeAlphaNumericAuthenticationFactorEditViewEvents EventsHandler
        {
            // Hides the base property behind a typed view of the same stored handler. The cast
            // throws InvalidCastException if the base holds a handler of another type.
            get { return (IEmployeeAlphaNumericAuthenticationFactorEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        public void OnTestCommand()
        {
        }
    }
}
