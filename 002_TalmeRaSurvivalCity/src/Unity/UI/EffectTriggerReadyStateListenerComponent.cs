using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the effect trigger ready state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class EffectTriggerReadyStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IEffectTriggerReadyStateListener listener;
    }
}
