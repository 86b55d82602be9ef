/*
 * Keeps one HarvestableUI per building entity that is harvestable and is neither a ruin nor under
 * construction. Filter also excludes every entity while the core context is flagged as a stranger
 * village.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity
{
    public class HarvestablesUI : CoreEntityGroupStateView<HarvestableUI>, IHarvestableEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher
                .AllOf(
                    CoreMatcher.Building,
                    CoreMatcher.Harvestable
                )
                .NoneOf(
                    CoreMatcher.Ruin,
                    CoreMatcher.Construction
                );
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceHarvestableEventListener(this);
        }
        protected override void AdjustStateViewAfterSetup(HarvestableUI go)
        {
            go.transform.eulerAngles = UnityEngine.Vector3.zero;
        }

        void IHarvestableEventListener.HarvestableAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            // Ignores the passed collection and re-evaluates every id from GetEntityIds, so a
            // change to one building re-runs Filter for all of them.
            ComponentAddedOrRemoved(GetEntityIds());
        }
        protected override bool Filter(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            // Repeats the matcher's conditions and adds the stranger-village flag, which is global
            // and so hides or shows all entries together.
            return entity.hasBuilding && entity.isHarvestable && !entity.hasRuin && !entity.hasConstruction && !UnityContexts.SharedInstance.Contexts.core.isStrangerVillage;
        }
    }
}
