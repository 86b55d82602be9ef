using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the delayed shot fired single group of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class DelayedShotFiredSingleGroupEventListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId entityId;
        public IDelayedShotFiredSingleGroupEventListener listener;
    }
}
