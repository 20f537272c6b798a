using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeSubordinateAssignedListView : IAssignedListView
    {
        new IEmployeeSubordinateAssignedListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(Employee[] subordinates);
        void SetControlsAsDisabled();
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
    }
}
