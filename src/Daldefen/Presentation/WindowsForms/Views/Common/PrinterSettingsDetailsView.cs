/*
 * Shows one printer-settings record read-only. The constructor builds one read-only text box per
 * entry in _fields, and FillControls looks each value up by property name through TypeDescriptor,
 * so any object with Name, PrinterName and Landscape properties can be shown.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Views.Common
{
    /// <summary>
    /// One of the ustawienia drukarek, read-only.
    /// </summary>
    public class PrinterSettingsDetailsView : DetailsView, IPrinterSettingsDetailsView
    {
        private readonly TextEdit[] _edits;
        /// <summary>
        /// _fields and the captions array in the constructor are matched by index, so both must
        /// keep the same length and order.
        /// </summary>
        private readonly string[] _fields = { "Name", "PrinterName", "Landscape" };

        public PrinterSettingsDetailsView()
        {
            string[] captions = { "Nazwa:", "Drukarka:", "Orientacja pozioma:" };
            _edits = new TextEdit[_fields.Length];
            for (int i = 0; i < _fields.Length; i++)
            {
                _edits[i] = new TextEdit { Name = "txt" + _fields[i] };
                _edits[i].Properties.ReadOnly = true;
                layoutControlGroup1.AddItem(captions[i], _edits[i]);
            }
            Name = "PrinterSettingsDetailsView";
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(object printerSettings)
        {
            // A null record leaves the boxes as they were; call ClearControls to blank them.
            if (printerSettings == null)
                return;
            var properties = TypeDescriptor.GetProperties(printerSettings);
            for (int i = 0; i < _fields.Length; i++)
                _edits[i].Text = properties[_fields[i]]?.GetValue(printerSettings)?.ToString() ?? string.Empty;
        }

        public override void ClearControls()
        {
            foreach (var edit in _edits)
                edit.Text = string.Empty;
            base.ClearControls();
        }
    }
}
