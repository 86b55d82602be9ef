using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the survivor details survivor state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class SurvivorDetailsSurvivorStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ISurvivorDetailsSurvivorStateListener listener;
    }
}
