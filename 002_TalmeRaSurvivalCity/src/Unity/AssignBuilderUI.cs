/*
 * Fills an assignment menu for one of several modes: building upgrade, construction, repair,
 * resource gathering or assigning a new survivor. The mode is chosen by which info component the
 * UI context currently holds. Init creates a UI listener entity, runs each TrySetup method in a
 * fixed order, copies the resulting BuildingTemplateId into the type-id views, and subscribes to
 * survivor, cost and duration changes. Each TrySetup writes BuildingTemplateId and the mode views
 * only when its component is present, so if several are present the last one run wins. The buttons
 * only create action entities. CleanUp destroys the listener entity by its stored id and clears
 * views.
 */
using System;
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity {
    public class AssignBuilderUI : UIMenu, IAssignSurvivorInfoUniqueStateListener, IDurationForBuildingInfoUniqueStateListener, ICostsForBuildingInfoUniqueStateListener
    {
        public TemplateId BuildingTemplateId { get; private set; }

        public BoolViews GatherBoolViews;
        public BoolViews BuildBoolViews;
        public BoolViews UpgradeBoolViews;
        public BoolViews AssignNewSurvivorViews;
        public StringView[] BuildingTypeIdViews;

        public BoolViews hasCostsViews;
        public CostsViews costsViews;
        public CostsViews costsDifferenceViews;

        public BoolViews hasIncomeViews;
        public IncomeViews incomeViews;

        public IntView[] BuildTimeViews;
        public BoolViews hasBuildTimeViews;
        public IntViews buildTimeDifferenceViews;

        public AssignableSurvivorController AssignableSurvivorController;

        public BoolViews IsInstantBuildingViews;

        private UIEntityId listenerEntityId;

        protected override void Init()
        {
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;

            UIEntity listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
            // Only the id is kept. CleanUp looks the entity up again by this id and skips
            // destroying it if it is no longer found.
            listenerEntityId = listenerEntity.id.value;

            // Order matters: gather runs after the building setups and new-survivor assignment
            // runs last, so a later setup overwrites BuildingTemplateId and the shared bool views
            // left by an earlier one.
            TrySetupForBuilding(uiContext, coreContext, listenerEntity);
            TrySetupForGather(uiContext);
            TrySetupForNewSurvivorAssignment(uiContext, coreContext);

            // Runs after all setups, so these views show whichever template id the last applicable
            // setup chose, or the default when none applied.
            foreach(StringView buildingTypeIdView in BuildingTypeIdViews) {
                buildingTypeIdView.RawValue = BuildingTemplateId.value;
            }

            listenerEntity.AddAssignSurvivorInfoUniqueStateListener(this);
        }

        private void TrySetupForBuilding(UIContext uiContext, CoreContext coreContext, UIEntity listenerEntity) {
            // Repair runs last of the three, so its template id wins when several building infos
            // exist at once.
            TrySetupForUpgrade(uiContext, coreContext);
            TrySetupForConstruction(uiContext);
            TrySetupForRepair(uiContext);

            // Cost and duration listeners are added whether or not any building info was found.
            listenerEntity.AddCostsForBuildingInfoUniqueStateListener(this);
            listenerEntity.AddDurationForBuildingInfoUniqueStateListener(this);
        }

        private void TrySetupForNewSurvivorAssignment(UIContext uiContext, CoreContext coreContext) {
            if (uiContext.hasAssignNewSurvivorInfo) {
                GatherBoolViews.Value = false;
                BuildBoolViews.Value = false;
                UpgradeBoolViews.Value = false;
                AssignNewSurvivorViews.Value = true;

                hasIncomeViews.Value = false;
                hasCostsViews.Value = false;

                IsInstantBuildingViews.Value = false;

                foreach (IntView buildTimeView in BuildTimeViews) {
                    buildTimeView.RawValue = (int) uiContext.assignNewSurvivorInfo.remainingDurationSeconds;
                }

                // The build-time section shows only while the remaining duration, after the int
                // cast, is above zero.
                hasBuildTimeViews.Value = (int) uiContext.assignNewSurvivorInfo.remainingDurationSeconds > 0;

                CoreEntity buildingEntity = coreContext.GetEntityWithId(uiContext.assignNewSurvivorInfo.buildingEntityId);

                // The template comes from the finished building, else from the construction's
                // target template, else Empty when the entity has neither component.
                if (buildingEntity.hasBuildingTemplate) {
                    BuildingTemplateId = buildingEntity.buildingTemplate.templateId;
                } else if (buildingEntity.hasConstruction) {
                    BuildingTemplateId = buildingEntity.construction.buildingTemplateId;
                } else {
                    BuildingTemplateId = TemplateId.Empty;
                }
            }
        }

        private void TrySetupForGather(UIContext uiContext) {
            if (uiContext.hasGatherResourcesInfo) {
                BuildingTemplateId = uiContext.gatherResourcesInfo.templateId;

                SetInitialBuildingGatherValues(BuildingTemplateId);

                GatherBoolViews.Value = true;
                BuildBoolViews.Value = false;
                UpgradeBoolViews.Value = false;
                AssignNewSurvivorViews.Value = false;

                IsInstantBuildingViews.Value = false;
            }
        }

        private void TrySetupForRepair(UIContext uiContext)
        {
            if (uiContext.hasRepairBuildingInfo)
            {
                // The template comes straight from the repair info, not from the building entity.
                BuildingTemplateId = uiContext.repairBuildingInfo.buildingTemplateId;

                SetInitialBuildingUpgradeOrConstructionValues();

                BuildBoolViews.Value = true;
                UpgradeBoolViews.Value = false;

                // Repair is the one mode here whose instant flag can be true, because it copies
                // the flag from the repair info. The other setups force it to false.
                IsInstantBuildingViews.Value = uiContext.repairBuildingInfo.isInstantBuilding;
            }
        }

        private void TrySetupForConstruction(UIContext uiContext) {
            if (uiContext.hasPurchaseBuildingInfo) {
                BuildingTemplateId = uiContext.purchaseBuildingInfo.templateId;

                SetInitialBuildingUpgradeOrConstructionValues();

                BuildBoolViews.Value = true;
                UpgradeBoolViews.Value = false;

                IsInstantBuildingViews.Value = false;
            }
        }

        private void TrySetupForUpgrade(UIContext uiContext, CoreContext coreContext) {
            if (uiContext.hasUpgradeBuildingInfo) {
                // Looks the entity up by building id and shows its next upgrade template instead
                // of the current one.
                CoreEntity buildingEntity = coreContext.GetEntityWithBuilding(uiContext.upgradeBuildingInfo.buildingId);

                BuildingTemplateId = buildingEntity.nextUpgrade.nextBuildingTemplateId;
			
                SetInitialBuildingUpgradeOrConstructionValues();

                BuildBoolViews.Value = false;
                UpgradeBoolViews.Value = true;

                IsInstantBuildingViews.Value = false;
            }
        }

        /// <summary>
        /// Shared by upgrade, construction and repair: it shows costs, hides income and switches
        /// off the gather and new-survivor modes. The Build and Upgrade views are left for the
        /// caller to set.
        /// </summary>
        private void SetInitialBuildingUpgradeOrConstructionValues() {
            hasIncomeViews.Value = false;
            hasCostsViews.Value = true;

            AssignNewSurvivorViews.Value = false;
            GatherBoolViews.Value = false;
        }


        private void SetInitialBuildingGatherValues(TemplateId templateId) {
            // Indexes the balance table directly by template id. Gather mode takes its income and
            // duration from these meta values instead of from the cost and duration listeners.
            SurvivalCity.SVShared.BuildingBalanceValues buildingBalanceValues = Singletons.BalanceValues.buildings.buildings[templateId];

            hasCostsViews.Value = false;

            hasIncomeViews.Value = true;
            incomeViews.Value = buildingBalanceValues.meta.gatherIncome;

            foreach (IntView buildTimeView in BuildTimeViews) {
                buildTimeView.RawValue = buildingBalanceValues.meta.gatherDurationSeconds;
            }

            // A gather duration of 0 hides the build-time section.
            hasBuildTimeViews.Value = buildingBalanceValues.meta.gatherDurationSeconds > 0;
        }

        protected override void CleanUp()
        {
            UIContext uiContext = UnityContexts.SharedInstance.UI;

            // The controller is cleaned here as well as in AssignSurvivorInfoRemoved.
            AssignableSurvivorController.CleanUp();

            UIEntity listenerEntity = uiContext.GetEntityWithId(listenerEntityId);
            
            if (listenerEntity != null)
            {
                listenerEntity.Destroy();
            }

            // Cleared after the entity is destroyed; Init stores a new id when the menu opens
            // again.
            listenerEntityId = UIEntityId.Empty;

            incomeViews.Clear();
            costsViews.Clear();
            IsInstantBuildingViews.Clear();
        }

        public void Init(TemplateId buildingTemplateId, int level)
        {
        }

        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelAssignSurvivorAction = true;
        }

        public void OnAssignClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmAssignSurvivorAction = true;
        }

        public void AssignSurvivorInfoChanged(int newMinAmount, int newMaxAmount)
        {
            // Only the first entity of the AssignedSurvivorInfo group is used, and nothing is set
            // up when the group is empty.
            UIEntity[] assigendSurvivorInfos = UnityContexts.SharedInstance.UI.GetGroup(UIMatcher.AssignedSurvivorInfo).GetEntities();

            if (assigendSurvivorInfos.Length > 0)
            {
                AssignableSurvivorController.SetUp(assigendSurvivorInfos[0].id.value);
            }
        }

        public void AssignSurvivorInfoRemoved()
        {
            AssignableSurvivorController.CleanUp();
        }

        public void CostsForBuildingInfoChanged(Costs newRemainingCosts, Costs newInitialCosts)
        {
            costsViews.Value = newInitialCosts;
            // The difference is initial minus remaining, computed with the Costs type's own
            // subtraction.
            costsDifferenceViews.Value = newInitialCosts - newRemainingCosts;
        }

        public void CostsForBuildingInfoRemoved()
        {
        }

        public void DurationForBuildingInfoChanged(int newInitialDurationSeconds, int newCalculatedDurationSeconds)
        {
            foreach (IntView buildTimeView in BuildTimeViews)
            {
                buildTimeView.RawValue = newCalculatedDurationSeconds;
            }
            
            hasBuildTimeViews.Value = newCalculatedDurationSeconds > 0;
            // The difference is initial minus calculated. For example, an initial 120 and a
            // calculated 90 show 30, and the time section hides once the calculated value reaches
            // 0.
            buildTimeDifferenceViews.Value = newInitialDurationSeconds - newCalculatedDurationSeconds;
        }

        public void DurationForBuildingInfoRemoved()
        {
        }
    }
}
