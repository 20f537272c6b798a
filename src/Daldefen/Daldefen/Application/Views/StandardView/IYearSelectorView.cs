using System;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface IYearSelectorView : IEditView
    {
        string LabelYearText { set; }
        int Year { get; }
        string LabelYear { get; set; }
    }
}
