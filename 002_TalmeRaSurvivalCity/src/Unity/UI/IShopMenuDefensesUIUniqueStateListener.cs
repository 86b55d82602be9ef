/*
 * Single callback contract delivering the new boolean defenses shop menu flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuDefensesUIUniqueStateListener
    {
        void IsShopMenuDefensesUIChanged(bool newValue);
    }
}
