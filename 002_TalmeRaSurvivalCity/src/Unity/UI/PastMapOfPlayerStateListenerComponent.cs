using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the past map of player state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class PastMapOfPlayerStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public IPastMapOfPlayerStateListener listener;
    }
}
