/*
 * Applies an attack speed slow-down to the units inside an effect's attack range. When
 * AttackSpeedSlowDownEffect is added or replaced on an entity that has an attack range, the system
 * asks the quad tree for candidates inside the range's bounding box. A shared filter then keeps
 * only Unit and Hitbox entities whose hitbox truly overlaps the range shape. For each unit found,
 * it finds the entity equipped by that unit and creates a ResultMultiply total cooldown modifier
 * from the effect value, tagged with the effect's id.
 */
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class CreateAttackSpeedModifierForUnitsInSlowDownEffectRangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly IQuadTreeService quadTreeService;
        private readonly IGroup<CoreEntity> unitGroup;
        private readonly ITotalCooldownStatService totalCooldownStatService;
        /// <summary>
        /// Reused for every query and cleared before each one, so no new list is built for each
        /// effect entity.
        /// </summary>
        private List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// Caches the method group once, so calling Query does not create a new delegate each time.
        /// </summary>
        private System.Func<CoreEntity, bool> filterSlowDownEffectTargetAction;
        /// <summary>
        /// Written in Execute just before each Query, because the cached filter delegate reads it
        /// in place of taking a parameter.
        /// </summary>
        private Shape2D attackRangeShape;

        public CreateAttackSpeedModifierForUnitsInSlowDownEffectRangeSystem(CoreContext coreContext, IQuadTreeService quadTreeService, ITotalCooldownStatService totalCooldownStatService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            quadTreeBuffer = new List<CoreEntity>();
            unitGroup = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Unit, CoreMatcher.Hitbox));
            this.totalCooldownStatService = totalCooldownStatService;
            filterSlowDownEffectTargetAction = FilterSlowDownEffectTarget;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AttackSpeedSlowDownEffect);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasAttackSpeedSlowDownEffect && entity.hasAttackRange;
        }

        private bool FilterSlowDownEffectTarget(CoreEntity entity)
        {
            // The bounds query only gives a coarse match. This exact shape overlap drops
            // candidates that are in the box but outside the range.
            return unitGroup.ContainsEntity(entity) && Shape2D.Overlaps(entity.hitbox.shape, attackRangeShape);
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                quadTreeBuffer.Clear();
                attackRangeShape = entity.attackRange.shape;
                // The Bounds built from the range shape selects candidates, and the filter above
                // narrows them down to real overlaps.
                quadTreeService.Query(quadTreeBuffer, new Bounds(entity.attackRange.shape), filterSlowDownEffectTargetAction);
                foreach (var targetEntity in quadTreeBuffer)
                {
                    // Looks up the entity whose EquippedBy value is the target's id. Units with no
                    // such entity get no modifier.
                    var equippedByEntity = coreContext.GetEntityWithEquippedBy(targetEntity.id.value);
                    if (equippedByEntity != null)
                    {
                        var slowDownModifier = totalCooldownStatService.CreateTotalCooldownStatModifier(coreContext, equippedByEntity, StatModifierType.ResultMultiply, entity.attackSpeedSlowDownEffect.value);
                        // Links the new modifier to the effect entity by its id.
                        slowDownModifier.AddStatModifierOfEffect(entity.id.value);
                    }
                }
            }
        }
    }
}
