/*
 * A dialog with a hint label and a single text box for a card number, built on the shared form
 * dialog view. CardNumber reads and writes the box's text directly. A number the presenter puts in
 * and one the user types therefore end up in the same place, and OK takes whatever the box holds.
 */
using DevExpress.XtraEditors;
using Dratara.Daldefen.Application.Views.StandardView;

namespace Dratara.Daldefen.Presentation.WindowsForms.Views.Standard
{
    /// <summary>
    /// Reads a card number: the presenter puts in what the reader gives, or it is typed; OK takes it.
    /// </summary>
    public class DaldefenCredentialAuthenticationFactorCardNumberReadView : FormDialogView, ICredentialAuthenticationFactorCardNumberReadView
    {
        private LabelControl lblInfo;
        private TextEdit txtCardNumber;

        public DaldefenCredentialAuthenticationFactorCardNumberReadView()
        {
            lblInfo = new LabelControl { Name = "lblInfo", Text = "Przyłóż kartę do czytnika lub wpisz jej numer." };
            txtCardNumber = new TextEdit { Name = "txtCardNumber", Tag = "CardNumber" };
            AddField(null, lblInfo);
            AddField("Numer karty:", txtCardNumber);
            EndFields(360);
            Name = "DaldefenCredentialAuthenticationFactorCardNumberReadView";
            Caption = "Odczyt numeru karty";
        }

        public string CardNumber
        {
            // Returns the text exactly as shown, with no trimming or checks; it is empty when
            // nothing was read or typed.
            get { return txtCardNumber.Text; }
            set { txtCardNumber.Text = value; }
        }
    }
}
