/*
 * During the night, when a per-shot building-target weapon loses its aim target, picks a new
 * random building from its list and moves the weapon's holder onto it. The holder takes the
 * building's transform and id, just as in the initial choice at the start of night spawning.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PerShotBuildingTargetChooseRandomAimTargetWhenAimTargetRemovedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private readonly ITargetService targetService;
        private readonly IRandomNumberService randomNumberService;

        public PerShotBuildingTargetChooseRandomAimTargetWhenAimTargetRemovedSystem(CoreContext coreContext, ITargetService targetService, IRandomNumberService randomNumberService)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.targetService = targetService;
            this.randomNumberService = randomNumberService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AimTarget.Removed());
        }

        /// <summary>
        /// The weapon must still lack an aim target at execute time, and must be equipped so that
        /// its holder can be found by id.
        /// </summary>
        protected override bool Filter(CoreEntity entity) => coreContext.hasNight && !entity.hasAimTarget && entity.hasPerShotBuildingTarget && entity.hasEquippedBy;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var weaponEntity in entities)
            {
                var survivalEntity = coreContext.GetEntityWithId(weaponEntity.equippedBy.entityId);
                var randomBuildingTarget = targetService.GetRandomBuilding(coreContext, randomNumberService, weaponEntity.perShotBuildingTarget.buildingTargets);

                // If no building is returned, the holder keeps its previous transform and aim
                // target.
                if (randomBuildingTarget != null)
                {
                    survivalEntity.ReplaceTransform(randomBuildingTarget.transform.value);
                    survivalEntity.ReplaceAimTarget(randomBuildingTarget.id.value);
                }
            }
        }
    }
}
