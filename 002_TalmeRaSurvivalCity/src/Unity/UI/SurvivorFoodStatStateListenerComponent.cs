using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor food stat state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorFoodStatStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ISurvivorFoodStatStateListener listener;
    }
}
