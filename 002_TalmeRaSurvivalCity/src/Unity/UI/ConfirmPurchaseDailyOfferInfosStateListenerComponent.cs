using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the confirm purchase daily offer infos state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmPurchaseDailyOfferInfosStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IConfirmPurchaseDailyOfferInfosStateListener listener;
    }
}
