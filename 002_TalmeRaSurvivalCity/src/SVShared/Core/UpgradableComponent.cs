using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that can be updated. This will check for the <see cref="NextUpgradeComponent"/> component to set the template id and the <see cref="UpgradeCostComponent"/>` to calculate the resources to gather. 
    /// In addition to that should the entity in question have the <see cref="MortalComponent"/> and the <see cref="HealthComponent"/> this will also update the values accordingly.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class UpgradableComponent : IComponent
    {
    }
}
