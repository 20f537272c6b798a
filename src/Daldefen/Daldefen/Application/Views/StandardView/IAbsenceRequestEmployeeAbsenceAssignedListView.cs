using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Daldefen.Domain.Enumerations;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IAbsenceRequestEmployeeAbsenceAssignedListView : IAssignedListView, IAbsenceRequestEmployeeAbsenceAssignedListViewLocalizableElements
    {
        new IAbsenceRequestEmployeeAbsenceAssignedListViewEvents EventsHandler { get; set; }
        void FillControls(IList<EmployeeAbsence> employeeAbsences);
    }
}
