/*
 * Lists one build-menu item per meta entity matching ShopItem, all from the same pooled asset
 * under BuildMenuItemParent, and forwards building-balance add or remove events to the base group
 * view. Each new item is then moved so siblings stay ascending by shopItem.order.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildMenuUIShop : MetaEntityGroupStateView<BuildMenuItemUI>, IBuildingBalanceValuesEventListener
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
            return MetaMatcher.ShopItem;
        }

        protected override void AdjustStateViewAfterSetup(BuildMenuItemUI go)
        {
            base.AdjustStateViewAfterSetup(go);

            // Each pass compares go with the child just before it; a higher order there makes go
            // take that child's index, pushing it one place later. Equal orders stop the walk, so
            // ties keep arrival order: 2,4 plus a new 4 stays put, while 2,4 plus a new 3 moves
            // once.
            for (var i = go.transform.parent.transform.childCount - 1; i > 0; i--)
            {
                var other = go.transform.parent.transform.GetChild(i - 1).GetComponent<BuildMenuItemUI>();
                var otherEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(other.RawValue);
                var otherOrder = otherEntity.shopItem.order;
   
                var goEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(go.RawValue);
                var goOrder = goEntity.shopItem.order;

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
