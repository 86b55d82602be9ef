using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the shop loot case costs state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ShopLootCaseCostsStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IShopLootCaseCostsStateListener listener;
    }
}
