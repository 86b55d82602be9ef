using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the loading progress done state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class LoadingProgressDoneStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ILoadingProgressDoneStateListener listener;
    }
}
