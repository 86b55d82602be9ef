using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the daily login reward index state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyLoginRewardIndexStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IDailyLoginRewardIndexStateListener listener;
    }
}
