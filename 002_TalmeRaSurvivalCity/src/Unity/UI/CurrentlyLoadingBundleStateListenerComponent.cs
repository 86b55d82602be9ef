using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the currently loading bundle state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class CurrentlyLoadingBundleStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ICurrentlyLoadingBundleStateListener listener;
    }
}
