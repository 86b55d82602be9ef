using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the shop menu category item state of one UI entity.
    /// </summary>
    [global::UIAttribute]
    public class ShopMenuCategoryItemStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public UIEntityId targetEntityId;
        public IShopMenuCategoryItemStateListener listener;
    }
}
