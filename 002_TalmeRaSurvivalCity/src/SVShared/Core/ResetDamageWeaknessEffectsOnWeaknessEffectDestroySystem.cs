/*
 * Undoes weakness effects. When an entity that holds a weakness effect and a list of affected
 * entities is flagged for destroy, every damage weakness modifier is removed from each listed
 * target that still exists.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResetDamageWeaknessEffectsOnWeaknessEffectDestroySystem : ReactiveSystem<CoreEntity>
    {
		readonly CoreContext coreContext;
		
		public ResetDamageWeaknessEffectsOnWeaknessEffectDestroySystem(CoreContext coreContext) 
			: base(coreContext)
		{
			this.coreContext = coreContext;
		}

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy);
        }
		
		protected override bool Filter(CoreEntity entity)
		{
			// An effect entity without an affected list is skipped, since there are no targets to
			// reset.
			return entity.isDestroy && entity.hasWeaknessEffect && entity.hasEntitiesAffectedByEffect;
		}
		
        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
			foreach (var buildingEntity in entities)
			{
                // All six modifiers are removed whichever types this effect set, so a modifier
                // placed by another effect on the same target is removed too.
                foreach (var entityId in buildingEntity.entitiesAffectedByEffect.values)
                {
                    // Targets removed since the effect applied are not found and are skipped.
                    var targetEntity = coreContext.GetEntityWithId(entityId);
                    if (targetEntity == null)
                    {
                        continue;
                    }
                    // Each removal is guarded, since Entitas throws when removing a component the
                    // entity does not hold.
                    if (targetEntity.hasDamageWeaknessEffectNormalModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectNormalModifier();
                    }
                    if (targetEntity.hasDamageWeaknessEffectAcidModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectAcidModifier();
                    }
                    if (targetEntity.hasDamageWeaknessEffectElectroModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectElectroModifier();
                    }
                    if (targetEntity.hasDamageWeaknessEffectExplosiveModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectExplosiveModifier();
                    }
                    if (targetEntity.hasDamageWeaknessEffectFireModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectFireModifier();
                    }
                    if (targetEntity.hasDamageWeaknessEffectHailModifier)
                    {
                        targetEntity.RemoveDamageWeaknessEffectHailModifier();
                    }
                }
            }
		}
    }
}
