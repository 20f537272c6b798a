using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeWorkNormListView : IListView
    {
        new IEmployeeWorkNormListViewEvents EventsHandler { get; set; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        string GridColumnStartDateCaption { get; set; }
        string GridColumnEndDateCaption { get; set; }
        string GridColumnTimeNormCaption { get; set; }
        string GridColumnStartDateNullText { get; set; }
        string GridColumnEndDateNullText { get; set; }
        void AddButtonClickEventHandlerExecute();
        void FillControls(IList<EmployeeWorkNorm> employeeWorkNorms);
        void SetControlsAsDisabled();
        IPrintable GetReportView();
    }
}
