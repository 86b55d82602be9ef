/*
 * Creates and removes HealthBarUI views for core entities that have a health bar, health and max
 * health, narrowed by Filter to those below full health. Add and remove events from the
 * not-full-health group are passed to ComponentAddedOrRemoved. Buildings load a fixed asset path,
 * while other entities load theirs from objectUiAssetId.
 */
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using Entitas;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity
{
    public class HealthBarsUI : CoreEntityGroupStateView<HealthBarUI>, IHealthBarWithNotFullHealthAddedOrRemovedEventListener
    {
        public AssetPath buildingAssetPath = AssetPath.FromPath("HealthBarBuildingUI");

        protected override AssetPath GetAssetPath(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            // Buildings use buildingAssetPath. Other entities build a path from objectUiAssetId
            // and its file name, and an empty id gives NoLocation instead of StreamingAssets.
            if(entity.hasBuilding)
            {
                return this.buildingAssetPath;
            }
            else
            {
                return new AssetPath(objectUiAssetId, Path.GetFileName(objectUiAssetId), string.IsNullOrEmpty(objectUiAssetId) ? AssetPath.Location.NoLocation : AssetPath.Location.StreamingAssets);
            }
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.AllOf(
                CoreMatcher.HealthBar,
                CoreMatcher.Health,
                CoreMatcher.MaxHealth
            );
        }

        protected override bool Filter(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            // The ratio must be strictly below 1, so an entity at 100 of 100 or overhealed is
            // filtered out, while 40 of 50 gives 0.8 and passes.
            return entity.hasHealthBar && entity.hasHealth && entity.hasMaxHealth && (entity.health.value / entity.maxHealth.value) < 1;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddHealthBarWithNotFullHealthAddedOrRemovedEventListener(this);
        }

        protected override void AdjustStateViewAfterSetup(HealthBarUI go)
        {
            // Zeroing the world rotation keeps the bar level whatever its parent's rotation.
            go.transform.eulerAngles = UnityEngine.Vector3.zero;
        }

        void IHealthBarWithNotFullHealthAddedOrRemovedEventListener.HealthBarWithNotFullHealthAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            ComponentAddedOrRemoved(coreEntities);
        }
    }
}
