/*
 * A build-menu entry that mirrors one building template's balance values into bound views, along
 * with the count of buildings of its class, that class's max count and the main building's level.
 * InitializeListener subscribes to balance values, building and construction events, and the main
 * building's level. When balance values arrive, the entry stores the template and building class
 * and re-points the max-count listener at that template's max-count entity. Built, constructing
 * and ruined entities of the class are summed and compared with the max count to set the
 * max-reached flag. A click turns the stored template into a purchase action entity.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildMenuItemUI : MetaEntityStateView, IBuildingMaxCountStateListener, IBuildingBalanceValuesStateListener, IBuildingEventListener, IConstructionEventListener, ILevelStateListener
    {
        [MetaViewComponent]
        public IntViews maxCountViews;
        [MetaViewComponent]
        public IntViews currentCountViews;
        [MetaViewComponent]
        public CostsViews costsViews;
        [MetaViewComponent]
        public StringViews buildingTypeIdViews;
        [MetaViewComponent]
        public GameTimeViews buildTimeViews;
        [MetaViewComponent]
        public BoolViews canAffordViews;
        [MetaViewComponent]
        public BoolViews maxCountReachedViews;
        [MetaViewComponent]
        public Int2Views buildingGridSizeViews;
        [MetaViewComponent]
        public IntViews playerLevelMinRequirementViews;
        [MetaViewComponent]
        public IntViews mainBuildingLevelMinRequirementViews;
        [MetaViewComponent]
        public IntViews mainBuildingCurrentLevelViews;


        /// <summary>
        /// OnClick sends this template; it is set in BuildingBalanceValuesChanged and reset to
        /// TemplateId.Empty when balance values are removed.
        /// </summary>
        TemplateId templateId;
        /// <summary>
        /// Stays null until OnEnable has run, and BuildingBalanceValuesChanged uses it for the
        /// affordability check.
        /// </summary>
        ICurrenciesAndResourcesService currenciesAndResourcesService;

        /// <summary>
        /// Counting goes by class, not template, so templates that share a class share one current
        /// count.
        /// </summary>
        BuildingClass buildingClass;
        /// <summary>
        /// Both counts start at 0, so when UpdateMaxCountReached runs before any max count arrives,
        /// 0 &lt;= 0 sets the reached flag.
        /// </summary>
        int currentCount;
        int maxCount;

        void OnEnable()
        {
            // The null check keeps one service instance across repeated enables.
            if (currenciesAndResourcesService == null)
            {
                currenciesAndResourcesService = new CurrenciesAndResourcesService(UnityContexts.SharedInstance.Contexts.core);
            }
        }

        public void OnClick()
        {
            // Neither affordability nor the max count is checked before the action entity is
            // created.
            UnityContexts.SharedInstance.Action.CreateEntity().AddPurchaseBuildingAction(templateId);
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            // The max-count listener is not added here, because its entity id is known only once
            // balance values name the template.
            listener.AddBuildingBalanceValuesStateListener(identifier, this);
            listener.AddBuildingEventListener(this);
            listener.AddConstructionEventListener(this);
            var mainBuildingId = EntityIdService.GetMainBuilding();
            listener.AddLevelStateListener(mainBuildingId, this);
        }

        public void BuildingBalanceValuesChanged(TemplateId newBuildingTemplateId, BuildingBalanceValues newValue)
        {
            var maxCountEntity = UnityContexts.SharedInstance.Contexts.meta.GetEntityWithBuildingMaxCount(newBuildingTemplateId);
            // The class must be stored before UpdateBuildingCount, because the count queries
            // filter by it.
            this.buildingClass = newValue.meta.buildingClass;
            UpdateBuildingCount();

            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // Replace rather than Add, so a later balance change rebinds the listener to the new
            // max-count entity without a second listener component.
            listener.ReplaceBuildingMaxCountStateListener(maxCountEntity.id.value, this);

            costsViews.Value = newValue.meta.cost;
            // Affordability is computed only when balance values change, so nothing in this class
            // refreshes it afterwards.
            canAffordViews.Value = currenciesAndResourcesService.LessOrEqualThanMax(newValue.meta.cost);
            buildingTypeIdViews.Value = newBuildingTemplateId.value;
            // The balance data gives the duration in seconds, and it is wrapped as a GameTime for
            // the view.
            buildTimeViews.Value = new GameTime(newValue.meta.buildDurationSeconds);
            this.templateId = newBuildingTemplateId;
            buildingGridSizeViews.Value = newValue.meta.size;
            playerLevelMinRequirementViews.Value = newValue.meta.playerLevelRequirement.minLevel;
            mainBuildingLevelMinRequirementViews.Value = newValue.meta.mainBuildingLevelRequirement.level;

            ((IBuildingEventListener)this).BuildingAddedOrRemoved(null);
        }

        public void BuildingBalanceValuesRemoved()
        {
            UIEntity listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            // The max-count listener exists only once values have been received, so removal checks
            // for it first.
            if (listener.hasBuildingMaxCountStateListener)
            {
                listener.RemoveBuildingMaxCountStateListener();
            }
            // Later building or construction events still recount, and they will now count
            // MainBuilding entities.
            this.buildingClass = BuildingClass.MainBuilding;

            costsViews.Value = Costs.Empty;
            buildTimeViews.Value = GameTime.Zero;
            buildingTypeIdViews.Value = string.Empty;
            this.templateId = TemplateId.Empty;
            buildingGridSizeViews.Value = Int2.Zero;
            // The requirement views are cleared, while the count, max-count and affordability
            // views keep their last values.
            playerLevelMinRequirementViews.Clear();
            mainBuildingLevelMinRequirementViews.Clear();
        }

        public void BuildingMaxCountChanged(TemplateId newBuildingTemplateId, int newMaxCount)
        {
            maxCountViews.Value = newMaxCount;
            this.maxCount = newMaxCount;
            UpdateMaxCountReached();
        }

        public void BuildingMaxCountRemoved()
        {
            // A removed max count is treated as 0, so the reached flag becomes true for any
            // current count.
            maxCountViews.Value = 0;
            this.maxCount = 0;
            UpdateMaxCountReached();
        }

        void UpdateMaxCountReached()
        {
            // Example: max 3, with 2 built, 1 constructing and 0 ruins, gives a current count of
            // 3, and 3 <= 3 marks the limit reached.
            maxCountReachedViews.Value = maxCount <= currentCount;
        }

        void IBuildingEventListener.BuildingAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            UpdateBuildingCount();
        }

        void UpdateBuildingCount()
        {
            // Ruins and buildings under construction count toward the limit along with finished
            // buildings.
            int builingsBuilt = UnityContexts.SharedInstance.Contexts.core.GetEntitiesWithBuilding(buildingClass).Count;
            int builingsConstructing = UnityContexts.SharedInstance.Contexts.core.GetEntitiesWithConstruction(buildingClass).Count;
            int builingsRuin = UnityContexts.SharedInstance.Contexts.core.GetEntitiesWithRuin(buildingClass).Count;
            this.currentCount = builingsBuilt + builingsConstructing + builingsRuin;

            currentCountViews.Value = currentCount;
            UpdateMaxCountReached();
        }

        void IConstructionEventListener.ConstructionAddedOrRemoved(ICollection<CoreEntityId> coreEntities)
        {
            UpdateBuildingCount();
        }

        /// <summary>
        /// Only the listed views are cleared; the cached template, class and count fields keep
        /// their values.
        /// </summary>
        protected override void CleanUp()
        {
            maxCountViews.Clear();
            currentCountViews.Clear();
            costsViews.Clear();
            buildingTypeIdViews.Clear();
            canAffordViews.Clear();
            maxCountReachedViews.Clear();
            buildingGridSizeViews.Clear();
            playerLevelMinRequirementViews.Clear();
            mainBuildingLevelMinRequirementViews.Clear();
            mainBuildingCurrentLevelViews.Clear();
        }

        /// <summary>
        /// This is the main building's level, bound by id in InitializeListener, not this
        /// template's level.
        /// </summary>
        void ILevelStateListener.LevelChanged(int newValue)
        {
            mainBuildingCurrentLevelViews.Value = newValue;
        }

        void ILevelStateListener.LevelRemoved()
        {
            mainBuildingCurrentLevelViews.Clear();
        }
    }
}
