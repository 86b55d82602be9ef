using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for survivor is constructing changes aimed at one core entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorIsConstructingTargetListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ISurvivorIsConstructingTargetListener listener;
    }
}
