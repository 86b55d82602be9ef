/*
 * Converts an integer build time into a float experience amount.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IBuildExperienceService
    {
        float CalculateExperienceForBuildTime(int buildTime);
    }
}
