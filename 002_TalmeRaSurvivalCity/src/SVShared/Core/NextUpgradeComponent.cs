using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Template id of the next building to upgrade to, this component can only be added to buildings that can upgrade. 
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class NextUpgradeComponent : IComponent
    {
        /// <summary>
        /// Template the building becomes on upgrade; absent on buildings that cannot upgrade.
        /// </summary>
        public TemplateId nextBuildingTemplateId;
    }
}
