/*
 * Chooses the screen edge, top or bottom, where a banner view is placed.
 */
namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1
    }
}
