/*
 * Activities that can be paused: construction, upgrade and resource gathering.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum PausableActivityType
    {
        Construction,
        Upgrade,
        GatherResource
    }
}
