using System;
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.EmailAccountConfig;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmailAccountConfigDetailsView : IDetailsView
    {
        new IEmailAccountConfigDetailsViewEvents EventsHandler { get; set; }
        void FillControls(string serverSMTP, string port, string adressEmail, bool authenticationNedded, string login, string password);
        void SetControlsDisabled();
        string LabelName { set; }
        string LabelServerSMPT { set; }
        string LabelPort { set; }
        string LabelAdressEmail { set; }
        string LabelAuthenticationNedded { set; }
        string LabelLogin { set; }
        string LabelPassword { set; }
    }
}
