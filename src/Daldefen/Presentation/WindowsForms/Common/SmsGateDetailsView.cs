/*
 * Shows an SMS gate read-only in three editors, one for each entry of _fields. FillControls reads
 * the values from any object through its property descriptors, so a specific gate type is not
 * needed. The user name and the password are not shown.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// One of the bramki sms, read-only.
    /// </summary>
    public class SmsGateDetailsView : DetailsView, ISmsGateDetailsView
    {
        private readonly TextEdit[] _edits;
        /// <summary>
        /// Drives both the editors built in the constructor and the values read in FillControls,
        /// and its order must match the captions array, e.g. index 1 is "Address" with the caption
        /// "Adres bramki:".
        /// </summary>
        private readonly string[] _fields = { "Name", "Address", "Sender" };

        public SmsGateDetailsView()
        {
            string[] captions = { "Nazwa:", "Adres bramki:", "Nadawca:" };
            _edits = new TextEdit[_fields.Length];
            for (int i = 0; i < _fields.Length; i++)
            {
                _edits[i] = new TextEdit { Name = "txt" + _fields[i] };
                _edits[i].Properties.ReadOnly = true;
                layoutControlGroup1.AddItem(captions[i], _edits[i]);
            }
            Name = "SmsGateDetailsView";
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(object smsGate)
        {
            if (smsGate == null)
                return;
            var properties = TypeDescriptor.GetProperties(smsGate);
            for (int i = 0; i < _fields.Length; i++)
                _edits[i].Text = properties[_fields[i]]?.GetValue(smsGate)?.ToString() ?? string.Empty;
        }

        public override void ClearControls()
        {
            foreach (var edit in _edits)
                edit.Text = string.Empty;
            base.ClearControls();
        }
    }
}
