using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    public interface ICalendarDayDetailsViewLocalizableElements
    {
        string GroupCalendarDayTypesText { set; }
    }
}
