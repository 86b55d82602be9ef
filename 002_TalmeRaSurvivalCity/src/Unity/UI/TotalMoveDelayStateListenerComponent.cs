using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the total move delay state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class TotalMoveDelayStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public ITotalMoveDelayStateListener listener;
    }
}
