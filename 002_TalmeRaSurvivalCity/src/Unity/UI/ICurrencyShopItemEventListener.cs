/*
 * Receives a collection of meta entity ids when currency shop items are added or removed.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public interface ICurrencyShopItemEventListener {
        void CurrencyShopItemAddedOrRemoved(ICollection<MetaEntityId> metaEntities);
    }
}
