/*
 * Lists one build-menu item per meta entity that has a decoration-shop item, loading each from one
 * fixed pooled asset under BuildMenuItemParent. Building-balance add or remove events go straight
 * to the base view's ComponentAddedOrRemoved, and each item is slid earlier once set up so
 * siblings stay ascending by decorationShopItem.order.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildMenuUIDecorationShop : MetaEntityGroupStateView<BuildMenuItemUI>, IBuildingBalanceValuesEventListener
    {
        public Transform BuildMenuItemParent;

        protected override AssetPath GetAssetPath(MetaEntityId entity)
        {
            return AssetPath.FromPath("PoolResources/Menu/BuildMenuItemUI");
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddBuildingBalanceValuesEventListener(this);
        }

        void IBuildingBalanceValuesEventListener.BuildingBalanceValuesAddedOrRemoved(ICollection<MetaEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override IMatcher<MetaEntity> GetMatcher()
        {
            return MetaMatcher.DecorationShopItem;
        }

        protected override void AdjustStateViewAfterSetup(BuildMenuItemUI go)
        {
            base.AdjustStateViewAfterSetup(go);

            // Insertion step from the sibling before the last child: go takes the index of each
            // earlier sibling with a higher order and stops at the first that is not higher. E.g.
            // orders 1,3,5 plus a new 2 at the end passes 5 and 3, stops at 1, giving 1,2,3,5.
            for (var i = go.transform.parent.transform.childCount - 1; i > 0; i--)
            {
                var other = go.transform.parent.transform.GetChild(i - 1).GetComponent<BuildMenuItemUI>();
                var otherEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(other.RawValue);
                var otherOrder = otherEntity.decorationShopItem.order;
   
                var goEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(go.RawValue);
                var goOrder = goEntity.decorationShopItem.order;

                if (otherOrder > goOrder)
                {
                    go.transform.SetSiblingIndex(other.transform.GetSiblingIndex());
                    continue;
                }

                break;
            }
        }

        protected override Transform UseAsParent => BuildMenuItemParent;
    }
}
