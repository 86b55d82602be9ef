/*
 * Holds one WeaponUpgradeValues record on Core entities.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class WeaponUpgradeStatsComponent: IComponent
    {

        public WeaponUpgradeValues values;
    }
}
