/*
 * Grid control whose default view is the one registered as "DaldefenGridView". It makes that view
 * available by adding the Daldefen view registrator to the control's registry.
 */
using Dratara.Presentation.WindowsForms.Core;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Registrator;
using DaldefenViewInfoRegistrator = Dratara.Daldefen.Presentation.WindowsForms.Views.Standard.DaldefenGridViewInfoRegistrator;

namespace Dratara.Daldefen.Presentation.WindowsForms
{
    public class DaldefenGridControl : GridControlEx
    {
        #region Methods

        protected override BaseView CreateDefaultView()
        {
            // Views are created by name, so this must match the view name registered by
            // DaldefenViewInfoRegistrator below.
            return CreateView("DaldefenGridView");
        }

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Base registrations run first, so the standard views stay available next to the
            // Daldefen one.
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new DaldefenViewInfoRegistrator());
        }

        #endregion
    }
}
