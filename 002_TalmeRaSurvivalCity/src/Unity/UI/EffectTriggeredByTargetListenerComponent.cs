using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for effect triggered by changes aimed at one core entity.
    /// </summary>
    [global::UIAttribute]
    public class EffectTriggeredByTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IEffectTriggeredByTargetListener listener;
    }
}
