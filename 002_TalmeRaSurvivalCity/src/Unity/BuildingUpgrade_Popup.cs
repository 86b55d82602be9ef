/*
 * An upgrade confirmation popup. On Init it looks up the building named in the UI context's
 * upgrade info and reads its template and level. It then fills the views from the balance values
 * of that template and of its upgrade template, so most values describe the next level. Max HP is
 * the highest health found by following the upgrade chain. The cancel and confirm buttons only
 * create flagged action entities.
 */
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingUpgrade_Popup : UIMenu
    {
        [MetaViewComponent]
        public CostsViews costsViews;
        [MetaViewComponent]
        public StringViews buildingTypeIdViews;
        [MetaViewComponent]
        public FloatViews buildingHpViews;
        [MetaViewComponent]
        public FloatViews buildingUpgradeHpViews;
        [MetaViewComponent]
        public FloatViews buildMaxHpViews;
        [MetaViewComponent]
        public FloatViews buildingHpDiffViews;
        [MetaViewComponent]
        public IntViews survivorCountViews;
        [MetaViewComponent]
        public IntViews buildingLevelViews;
        [MetaViewComponent]
        public GameTimeViews upgradeTimeViews;
        [MetaViewComponent]
        public BoolViews canUpgradeViews;
        [MetaViewComponent]
        public Int2Views buildingGridSizeViews;
        [MetaViewComponent]
        public BoolViews isInstantBuildingViews;
        [MetaViewComponent]
        public IntViews playerLevelMinRequirementViews;
        [MetaViewComponent]
        public IntViews mainBuildingLevelMinRequirementViews;
        [MetaViewComponent]
        public IntViews mainBuildingCurrentLevelViews;

        /// <summary>
        /// Created lazily in Init and used for the upgrade affordability check.
        /// </summary>
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        protected override void Init()
        {
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;

            if (currenciesAndResourcesService == null)
            {
                currenciesAndResourcesService = new CurrenciesAndResourcesService(coreContext);
            }
            // The building comes from uiContext.upgradeBuildingInfo, so that info has to be set
            // before the popup initializes.
            CoreEntity coreEntity = coreContext.GetEntityWithBuilding(uiContext.upgradeBuildingInfo.buildingId);
            TemplateId buildingType = coreEntity.buildingTemplate.templateId;
            int currentLevel = coreEntity.level.value;
            SetViewValues(buildingType, currentLevel);
        }

        public void OnCancelBuildingUpgrade()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCancelUpgradeBuildingAction = true;
        }

        public void OnConfirmBuildingUpgrade()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isConfirmUpgradeBuildingAction = true;
        }

        /// <summary>
        /// Follows upgradeTemplateId links from the given template and keeps the highest health
        /// seen, stopping when no balance entity is found. Example: A 100 → B 150 → C 120 → none
        /// returns 150. An unknown template returns 0.
        /// </summary>
        float GetMaxHpForTemplate(TemplateId templateId)
        {
            float maxHpForTemplate = 0;

            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;

            // Stops the walk when a template repeats, so a chain looping back, such as A → B → A,
            // ends instead of spinning forever.
            HashSet<TemplateId> cycleDetector = new HashSet<TemplateId>();
            MetaEntity metaEntity = metaContext.GetEntityWithBuildingBalanceValues(templateId);
            while (metaEntity != null && !cycleDetector.Contains(metaEntity.buildingBalanceValues.buildingTemplateId))
            {
                cycleDetector.Add(metaEntity.buildingBalanceValues.buildingTemplateId);

                float health = metaEntity.buildingBalanceValues.value.meta.health;
                if (health > maxHpForTemplate)
                {
                    maxHpForTemplate = health;
                }

                metaEntity = metaContext.GetEntityWithBuildingBalanceValues(new TemplateId(metaEntity.buildingBalanceValues.value.meta.upgradeTemplateId));
            }

            return maxHpForTemplate;
        }

        void SetViewValues(TemplateId buildingType, int currentLevel)
        {
            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;

            MetaEntity currentBuildingRecipesEntity = metaContext.GetEntityWithBuildingBalanceValues(buildingType);
            // The upgrade template is read from the current template's upgradeTemplateId, and most
            // of the views below show its values.
            var templateId = new TemplateId(currentBuildingRecipesEntity.buildingBalanceValues.value.meta.upgradeTemplateId);
            MetaEntity upgradeInfo = metaContext.GetEntityWithBuildingBalanceValues(templateId);

            var maxHp = GetMaxHpForTemplate(buildingType);

            // Shows the level the building will reach, one above its current level.
            buildingLevelViews.Value = currentLevel + 1;
            Costs upgradeCost = upgradeInfo.buildingBalanceValues.value.meta.cost;
            costsViews.Value = upgradeCost;
            // Affordability is checked against the upgrade cost, not the current template's cost.
            canUpgradeViews.Value = currenciesAndResourcesService.LessOrEqualThanMax(upgradeCost);

            // The type id view shows the upgrade template, not the building's current template.
            buildingTypeIdViews.Value = templateId.value;
            buildMaxHpViews.Value = maxHp;
            buildingHpViews.Value = currentBuildingRecipesEntity.buildingBalanceValues.value.meta.health;
            buildingUpgradeHpViews.Value = upgradeInfo.buildingBalanceValues.value.meta.health;
            // Example: upgrade health 200 minus current health 150 shows a gain of 50.
            buildingHpDiffViews.Value = upgradeInfo.buildingBalanceValues.value.meta.health - currentBuildingRecipesEntity.buildingBalanceValues.value.meta.health;
            // The survivor capacity shown is the number of survivor spots in the upgrade
            // template's session data.
            survivorCountViews.Value = upgradeInfo.buildingBalanceValues.value.session.survivorSpots.Length;
            upgradeTimeViews.Value = new GameTime(upgradeInfo.buildingBalanceValues.value.meta.buildDurationSeconds);
            buildingGridSizeViews.Value = upgradeInfo.buildingBalanceValues.value.meta.size;
            // A zero build duration marks the upgrade as instant.
            isInstantBuildingViews.Value = upgradeInfo.buildingBalanceValues.value.meta.buildDurationSeconds == 0;
            playerLevelMinRequirementViews.Value = upgradeInfo.buildingBalanceValues.value.meta.playerLevelRequirement.minLevel;
            mainBuildingLevelMinRequirementViews.Value = upgradeInfo.buildingBalanceValues.value.meta.mainBuildingLevelRequirement.level;
            // The main building level is read once at Init; nothing in this class updates it
            // afterwards.
            CoreEntityId mainBuildingId = EntityIdService.GetMainBuilding();
            CoreEntity mainBuilding = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(mainBuildingId);
            mainBuildingCurrentLevelViews.Value = mainBuilding.level.value;
        }
    }
}
