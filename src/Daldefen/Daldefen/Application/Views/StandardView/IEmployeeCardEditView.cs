using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IEmployeeCardEditView : IEditView
    {
        new IEmployeeCardEditViewEvents EventsHandler { get; set; }
        void FillControls(EmployeeCard employeeCard);
        void FillCardNumber(string cardNumber);
        string CardNumber { get; }
        string Description { get; }
        string LabelCardNumber { set; }
        string LabelDescription { set; }
        string ButtonReadText { set; }
    }
}
