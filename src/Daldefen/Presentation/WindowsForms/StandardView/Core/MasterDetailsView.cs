using System;
using DevExpress.XtraLayout;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Presentation.WindowsForms.StandardView.Core
{
    /// <summary>
    /// A list of entities beside the details of the selected one, in tabs. The derived view lays
    /// out its list and details views and tells which is which; a change of tab is reported to
    /// the presenter.
    /// </summary>
    public abstract class MasterDetailsView : Dratara.Presentation.WindowsForms.Core.View, IMasterDetailsView
    {
        public abstract IListView ListView { get; }

        public abstract IDetailsView DetailsView { get; }

        /// <summary>The view on the selected details tab.</summary>
        public abstract IView CurrentTabDetailsView { get; }

        /// <summary>The child view that is of (or derives from) <paramref name="viewType"/>, or null.</summary>
        public abstract IView GetChildView(Type viewType);

        /// <summary>Shows or hides the list part.</summary>
        public abstract void SetListVisible(bool visible);

        /// <summary>The tabs of the details part.</summary>
        public abstract TabbedControlGroup GetTabbedControlGroup();

        /// <summary>Adds the details tabs that only some work modes show.</summary>
        public virtual void ShowAddigionalDetailsView()
        {
        }

        /// <summary>Tells the presenter that another details tab was selected.</summary>
        public virtual void OnCurrentDetailsTabChanged()
        {
            (EventsHandler as IMasterDetailsViewEvents)?.OnCurrentDetailsTabChanged();
        }
    }
}
