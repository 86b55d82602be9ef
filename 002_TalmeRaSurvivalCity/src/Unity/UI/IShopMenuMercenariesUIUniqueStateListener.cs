/*
 * Single callback contract delivering the new boolean mercenaries shop menu flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuMercenariesUIUniqueStateListener
    {
        void IsShopMenuMercenariesUIChanged(bool newValue);
    }
}
