// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Close,
        Right,
        Left,
        Up,
        Down,
        Ok,
        Plus,
        Minus,
        Undo,
        Redo,
        Search,
        Clear,
        Separator,
        Combo,
        SpinUp,
        SpinDown,
        SpinRight,
        SpinLeft,
        Ellipsis,
        Delete,
        DropDown
    }
}
