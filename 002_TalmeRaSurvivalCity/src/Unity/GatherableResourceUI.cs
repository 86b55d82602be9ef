/*
 * Drives the action panel of a selected gatherable resource building. Three state listeners (being
 * gathered, requirement fulfilled and gather finished) each update a cached flag and then
 * recompute the harvest and rush buttons together. When the building changes, the required player
 * level and the rush setting are read from the meta context by building template. Clicks are
 * turned into action entities for this view's entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class GatherableResourceUI : BuildingUIBase, IBeingGatheredStateListener, IGatherableRequirementFulfilledStateListener, IGatherResourceFinishedStateListener
    {
        public BoolViews isBeingGatheredViews;
        public BoolViews isGatherableViews;
        public IntViews requiredLevelViews;

        /// <summary>
        /// Cached flags combined by NotifyViews, so that each callback only needs to update its own
        /// flag.
        /// </summary>
        bool canBeGathered, isBeingGathered, isGatherFinished;

        public override void InitializeBuildingListener(CoreEntityId identifier, UIEntity listener)
        {
            // Add is used here, unlike the Replace calls in the other views.
            listener.AddBeingGatheredStateListener(identifier, this);
            listener.AddGatherableRequirementFulfilledStateListener(identifier, this);
            listener.AddGatherResourceFinishedStateListener(identifier, this);
        }

        protected override void BuildingHasChanged(BuildingId newBuildingId, BuildingClass newBuildingType)
        {
            base.BuildingHasChanged(newBuildingId, newBuildingType);

            var buildingEntity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithBuilding(newBuildingId);
            var buildingTemplateId = buildingEntity.buildingTemplate.templateId;

            // The requirement and balance entities are looked up by template id and read without
            // null checks, so every template shown here is expected to have both.
            var requirementEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingPlayerLevelRequirement(buildingEntity.buildingTemplate.templateId);
            requiredLevelViews.Value = requirementEntity.buildingPlayerLevelRequirement.minLevelRequirement;

            var balanceValuesEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingBalanceValues(buildingTemplateId);
            isRushBuildingEnabled = balanceValuesEntity.buildingBalanceValues.value.meta.isRushBuilding;

            NotifyViews();
        }

        void NotifyViews()
        {
            // Harvest is offered only when the requirement is met, gathering hasn't started and it
            // hasn't finished. Rush is offered only while gathering is in progress. For example,
            // canBeGathered=true and isBeingGathered=true give no harvest button but do give a
            // rush button if rush is enabled.
            isGatherableViews.Value = canBeGathered && !isBeingGathered && !isGatherFinished;
            rushBuildingViews.Value = isRushBuildingEnabled && isBeingGathered && !isGatherFinished;
        }

        public void OnClickHarvest()
        {
            if (isGatherableViews.Value)
            {
                // The harvest button is hidden right away, so repeated clicks before the
                // being-gathered state arrives don't queue more gather actions.
                isGatherableViews.Value = false;
                UnityContexts.SharedInstance.Action.CreateEntity().AddGatherResourceAction(RawValue);
            }
        }

        public void OnRushBuildingClick()
        {
            // The click is ignored when the template's balance values disable rushing.
            if (!isRushBuildingEnabled)
                return;
            
            UnityContexts.SharedInstance.Action.CreateEntity().AddRushBuildingAction(RawValue);
        }

        public override bool IsUiShown()
        {
            // The panel is shown only while the inherited day flag is set.
            return hasDay;
        }

        public void BeingGatheredChanged(GameTime newStartTime, GameTime newEndTime, Income newGatherIncome)
        {
            isBeingGatheredViews.Value = true;
            isBeingGathered = true;
            NotifyViews();
        }

        public void BeingGatheredRemoved()
        {
            isBeingGatheredViews.Value = false;
            isBeingGathered = false;
            NotifyViews();
        }

        public void IsGatherableRequirementFulfilledChanged(bool newValue)
        {
            canBeGathered = newValue;
            NotifyViews();
        }

        protected override void CleanUp()
        {
            // All three flags are reset with the views, so the next building starts with no
            // harvest button until its states arrive.
            isGatherFinished = false;
            isBeingGathered = false;
            canBeGathered = false;
            isBeingGatheredViews.Clear();
            isGatherableViews.Clear();
            requiredLevelViews.Clear();
        }

        void IGatherResourceFinishedStateListener.IsGatherResourceFinishedChanged(bool newValue)
        {
            isGatherFinished = newValue;
            NotifyViews();
        }
    }
}
