// MainView.2.cs imports Dratara.Daldefen.Presentation.WindowsForms.Views.ConfigurationView but uses
// none of its types; this declaration gives the namespace its place so the import resolves.
namespace Dratara.Daldefen.Presentation.WindowsForms.Views.ConfigurationView
{
}
