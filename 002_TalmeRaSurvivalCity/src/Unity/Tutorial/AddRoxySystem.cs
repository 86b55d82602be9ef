/*
 * Adds the tutorial survivor Roxy when the tutorial step becomes 21. It finds a free survivor spot
 * in a main building and takes the next survivor id from the core context counter. It then builds
 * the survivor from Roxy's balance template with her default weapon and queues a new-survivor
 * command. The constructor supplies the core, meta, command and UI contexts plus the factories and
 * stat services it uses.
 */
namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    using Entitas;
    using TalmeRa.SurvivalCity.SVShared;
    using System.Collections.Generic;

    public class AddRoxySystem : ReactiveSystem<TutorialEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;
        private readonly CommandContext commandContext;
        private readonly UIContext uiContext;
        private readonly ISurvivorFactory survivorFactory;
        private readonly IWeaponFactory weaponFactory;
        private readonly ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider;
        /// <summary>
        /// The three stat services are not used here directly; they are passed through to the
        /// survivor factory.
        /// </summary>
        private readonly SVShared.IMoveSpeedStatService moveSpeedStatService;
        private readonly SVShared.IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService;
        private readonly SVShared.IBuildSpeedStatService buildSpeedStatService;

        public AddRoxySystem(
            TutorialContext tutorialContext, 
            CoreContext coreContext, 
            MetaContext metaContext,
            CommandContext commandContext, 
            UIContext uiContext,
            IMoveSpeedStatService moveSpeedStatService,
            IBuildResourceEfficiencyStatService buildResourceEfficiencyStatService,
            IBuildSpeedStatService buildSpeedStatService,
            ISurvivorFactory survivorFactory,
            IWeaponFactory weaponFactory,
            ISurvivorStatEffectsServicesProvider survivorStatEffectsServicesProvider) : 
            base(tutorialContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.commandContext = commandContext;
            this.uiContext = uiContext;
            this.survivorFactory = survivorFactory;
            this.weaponFactory = weaponFactory;
            this.survivorStatEffectsServicesProvider = survivorStatEffectsServicesProvider;
            this.moveSpeedStatService = moveSpeedStatService;
            this.buildResourceEfficiencyStatService = buildResourceEfficiencyStatService;
            this.buildSpeedStatService = buildSpeedStatService;
        }

        /// <summary>
        /// Collects any tutorial entity whose TutorialStep component is added or replaced; Filter
        /// then keeps only step 21.
        /// </summary>
        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialStep);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            // The hasTutorialStep test drops entities whose step component was removed after they
            // were collected.
            return entity.hasTutorialStep && (entity.tutorialStep.value == 21);
        }

        /// <summary>
        /// Walks the parts of every main building and returns the first one with no survivor
        /// stationed in it, or null when all are taken.
        /// </summary>
        private CoreEntity GetEmptySurvivorSpotInMainBuilding()
        {
            var mainBuildings = coreContext.GetEntitiesWithBuilding(BuildingClass.MainBuilding);
            foreach(var building in mainBuildings)
            {
                var survivorSpots = coreContext.GetEntitiesWithPartOfBuilding(building.building.buildingId);
                foreach(var survivorSpot in survivorSpots)
                {
                    var stationedRoxy = coreContext.GetEntityWithStationedInSurvivorSpot(survivorSpot.id.value);
                    if(stationedRoxy == null)
                    {
                        return survivorSpot;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works once per batch and ignores the collected list, so two step-21 entities in one
        /// batch still add a single Roxy.
        /// </summary>
        protected override void Execute(List<TutorialEntity> entities)
        {
            var survivorSpotEntity = GetEmptySurvivorSpotInMainBuilding();
            // Step 21 expects a free spot in a main building. The spot id read here is what
            // stations Roxy in the config below.
            SurvivorSpotId spotId = survivorSpotEntity.survivorSpot.spotId;

            // Takes the current counter as Roxy's id and stores counter plus one. For example,
            // index 4 gives Roxy id 4 and leaves 5 for the next survivor.
            int newSurvivorIndex = coreContext.survivorIndex.value;
            SurvivorId id = new SurvivorId(newSurvivorIndex);
            coreContext.ReplaceSurvivorIndex(++newSurvivorIndex);

            var survivorEntity = metaContext.GetEntityWithSurvivorBalanceValues(TutorialIds.TemplateId.Roxy);
            // Stats come straight from the template's meta base stats, matching the level 0,
            // zero-experience start set here.
            SurvivorConfig config = new SurvivorConfig
            {
                level = new LevelConfig
                {
                    experience = 0.0f,
                    level = 0,
                },
                stationedInSpotId = spotId,
                templateId = TutorialIds.TemplateId.Roxy,
                status = SurvivorStatusType.Available,
                stats = survivorEntity.survivorBalanceValues.value.meta.baseStats,
                isAvailableForNight = true,
            };

            var createdSurvivor = survivorFactory.Create(
                coreContext,
                metaContext,
                moveSpeedStatService,
                buildResourceEfficiencyStatService,
                buildSpeedStatService,
                id,
                config,
                survivorStatEffectsServicesProvider);

            // The weapon is created after the survivor because it needs the new survivor's core id
            // to be bound to.
            weaponFactory.CreateDefaultWeapon(coreContext, metaContext, createdSurvivor.id.value, TutorialIds.TemplateId.RoxyWeapon);
            uiContext.isLockedSurvivorRewardUI = true;
            // The new survivor is announced through a command entity, so the follow-up runs in
            // whatever system handles NewSurvivorCommand rather than here.
            commandContext.CreateEntity().AddNewSurvivorCommand(createdSurvivor.id.value);
        }
    }
}
