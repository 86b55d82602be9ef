/*
 * Mission kinds: Standard, which is 0, and Limited, which is 1.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum MissionType
    {
        Standard,
        Limited,
    }
}
