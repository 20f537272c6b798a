using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Edits an event type: name, code and how it is read.
    /// </summary>
    public interface IEventTypeEditView : IEditView
    {
        void FillControls(EventType eventType);
        string FullName { get; }
        int Code { get; }
        bool NonStandardInput { get; }
        bool NonStandardOutput { get; }
        bool ShowInWebApp { get; }
    }
}
