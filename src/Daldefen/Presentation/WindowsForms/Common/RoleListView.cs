/*
 * Lists roles in a grid whose name and description columns have fixed Polish captions.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;

namespace Dratara.Presentation.WindowsForms.Common
{
    /// <summary>
    /// The operator roles: name and description.
    /// </summary>
    public class RoleListView : Dratara.Presentation.WindowsForms.StandardView.Core.ListView, IRoleListView
    {
        public RoleListView()
        {
            Name = "RoleListView";
            Caption = "Role";
        }

        public void FillControls(Role[] roles)
        {
            // A null array binds an empty list. Otherwise the array is copied into a new list,
            // which becomes the grid's data source.
            DataSource = new List<Role>(roles ?? new Role[0]);
        }

        protected override void InitGridColumns()
        {
            AddColumnToGrid(GridControlHelper.CreateColumn("Name", 1).Caption("Nazwa").Width(200));
            AddColumnToGrid(GridControlHelper.CreateColumn("Description", 2).Caption("Opis").Width(300));
        }
    }
}
