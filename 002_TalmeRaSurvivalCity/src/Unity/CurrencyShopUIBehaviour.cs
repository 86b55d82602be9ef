/*
 * Keeps one CurrencyShopItemUI per meta entity with a currency-shop item under
 * gemShopMenuItemParent, forwarding add or remove events for that component to the base view's
 * ComponentAddedOrRemoved.
 */
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using Entitas;
using UnityEngine.Serialization;

namespace TalmeRa.SurvivalCity.Unity
{
    public class CurrencyShopUIBehaviour : MetaEntityGroupStateView<CurrencyShopItemUI>, ICurrencyShopItemEventListener
    {
        /// <summary>
        /// A parent saved under the former field name still loads into this field.
        /// </summary>
        [FormerlySerializedAs("goldShopMenuItemParent")] public Transform gemShopMenuItemParent;
        protected override Transform UseAsParent => gemShopMenuItemParent;

        void ICurrencyShopItemEventListener.CurrencyShopItemAddedOrRemoved(ICollection<MetaEntityId> metaEntities)
        {
            ComponentAddedOrRemoved(metaEntities);
        }

        protected override IMatcher<MetaEntity> GetMatcher()
        {
            return MetaMatcher.CurrencyShopItem;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            // Replace allows initializing the same listener entity more than once.
            listener.ReplaceCurrencyShopItemEventListener(this);
        }
    }
}
