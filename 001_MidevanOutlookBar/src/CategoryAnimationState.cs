/*
 * Names three animation states for a category: none, opening and closing.
 */
namespace Midevan.OutlookBar
{
    public enum CategoryAnimationState
    {
        None,
        Opening,
        Closing
    }
}
