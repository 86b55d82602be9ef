/*
 * Reverses a survivor weapon stat effect when its entity is flagged for destroy. Each survivor
 * listed as affected that still exists has the effect value subtracted from its weapons stat.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    using System.Collections.Generic;
    using Entitas;

    public class ResetSurvivorWeaponStatOnSurvivorWeaponStatEffectDestroySystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;

        public ResetSurvivorWeaponStatOnSurvivorWeaponStatEffectDestroySystem(
            CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Destroy);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDestroy &&
                entity.hasSurvivorWeaponStatEffect &&
                entity.hasEntitiesAffectedByEffect;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var buildingEntity in entities)
            {
                foreach (var entityId in buildingEntity.entitiesAffectedByEffect.values)
                {
                    // Survivors removed since the effect applied are not found and are skipped.
                    var survivorEntity = coreContext.GetEntityWithId(entityId);
                    if (survivorEntity == null)
                    {
                        continue;
                    }

                    var comp = survivorEntity.survivorWeaponsStat;
                    var defaultVal = comp.value;
                    // The new value is the current stat minus the effect value: a stat of 12 with
                    // an effect of 3 becomes 9. Any other change made to the stat in the meantime
                    // is kept.
                    survivorEntity.ReplaceSurvivorWeaponsStat(defaultVal - buildingEntity.survivorWeaponStatEffect.value);
                }
            }
        }
    }
}
