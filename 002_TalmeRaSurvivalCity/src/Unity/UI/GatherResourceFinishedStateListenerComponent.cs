using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the gather resource finished state of one core entity.
    /// </summary>
    [global::UIAttribute]
    public class GatherResourceFinishedStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public CoreEntityId targetEntityId;
        public IGatherResourceFinishedStateListener listener;
    }
}
