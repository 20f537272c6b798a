/*
 * Declares an internal enum of three list source kinds, numbered from zero.
 */
namespace Dratara.Daldefen.Presentation.WindowsForms.Views
{
    enum ListSourceType
    {
        Self,
        Primary,
        Secondary
    }
}
