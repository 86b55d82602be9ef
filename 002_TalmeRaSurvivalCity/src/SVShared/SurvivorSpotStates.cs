/*
 * Survivor spot states: Idle, Alarmed or Attacked, with Idle as the default value 0.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum SurvivorSpotStates
    {
        Idle,
        Alarmed,
        Attacked
    }
}
