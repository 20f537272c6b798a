using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Dratara.Application.Commands;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Application.Services.CalculationEngine.LeaveHistory;
using Dratara.Daldefen.Domain;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enums;
using Dratara.Daldefen.Presentation.WindowsForms.Common.Views;
using Dratara.Infrastructure.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.Common.Views;
using Dratara.Presentation.WindowsForms.Core.Views;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeManagerAssignedListView : IAssignedListView
    {
        new IEmployeeManagerAssignedListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(CheckableEmployee[] managers);
        void SetControlsAsDisabled();
        string GridColumnFirstNameCaption { get; set; }
        string GridColumnLastNameCaption { get; set; }
        string GridColumnGroupNameCaption { get; set; }
    }
}
