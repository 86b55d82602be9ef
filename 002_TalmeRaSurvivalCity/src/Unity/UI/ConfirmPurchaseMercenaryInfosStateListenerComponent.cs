using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the confirm purchase mercenary infos state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmPurchaseMercenaryInfosStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IConfirmPurchaseMercenaryInfosStateListener listener;
    }
}
