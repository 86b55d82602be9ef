/*
 * Single callback contract delivering the new boolean loot cases UI flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCasesUIUniqueStateListener
    {
        void IsShopLootCasesUIChanged(bool newValue);
    }
}
