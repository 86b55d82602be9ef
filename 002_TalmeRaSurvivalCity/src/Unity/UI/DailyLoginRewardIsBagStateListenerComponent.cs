using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the daily login reward is bag state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyLoginRewardIsBagStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IDailyLoginRewardIsBagStateListener listener;
    }
}
