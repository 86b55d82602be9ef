using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the effect trigger released state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class EffectTriggerReleasedStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IEffectTriggerReleasedStateListener listener;
    }
}
