/*
 * Edits a card number as decimal text and keeps a hexadecimal form next to it. Every change of the
 * value recomputes the hex, and FillAdditionalData can overwrite the hex with raw bytes.
 * Validation on leaving the editor marks text that is not an unsigned 64-bit number.
 * ShowValidatingErrors puts errors from elsewhere on the same editor. The read and save buttons
 * only raise events for the owner to handle.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// Editor of a numeric factor value (a card number): the decimal number, its hexadecimal form
    /// and a button that reads the number from a reader.
    /// </summary>
    public class NumberFactorValueEditControl : BaseFactorEditControl
    {
        private LayoutControl layoutControl;
        private LayoutControlItem itemValue;
        private LayoutControlItem itemHexValue;
        private LayoutControlItem itemSaveCardNumber;
        private TextEdit txtValue;
        private TextEdit txtHexValue;
        private SimpleButton btnReadFromReader;
        private SimpleButton btnSaveCardNumber;
        private DXErrorProvider errorProvider;

        public event EventHandler ReadFromReaderClick;

        public event EventHandler SaveCardNumberClick;

        public NumberFactorValueEditControl()
        {
            InitializeComponent();
            // For example, "1234" becomes "4D2". Text that does not parse empties the hex box.
            txtValue.EditValueChanged += (sender, e) => txtHexValue.Text = ToHex(txtValue.Text);
            txtValue.Validating += TxtValueValidating;
            btnReadFromReader.Click += (sender, e) => ReadFromReaderClick?.Invoke(this, EventArgs.Empty);
            btnSaveCardNumber.Click += (sender, e) => SaveCardNumberClick?.Invoke(this, EventArgs.Empty);
        }

        public override string Value
        {
            get => txtValue.Text;
            // Null is stored as an empty string, so the getter never returns null.
            set => txtValue.Text = value ?? string.Empty;
        }

        public string LabelValue { set => itemValue.Text = value; }

        public string LabelHexValue { set => itemHexValue.Text = value; }

        public string ButtonReadFromReaderText { set => btnReadFromReader.Text = value; }

        /// <summary>
        /// Shown beside the value when it is not a number.
        /// </summary>
        public string InvalidNumberValueMessage { get; set; }

        public bool IsTextEditHexValueReadOnly
        {
            get => txtHexValue.Properties.ReadOnly;
            set => txtHexValue.Properties.ReadOnly = value;
        }

        public bool ButtonSaveCardNumberVisible
        {
            // Any visibility other than Always counts as hidden.
            get => itemSaveCardNumber.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            set => itemSaveCardNumber.Visibility = value
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public override void ChangeMask(string mask)
        {
            // The mask is treated as a regular expression and limits what the value box accepts.
            txtValue.Properties.Mask.MaskType = MaskType.RegEx;
            txtValue.Properties.Mask.EditMask = mask;
        }

        public override void FillAdditionalData(byte[] additionalData)
        {
            if (additionalData == null || additionalData.Length == 0) return;
            // Writes two uppercase hex digits per byte, so the bytes 0x0A and 0xFF give "0AFF".
            // This replaces the hex computed from the value until the value changes again. Null or
            // empty data leaves the hex as it was.
            txtHexValue.Text = string.Concat(additionalData.Select(b => b.ToString("X2")));
        }

        public void Clear()
        {
            txtValue.Text = string.Empty;
            txtHexValue.Text = string.Empty;
            ClearErrors();
        }

        /// <summary>
        /// Marks the value editor with the messages of the errors of property "Value".
        /// </summary>
        public void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Old errors are cleared first. A valid result therefore leaves the editor unmarked,
            // and several messages are shown one per line.
            ClearErrors();
            if (validationResult == null || validationResult.IsValid) return;
            var messages = validationResult.Errors.Select(error => error.Message).ToArray();
            errorProvider.SetError(txtValue, string.Join(Environment.NewLine, messages));
        }

        public void ClearErrors()
        {
            errorProvider.ClearErrors();
        }

        private void TxtValueValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // NumberStyles.None accepts digits only, with no sign, spaces or separators. Values
            // above 18446744073709551615 fail to parse. An empty box counts as valid, and an empty
            // error string removes the mark.
            var isNumber = txtValue.Text.Length == 0 || ulong.TryParse(txtValue.Text, NumberStyles.None, CultureInfo.InvariantCulture, out _);
            errorProvider.SetError(txtValue, isNumber ? string.Empty : InvalidNumberValueMessage);
        }

        private static string ToHex(string number)
        {
            // Uses the same parse rules as validation, so text that validation marks as invalid
            // never gets a hex form.
            return ulong.TryParse(number, NumberStyles.None, CultureInfo.InvariantCulture, out var value)
                ? value.ToString("X", CultureInfo.InvariantCulture)
                : string.Empty;
        }

        /// <summary>
        /// The hex box starts read-only until IsTextEditHexValueReadOnly changes it. The items
        /// returned by AddItem are kept so that the label and visibility properties can reach them.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl = new LayoutControl();
            txtValue = new TextEdit { Name = "txtValue", Tag = "Value" };
            txtHexValue = new TextEdit { Name = "txtHexValue" };
            btnReadFromReader = new SimpleButton { Name = "btnReadFromReader", Text = "Odczytaj z czytnika" };
            btnSaveCardNumber = new SimpleButton { Name = "btnSaveCardNumber", Text = "Zapisz numer karty" };
            errorProvider = new DXErrorProvider();
            SuspendLayout();
            txtHexValue.Properties.ReadOnly = true;
            layoutControl.Dock = DockStyle.Fill;
            layoutControl.Name = "layoutControl";
            itemValue = layoutControl.AddItem("Numer:", txtValue);
            itemHexValue = layoutControl.AddItem("Numer (hex):", txtHexValue);
            layoutControl.AddItem(string.Empty, btnReadFromReader).TextVisible = false;
            itemSaveCardNumber = layoutControl.AddItem(string.Empty, btnSaveCardNumber);
            itemSaveCardNumber.TextVisible = false;
            Controls.Add(layoutControl);
            Name = "NumberFactorValueEditControl";
            Size = new System.Drawing.Size(400, 110);
            ResumeLayout(false);
        }
    }
}
