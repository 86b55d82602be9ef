/*
 * Listener pair: change passes the loot case template id; removal passes nothing.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public interface IShopLootCaseStateListener
    {
        void ShopLootCaseChanged(TemplateId newTemplateId);
        void ShopLootCaseRemoved();
    }
}
