using System;
using Dratara.Application.Views.Core;

namespace Dratara.Application.Views.StandardView.Core
{
    /// <summary>
    /// A list with the details of its selected row in tabs.
    /// </summary>
    public interface IMasterDetailsView : IView
    {
        IListView ListView { get; }

        IDetailsView DetailsView { get; }

        IView CurrentTabDetailsView { get; }

        IView GetChildView(Type viewType);

        void SetListVisible(bool visible);
    }
}
