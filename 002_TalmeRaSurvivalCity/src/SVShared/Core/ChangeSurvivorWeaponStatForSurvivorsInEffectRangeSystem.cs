/*
 * Applies a building's weapon stat effect to nearby survivors. When an entity gains a survivor
 * weapon stat effect and has an attack range, the quad tree is searched for survivor spots whose
 * hitbox overlaps that range. The survivor stationed in each spot has its weapons stat changed by
 * the effect value through the stat change service. The changed survivors' ids are stored on the
 * effect entity, and ResetSurvivorWeaponStatOnSurvivorWeaponStatEffectDestroySystem uses them when
 * the entity is destroyed.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    using System.Collections.Generic;
    using Entitas;
    using System;

    public class ChangeSurvivorWeaponStatForSurvivorsInEffectRangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IQuadTreeService quadTreeService;
        readonly ISurvivorStatChangeService survivorStatChangeService;

        /// <summary>
        /// Survivor spots that have hitboxes; the filter accepts only members of this group from
        /// the quad tree results.
        /// </summary>
        readonly IGroup<CoreEntity> survivorGroup;

        /// <summary>
        /// Reused for each effect entity and cleared before each query; the filter also reads it to
        /// skip entities already gathered.
        /// </summary>
        List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// The delegate is created once from the method so that each query reuses it.
        /// </summary>
        readonly Func<CoreEntity, bool> filterSurvivorStatModifierTarget;
        /// <summary>
        /// Set before each query so the filter tests against the range of the effect currently
        /// being processed.
        /// </summary>
        Shape2D attackRangeShape;
        
        public ChangeSurvivorWeaponStatForSurvivorsInEffectRangeSystem(
            CoreContext coreContext,
            IQuadTreeService quadTreeService,
            ISurvivorStatChangeService survivorStatChangeService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            this.survivorStatChangeService = survivorStatChangeService;

            quadTreeBuffer = new List<CoreEntity>();

            survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(
                CoreMatcher.SurvivorSpot,
                CoreMatcher.Hitbox));
            filterSurvivorStatModifierTarget = FilterSurvivorStatModifierTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.SurvivorWeaponStatEffect);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivorWeaponStatEffect && entity.hasAttackRange;
        }

        bool FilterSurvivorStatModifierTarget(CoreEntity entity)
        {
            // The bounds query only narrows by box; the exact Shape2D overlap decides the match,
            // and the Contains check keeps a spot from being listed twice.
            return 
				survivorGroup.ContainsEntity(entity) && 
				Shape2D.Overlaps(entity.hitbox.shape, attackRangeShape) &&
				!quadTreeBuffer.Contains(entity);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var buildingEntity in entities)
            {
                quadTreeBuffer.Clear();

                attackRangeShape = buildingEntity.attackRange.shape;
                quadTreeService.Query(
                    quadTreeBuffer,
                    new Bounds(buildingEntity.attackRange.shape),
                    filterSurvivorStatModifierTarget);

                // Only survivors whose stat was actually changed are recorded; spots with no
                // stationed survivor add nothing.
                var entityAffectedByEffectList = new List<CoreEntityId>(quadTreeBuffer.Count);
                foreach (CoreEntity target in quadTreeBuffer)
                {
                    // Finds the survivor whose stationed-in-spot value equals this spot's id.
                    var survivorEntity = coreContext.GetEntityWithStationedInSurvivorSpot(target.id.value);
                    if (survivorEntity == null || !survivorEntity.hasSurvivor)
                    {
                        continue; // Survivor not found, or exists, but doesn't have survivor component!
                    }

                    survivorStatChangeService.ChangeSurvivorStat(
                        coreContext, 
                        survivorEntity.id.value, 
                        SurvivorStatType.Weapons,
                        survivorEntity.survivorWeaponsStat.value,
                        buildingEntity.survivorWeaponStatEffect.value);
                    entityAffectedByEffectList.Add(survivorEntity.id.value);
                }
                
                // The destroy-time reset system subtracts the effect value from every survivor in
                // this list.
                buildingEntity.AddEntitiesAffectedByEffect(entityAffectedByEffectList);
            }
        }
    }
}
