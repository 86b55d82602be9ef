/*
 * Integer cap on Core entities, with no index or listener.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class MaxWeaponUpgradeLevelComponent: IComponent
    {
        public int value;
    }
}
