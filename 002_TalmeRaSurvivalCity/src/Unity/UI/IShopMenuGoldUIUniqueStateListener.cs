/*
 * Single callback contract delivering the new boolean gold shop menu flag.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopMenuGoldUIUniqueStateListener
    {
        void IsShopMenuGoldUIChanged(bool newValue);
    }
}
