using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Commands.StandardView;
using Dratara.Daldefen.Application.Services.Utils.Helpers;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IOperatorAddSerialView : IAddView
    {
        new IOperatorAddSerialViewEvents EventsHandler { get; set; }
        string LabelNameByPattern { set; }
        string LabelNamePreview { set; }
        string LabelLoginByPattern { set; }
        string LabelLoginPreview { set; }
        string LabelDomainName { set; }
        string LabelDomainSsl { set; }
        string LabelPassword { set; }
        string LabelConfirmPassword { set; }
        string LabelEmailNotifications { set; }
        string CheckboxRandomPassword { set; }
        string CheckboxSendPasswordByEmail { set; }
        string GroupLoginText { set; }
        string GroupAuthenticationSettingsText { set; }
        string GroupSettingsText { set; }
        string RadioOptionActiveDirectoryAuthenticationText { set; }
        string RadioOptionDaldefenAuthenticationText { set; }
        string PatternName { get; }
        string PatternLogin { get; }
        int AuthenticationMode { get; }
        string Password { get; }
        string PasswordConfirmation { get; }
        bool RandomPassword { get; }
        bool SendPasswordByEmail { get; }
        bool EmailNotifications { get; }
        string DomainName { get; set; }
        bool DomainSsl { get; set; }
        void SetRacsAuthenticationMode();
        void CustomizeViewToCurrentAuthenticationMode(Domain.Security.Enumerations.AuthenticationMode authenticationMode);
        void FillControls();
        void FillPatterns(string[] namePatterns, string[] loginPatterns);
        void SetNamePreview(string namePreview);
        void SetLoginPreview(string loginPreview);
    }
}
