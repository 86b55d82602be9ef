using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the remaining gather resource time state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class RemainingGatherResourceTimeStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IRemainingGatherResourceTimeStateListener listener;
    }
}
