/*
 * The System.ComponentModel attributes give each property its group, its label and its help text
 * in the property grid, and both properties share one category. Unset, the properties hold the
 * zero members of their enums, None and Visible.
 */
using System.ComponentModel;
using Dratara.Daldefen.Domain.Enumerations.WorkMode;

namespace Dratara.Daldefen.Domain.MainModule.Entities
{
    /// <summary>
    /// The system parameters the system settings dialog edits in its property grid.
    /// </summary>
    public class DaldefenSystemSettings
    {
        [Category("Program")]
        [DisplayName("Tryb pracy")]
        [Description("Decyduje, jakie źródła importu i ekrany program oferuje. Zmiana działa po ponownym uruchomieniu programu.")]
        public DaldefenMasterWorkModeTypes WorkMode { get; set; }

        [Category("Program")]
        [DisplayName("Usunięci pracownicy")]
        [Description("Czy drzewo nawigacji pokazuje usuniętych pracowników.")]
        public DeletedEmployeeVisibilityModeTypes DeletedEmployeeVisibility { get; set; }
    }
}
