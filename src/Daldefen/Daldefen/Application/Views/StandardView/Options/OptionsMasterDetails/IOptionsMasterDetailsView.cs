using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;
using Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.Options.AutoImportEventConfig;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.StandardView.EditView;

namespace Dratara.Daldefen.Application.Views.StandardView.Options.OptionsMasterDetails
{
    public interface IOptionsMasterDetailsView : IView, IOptionsMasterDetailsViewLocalizableElements
    {
        IView GetChildView(Type viewType);
        void FillWorkMode(DaldefenMasterWorkModeTypes workmode);
        IView CurrentTabDetailsView { get; }
        IDetailsView AutoImportDetailsView { get; }
        IDetailsView ApplicationSettingsDetailsView { get; }
    }
}
