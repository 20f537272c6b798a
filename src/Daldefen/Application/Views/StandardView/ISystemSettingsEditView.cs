using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Application.Views.StandardView
{
    public interface ISystemSettingsEditView : IEditView
    {
        /// <summary>The settings object the view edits.</summary>
        object SystemSettings { get; set; }
    }
}
