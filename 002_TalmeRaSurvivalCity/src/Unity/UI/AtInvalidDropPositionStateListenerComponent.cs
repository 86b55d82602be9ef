using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the at invalid drop position state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class AtInvalidDropPositionStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IAtInvalidDropPositionStateListener listener;
    }
}
