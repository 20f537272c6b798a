using Dratara.Application.Views.StandardView.Core;
using Dratara.Daldefen.Domain.Entities;

namespace Dratara.Daldefen.Application.Views.StandardView
{
    /// <summary>
    /// Adds an event type: name, code and how it is read.
    /// </summary>
    public interface IEventTypeAddView : IAddView
    {
        void SetDefaultValues(EventType eventType);
        string FullName { get; }
        int Code { get; }
        bool NonStandardInput { get; }
        bool NonStandardOutput { get; }
        bool ShowInWebApp { get; }
    }
}
