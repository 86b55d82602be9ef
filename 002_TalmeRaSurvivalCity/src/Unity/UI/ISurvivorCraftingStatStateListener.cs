/*
 * Listener pair: change passes the new integer crafting stat; removal passes nothing.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface ISurvivorCraftingStatStateListener
    {
        void SurvivorCraftingStatChanged(int newValue);
        void SurvivorCraftingStatRemoved();
    }
}
