/*
 * Changes the speed stat of every survivor stationed in a survivor spot overlapped by a speed stat
 * effect's attack range. The quad tree gives candidates inside the range's bounds, and the filter
 * keeps only spots with an overlapping hitbox that are not already in the buffer. Each spot is
 * resolved to its stationed survivor before the stat change service is called, and the collected
 * ids go onto the effect for the speed reset system.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class ChangeSurvivorSpeedStatForSurvivorsInEffectRangeSystem : ReactiveSystem<CoreEntity> {
        readonly CoreContext coreContext;
        readonly IQuadTreeService quadTreeService;
        readonly ISurvivorStatChangeService survivorStatChangeService;

        /// <summary>
        /// Holds spots that have a hitbox; only entities in this group pass the filter.
        /// </summary>
        readonly IGroup<CoreEntity> survivorGroup;

        private List<CoreEntity> quadTreeBuffer;
        Func<CoreEntity, bool> filterSurvivorStatModifierTarget;
        /// <summary>
        /// Written per effect in Execute, since the filter has no other way to see the current
        /// range.
        /// </summary>
        Shape2D attackRangeShape;

        public ChangeSurvivorSpeedStatForSurvivorsInEffectRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService, ISurvivorStatChangeService survivorStatChangeService) : base(coreContext) {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            this.survivorStatChangeService = survivorStatChangeService;
            this.quadTreeBuffer = new List<CoreEntity>();

            this.survivorGroup = this.coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.SurvivorSpot, CoreMatcher.Hitbox));

            this.filterSurvivorStatModifierTarget = this.FilterSurvivorStatModifierTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.SurvivorSpeedStatEffect);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasSurvivorSpeedStatEffect && entity.hasAttackRange;
        }

        bool FilterSurvivorStatModifierTarget(CoreEntity entity) {
            return survivorGroup.ContainsEntity(entity) && Shape2D.Overlaps(entity.hitbox.shape, attackRangeShape) && !this.quadTreeBuffer.Contains(entity);
        }

        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                this.quadTreeBuffer.Clear();

                this.attackRangeShape = entity.attackRange.shape;

                // Query fills the buffer, so the buffer must be cleared and the shape set before
                // this call.
                this.quadTreeService.Query(this.quadTreeBuffer, new Bounds(entity.attackRange.shape), this.filterSurvivorStatModifierTarget);

                var bufferSize = this.quadTreeBuffer.Count;

                var affectedSurvivors = new List<CoreEntityId>(bufferSize);

                foreach(var survivorSpot in this.quadTreeBuffer) {
                    // The spot's id is the key into the stationed-survivor index.
                    var survivor = this.coreContext.GetEntityWithStationedInSurvivorSpot(survivorSpot.id.value);

                    if(survivor == null || !survivor.hasSurvivor) {
                        continue;
                    }

                    this.survivorStatChangeService.ChangeSurvivorStat(this.coreContext, survivor.id.value, SurvivorStatType.Speed, survivor.survivorSpeedStat.value, entity.survivorSpeedStatEffect.value);

                    affectedSurvivors.Add(survivor.id.value);
                }

                // Attached even when empty, so every processed effect carries an affected list.
                entity.AddEntitiesAffectedByEffect(affectedSurvivors);
            }
        }
    }
}
