using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the mercenary available info state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class MercenaryAvailableInfoStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IMercenaryAvailableInfoStateListener listener;
    }
}
