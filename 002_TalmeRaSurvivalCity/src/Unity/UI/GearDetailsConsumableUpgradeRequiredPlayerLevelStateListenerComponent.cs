using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the gear details consumable upgrade required player level state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener listener;
    }
}
