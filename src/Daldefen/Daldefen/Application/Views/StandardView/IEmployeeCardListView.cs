using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Collections;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Concurrency.OptimisticConcurrency;
using Dratara.Presentation.Utils.Attributes;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardListView : IListView
    {
        new IEmployeeCardListViewEvents EventsHandler { get; set; }
        bool IsReadOnlyWorkMode { get; }
        bool CanAdd { get; set; }
        int MasterEmployeeId { get; set; }
        void SetEmployeeAuthenticationFactorTypeRepository(System.Data.DataTable employeeAuthenticationFactorTypes);
        void AddButtonClickEventHandlerExecute();
        void SetControlsAsDisabled();
        void SetControlsAsEnabled();
        EmployeeCard GetSelectedRow();
        IView CurrentTabDetailsView { get; }
        void FillControls(IList<EmployeeCard> employeeCards);
        string GridColumnCardPinNumberCaption { get; set; }
        string ButtonAddCardViewToolbarItem { set; }
        string GridColumnFactorTypeCaption { get; set; }
        string GridColumnGroupNullText { get; set; }
        String ButtonAddPinViewToolbarItem { get; set; }
    }
}
