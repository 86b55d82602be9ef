/*
 * Integer upgrade level on Core entities, marked for the project's state-listener generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class CurrentWeaponUpgradeLevelComponent : IComponent
    {
        public int value;
    }
}
