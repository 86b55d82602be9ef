/*
 * Keeps one BuildMenuItemUI per meta entity matching the build-menu-item matcher, each
 * instantiated from a fixed asset path under BuildMenuItemParent. Balance-value add/remove events
 * hand the affected entity ids to the base group handling. After each item is set up, it is moved
 * among its siblings so the children follow their build-menu order.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildMenuUI : MetaEntityGroupStateView<BuildMenuItemUI>, IBuildingBalanceValuesEventListener
    {
        public Transform BuildMenuItemParent;

        protected override AssetPath GetAssetPath(MetaEntityId entity)
        {
            // The entity argument is ignored; every item uses the same prefab.
            return AssetPath.FromPath("PoolResources/Menu/BuildMenuItemUI");
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddBuildingBalanceValuesEventListener(this);
        }

        void IBuildingBalanceValuesEventListener.BuildingBalanceValuesAddedOrRemoved(ICollection<MetaEntityId> entities)
        {
            // Balance-value changes are routed into the base handler, which adds or removes item
            // views for these ids.
            base.ComponentAddedOrRemoved(entities);
        }

        protected override IMatcher<MetaEntity> GetMatcher()
        {
            return MetaMatcher.BuildMenuItem;
        }

        protected override void AdjustStateViewAfterSetup(BuildMenuItemUI go)
        {
            base.AdjustStateViewAfterSetup(go);
            // One insertion-sort pass that assumes the new item is the last child and the earlier
            // siblings are already ordered. Example: orders [1,4,7] with 5 appended: 7 > 5 moves
            // it to index 2, then 4 > 5 fails and the loop stops, giving [1,4,5,7]. An equal order
            // does not move it, so it stays after existing items with the same order.
            for (int i = go.transform.parent.transform.childCount - 1; i > 0; --i)
            {
                BuildMenuItemUI prevChild = go.transform.parent.GetChild(i - 1).GetComponent<BuildMenuItemUI>();
                MetaEntity prevChildEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(prevChild.RawValue);
                int prevChildOrder = prevChildEntity.buildMenuItem.order;
                MetaEntity currentEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(go.RawValue);
                int currentOrder = currentEntity.buildMenuItem.order;
                if (prevChildOrder > currentOrder)
                {
                    go.transform.SetSiblingIndex(prevChild.transform.GetSiblingIndex());
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// The base view uses this transform as the parent for created items.
        /// </summary>
        protected override Transform UseAsParent { get { return BuildMenuItemParent; } }
    }
}
