using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the flagged to be removed state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class FlaggedToBeRemovedStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IFlaggedToBeRemovedStateListener listener;
    }
}
