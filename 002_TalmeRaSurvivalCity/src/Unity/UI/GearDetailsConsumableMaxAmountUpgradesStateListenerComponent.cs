using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the gear details consumable max amount upgrades state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class GearDetailsConsumableMaxAmountUpgradesStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IGearDetailsConsumableMaxAmountUpgradesStateListener listener;
    }
}
