using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the consumable UI state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ConsumableUIStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IConsumableUIStateListener listener;
    }
}
