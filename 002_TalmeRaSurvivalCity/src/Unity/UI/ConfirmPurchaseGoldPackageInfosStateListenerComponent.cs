using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the confirm purchase gold package infos state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ConfirmPurchaseGoldPackageInfosStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IConfirmPurchaseGoldPackageInfosStateListener listener;
    }
}
