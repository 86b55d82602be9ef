/*
 * At the start of each night's spawning, picks a random building for every equipped weapon that
 * has a per-shot building target list, and points the weapon's holder at it. The holder takes the
 * building's transform and uses the building's id as its aim target. Setting that aim target lets
 * the pull-trigger system hand it on to the weapon.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PerShotBuildingTargetChooseInitialAimTargetSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private readonly ITargetService targetService;
        private readonly IRandomNumberService randomNumberService;
        /// <summary>
        /// Weapons that have both EquippedBy and PerShotBuildingTarget. The group stays live and is
        /// read fresh on each night start.
        /// </summary>
        private readonly IGroup<CoreEntity> perShotBuildingTargetGroup;

        public PerShotBuildingTargetChooseInitialAimTargetSystem(CoreContext coreContext, ITargetService targetService, IRandomNumberService randomNumberService)
            : base(coreContext)
        {
            this.coreContext = coreContext;
            this.targetService = targetService;
            this.randomNumberService = randomNumberService;
            this.perShotBuildingTargetGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.EquippedBy, CoreMatcher.PerShotBuildingTarget));
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.NightSpawningStart);
        }

        protected override bool Filter(CoreEntity entity) => entity.isNightSpawningStart;

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var night in entities)
            {
                // The whole pass runs once per collected night-start entity, so two such entities
                // in one batch mean two picks.
                foreach (var perShotBuildingTargetEntity in perShotBuildingTargetGroup.GetEntities())
                {
                    var survivalEntity = coreContext.GetEntityWithId(perShotBuildingTargetEntity.equippedBy.entityId);
                    var randomBuildingTarget = targetService.GetRandomBuilding(coreContext, randomNumberService, perShotBuildingTargetEntity.perShotBuildingTarget.buildingTargets);

                    // A null building leaves the holder's transform and aim target unchanged.
                    if (randomBuildingTarget != null)
                    {
                        survivalEntity.ReplaceTransform(randomBuildingTarget.transform.value);
                        survivalEntity.ReplaceAimTarget(randomBuildingTarget.id.value);
                    }
                }
            }
        }
    }
}
