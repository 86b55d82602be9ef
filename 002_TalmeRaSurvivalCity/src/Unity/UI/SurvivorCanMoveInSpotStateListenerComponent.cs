using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor can move in spot state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorCanMoveInSpotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ISurvivorCanMoveInSpotStateListener listener;
    }
}
