/*
 * Says whether a scroll button shows an up or a down arrow.
 */
namespace Midevan.OutlookBar
{
    public enum ScrollButtonOrientation
    {
        UpArrow,
        DownArrow
    }
}
