/*
 * Collects a numeric PIN twice in two masked password editors (the designer allows 3 to 8 digits
 * and shows '*') and returns both entries separately as text. The caller sets the label captions,
 * may prefill both editors, reads PinNumber and RetypePinNumber, and passes validation results to
 * ShowValidatingErrors.
 */
using DevExpress.XtraLayout;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Daldefen.Application.Views.StandardView;


namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Employee.AlphaNumericAuthenticationFactor
{
    public partial class AlphaNumericAuthenticationFactorAddView : AddView, IEmployeeAlphaNumericAuthenticationFactorAddView
    {
        #region Constructors

        public AlphaNumericAuthenticationFactorAddView()
        {
            InitializeComponent();
        }

        #endregion

        #region IEmployeeAlphaNumericAuthenticationFactorAddView Members

        #region IEmployeeAlphaNumericAuthenticationFactorAddViewLocalizableElements Members

        public string LabelPinNumber
        {
            // Changes the caption of the layout item around the editor, replacing the designer's
            // "Pin:" text.
            set { layoutPin.Text = value; }
        }
        
        public string LabelRetypeNumber
        {
            set { layoutRetypePin.Text = value; }
        }

        #endregion

        #region IAddView Members

        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Codes 2010 and 1 land in empty cases, so AddView never gets a state change for them.
            // Every other code is passed on to the base class.
            switch (command.CommandCode)
            {
                case 2010:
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
            // Both editors are reset together, so neither keeps a value from an earlier entry.
            txtPinValue.EditValue = null;
            txtRetypePinValue.EditValue = null;
        }

        protected override void SetActiveControl()
        {
            ActiveControl = txtPinValue;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Hands the result to the base ShowErrors together with both editors, in
            // pin-then-retype order.
            ShowErrors(validationResult, new System.Windows.Forms.Control[] { txtPinValue, txtRetypePinValue });
        }

        #endregion

        #endregion

        #region IEmployeeAlphaNumericAuthenticationFactorAddView Members

        public void FillPinNumber(string pinNumber)
        {
            // Writes the same value into both editors, so a prefilled PIN and its retype match.
            txtPinValue.EditValue = pinNumber;
            txtRetypePinValue.EditValue = pinNumber;
        }

        public string PinNumber
        {
            // Reads the editor's displayed Text, not its EditValue.
            get { return txtPinValue.Text; }
        }

        public string RetypePinNumber
        {
            get { return txtRetypePinValue.Text; }
        }

        #endregion

        #region IEmployeeAlphaNumericAuthenticationFactorAddViewEvents Members

        public new IEmployeeAlphaNumericAuthenticationFactorAddViewEvents EventsHandler
        {
            // Hides the base property behind a typed view of the same stored handler. The explicit
            // cast throws InvalidCastException if a handler of another type was stored through the
            // base property.
            get { return (IEmployeeAlphaNumericAuthenticationFactorAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        public void OnTestCommand()
        {
        }
    }
}
