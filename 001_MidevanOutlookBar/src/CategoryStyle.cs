/*
 * Picks a category's look. Explicit numbering gives SmallIcons 0, LargeIcons 2 and Control 3,
 * leaving 1 unnamed.
 */
namespace Midevan.OutlookBar
{
    public enum CategoryStyle
    {
        SmallIcons,
        LargeIcons = 2,
        Control
    }
}
