using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the status effect resource state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class StatusEffectResourceStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IStatusEffectResourceStateListener listener;
    }
}
