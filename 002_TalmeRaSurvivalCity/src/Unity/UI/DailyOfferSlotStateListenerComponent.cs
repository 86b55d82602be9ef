using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the daily offer slot state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class DailyOfferSlotStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IDailyOfferSlotStateListener listener;
    }
}
