using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the total bundles to load state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class TotalBundlesToLoadStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ITotalBundlesToLoadStateListener listener;
    }
}
