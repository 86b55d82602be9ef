/*
 * Listener pair: change passes the float chance to starve per missing food; removal passes
 * nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorStarvingBalanceValuesUniqueStateListener
    {
        void SurvivorStarvingBalanceValuesChanged(float newChanceToStarvePerMissingFood);
        void SurvivorStarvingBalanceValuesRemoved();
    }
}
