using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the finished bundle size state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class FinishedBundleSizeStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IFinishedBundleSizeStateListener listener;
    }
}
