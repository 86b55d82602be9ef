using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the locked assigned survivor state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class LockedAssignedSurvivorStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public ILockedAssignedSurvivorStateListener listener;
    }
}
