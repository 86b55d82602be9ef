using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor intelligence stat state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorIntelligenceStatStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ISurvivorIntelligenceStatStateListener listener;
    }
}
