using System.ComponentModel;
using DevExpress.XtraEditors;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// One of the serwery smtp, read-only.
    /// </summary>
    public class SmtpSettingDetailsView : DetailsView, ISmtpSettingDetailsView
    {
        private readonly TextEdit[] _edits;
        private readonly string[] _fields = { "Name" };

        public SmtpSettingDetailsView()
        {
            string[] captions = { "Nazwa:" };
            _edits = new TextEdit[_fields.Length];
            for (int i = 0; i < _fields.Length; i++)
            {
                _edits[i] = new TextEdit { Name = "txt" + _fields[i] };
                _edits[i].Properties.ReadOnly = true;
                layoutControlGroup1.AddItem(captions[i], _edits[i]);
            }
            Name = "SmtpSettingDetailsView";
            PrintButtonVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }

        public void FillControls(SmtpSetting smtpSetting)
        {
            if (smtpSetting == null)
                return;
            var properties = TypeDescriptor.GetProperties(smtpSetting);
            for (int i = 0; i < _fields.Length; i++)
                _edits[i].Text = properties[_fields[i]]?.GetValue(smtpSetting)?.ToString() ?? string.Empty;
        }

        public override void ClearControls()
        {
            foreach (var edit in _edits)
                edit.Text = string.Empty;
            base.ClearControls();
        }
    }
}
