using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the can afford night restart state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class CanAffordNightRestartStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ICanAffordNightRestartStateListener listener;
    }
}
