using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Listener slot on a UI entity for the currency shop item state of one meta entity.
    /// </summary>
    [global::UIAttribute]
    public class CurrencyShopItemStateListenerComponent : Entitas.IComponent
    {
        [EntityIndex]
        public MetaEntityId targetEntityId;
        public ICurrencyShopItemStateListener listener;
    }
}
