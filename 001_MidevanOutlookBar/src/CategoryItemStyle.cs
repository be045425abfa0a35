/*
 * Chooses between toggle-button and push-button behaviour for category items.
 */
namespace Midevan.OutlookBar
{
    public enum CategoryItemStyle
    {
        ToggleButton,
        PushButton,
    }
}
