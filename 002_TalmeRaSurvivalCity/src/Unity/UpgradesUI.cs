/*
 * Shows one ResourceView per core entity that has the Upgrade component. Each prefab is loaded
 * from PoolResources/Views/ followed by the entity's upgradeResource, and its local rotation is
 * zeroed after setup.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using IContext = Entitas.IContext;

namespace TalmeRa.SurvivalCity.Unity
{
    public class UpgradesUI : CoreEntityGroupStateView<ResourceView>, IUpgradeEventListener
    {
        protected override AssetPath GetAssetPath(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            return AssetPath.FromPath("PoolResources/Views/" + entity.upgrade.upgradeResource);
        }

        protected override IMatcher<CoreEntity> GetMatcher() => CoreMatcher.Upgrade;

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceUpgradeEventListener(this);
        }

        /// <summary>
        /// Ignores the passed collection and resyncs the views from GetEntityIds instead.
        /// </summary>
        void IUpgradeEventListener.UpgradeAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(GetEntityIds());
        }

        protected override void AdjustStateViewAfterSetup(ResourceView go)
        {
            go.transform.localEulerAngles = Vector3.zero;
        }
    }
}
