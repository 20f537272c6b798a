// Stand-in for DevExpress.XtraEditors.Repository.CheckBoxStyle of the DevExpress WinForms library (not served by any registry),
// written from this project's calls and built on System.Windows.Forms.

namespace DevExpress.XtraEditors.Repository
{
    public enum CheckBoxStyle
    {
        Default,
        CheckBox,
        Radio,
        SvgCheckBox1,
        SvgToggle1,
        SvgStar1,
        SvgHeart,
        SvgFlag1,
        SvgLock1,
        SvgThumb1,
        Custom
    }
}
