using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Application.Views.StandardView.Common
{
    public interface IOperatorListView : IListView
    {
        void FillControls(Operator[] operators);
        string GridColumnNameCaption { get; set; }
        string GridColumnLoginCaption { get; set; }
        string GridColumnDomainNameCaption { get; set; }
        string GridColumnEmailCaption { get; set; }
        string GridColumnPhoneCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
