/*
 * Listener pair: change passes the new float attack range multiplier; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorSpotAttackRangeMultiplierStateListener
    {
        void SurvivorSpotAttackRangeMultiplierChanged(float newValue);
        void SurvivorSpotAttackRangeMultiplierRemoved();
    }
}
