using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the daily login reward display id state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyLoginRewardDisplayIdStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IDailyLoginRewardDisplayIdStateListener listener;
    }
}
