using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Presenters.StandardView.Core
{
    /// <summary>
    /// OK of a dialog that assigns rows to a record (an operator's roles or groups): the rows
    /// checked are assigned to the record of the dialog's parameters; none checked is refused.
    /// </summary>
    public static class OperatorAssignDialog
    {
        public static bool Assign(IAssignView view, object parameters, Action<int, int[]> assign)
        {
            int[] ids = view.GetSelectedRowIds().Select(Convert.ToInt32).ToArray();
            if (ids.Length == 0)
            {
                view.ShowWarning(StandardViewLocalization.NothingSelectedText);
                return false;
            }

            assign(((AssignViewParameters)parameters).Id, ids);
            return true;
        }
    }
}
