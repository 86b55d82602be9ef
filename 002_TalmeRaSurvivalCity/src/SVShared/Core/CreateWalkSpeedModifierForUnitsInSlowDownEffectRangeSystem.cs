/*
 * Slows the walking of units caught in a movement slow-down effect's attack range. For each
 * effect, the quad tree is queried with the range bounds and narrowed to units whose hitbox
 * overlaps the shape. Each unit gets a walk speed stat modifier from the walk speed service,
 * tagged with the effect's id so the move speed flag system can destroy it when the effect goes.
 * Effects that carry a status effect type also put a status visual on each unit.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class CreateWalkSpeedModifierForUnitsInSlowDownEffectRangeSystem : ReactiveSystem<CoreEntity> {

        readonly CoreContext coreContext;
        readonly IQuadTreeService quadTreeService;
        readonly IWalkSpeedStatService walkSpeedStatService;
        readonly IStatusEffectVisualisationService statusEffectVisualisationService;

        readonly IGroup<CoreEntity> unitGroup;

        private List<CoreEntity> quadTreeBuffer;
        Func<CoreEntity, bool> filterSlowDownEffectTargetAction;
        /// <summary>
        /// Set per effect before the query, because the filter reads it.
        /// </summary>
        Shape2D attackRangeShape;

        public CreateWalkSpeedModifierForUnitsInSlowDownEffectRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService, IWalkSpeedStatService walkSpeedStatService, IStatusEffectVisualisationService statusEffectVisualisationService) : base(coreContext) {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            this.quadTreeBuffer = new List<CoreEntity>();
            this.walkSpeedStatService = walkSpeedStatService;
            this.statusEffectVisualisationService = statusEffectVisualisationService;

            this.unitGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox));

            this.filterSlowDownEffectTargetAction = this.FilterSlowDownEffectTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.MovementSlowDownEffect);
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasMovementSlowDownEffect && entity.hasAttackRange;
        }

        bool FilterSlowDownEffectTarget(CoreEntity entity) {
            // The group check comes first, so the hitbox is read only from units that have one.
            return this.unitGroup.ContainsEntity(entity) && Shape2D.Overlaps(entity.hitbox.shape, this.attackRangeShape);
        }
        protected override void Execute(List<CoreEntity> entities) {
            foreach(var entity in entities) {
                this.quadTreeBuffer.Clear();

                this.attackRangeShape = entity.attackRange.shape;

                this.quadTreeService.Query(this.quadTreeBuffer, new Bounds(entity.attackRange.shape), this.filterSlowDownEffectTargetAction);

                foreach(var target in this.quadTreeBuffer) {
                    // The slow-down value is passed as the operand of a ResultMultiply modifier,
                    // giving one modifier per unit per effect.
                    var statModifierEntity = this.walkSpeedStatService.CreateWalkSpeedStatModifier(this.coreContext, target, StatModifierType.ResultMultiply, entity.movementSlowDownEffect.value);
                    // This effect id is the key the move speed flag system looks up to find the
                    // modifiers to destroy.
                    statModifierEntity.AddStatModifierOfEffect(entity.id.value);

                    if(entity.hasStatusEffectType) {
                        // The status effect holder is created only once per unit, but a
                        // visualization is added every time.
                        if(!this.statusEffectVisualisationService.HasStatusEffect(this.coreContext, target)) {
                            this.statusEffectVisualisationService.CreateStatusEffect(this.coreContext, target);
                        }
                        this.statusEffectVisualisationService.CreateStatusEffectVisualization(this.coreContext, target, entity.statusEffectPriorityType.value, entity.statusEffectType.value, entity.statusEffectDuration.value);
                    }
                }
            }
        }
    }
}
