/*
 * Text alignment choices numbered from 1, so the default value 0 matches no named member.
 */
namespace TalveVo.CustomControls
{
    public enum TextAlign
    {
        Left = 1,
        Right = 2,
        Center = 3,
        Justify = 4
    }
}
