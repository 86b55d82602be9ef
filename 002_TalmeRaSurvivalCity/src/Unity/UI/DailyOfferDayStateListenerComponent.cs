using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the daily offer day state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyOfferDayStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IDailyOfferDayStateListener listener;
    }
}
