/*
 * Creates and queries total cooldown stat entities. A stat entity is keyed by its target's id and
 * holds a base value, while modifier entities point at that stat entity's own id. Each new entity
 * also gets a dependency component naming the entity it belongs to.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class TotalCooldownStatService : ITotalCooldownStatService, IStatService
    {
        public TotalCooldownStatService()
        {
        }

        public bool HasTotalCooldownStat(CoreContext coreContext, CoreEntity target)
        {
            // Uses the same id-keyed lookup as the creation method below, so it returns true once
            // CreateTotalCooldownStat has run for this target.
            var stat = coreContext.GetEntityWithTotalCooldownStat(target.id.value);

            return stat != null;
        }

        public CoreEntity CreateTotalCooldownStat(CoreContext coreContext, CoreEntity target, float baseTotalCooldown)
        {
            var statEntity = coreContext.CreateEntity();

            statEntity.AddTotalCooldownStat(target.id.value);
            statEntity.AddStatBase(baseTotalCooldown);

            // The dependency points at the target, while modifiers below depend on the stat entity
            // instead.
            statEntity.AddDependency(target.id.value);

            return statEntity;
        }

        public CoreEntity CreateTotalCooldownStatModifier(CoreContext coreContext, CoreEntity target,
            StatModifierType type, float value)
        {
            var statEntity = coreContext.CreateEntity();
            // The stat must already exist, so CreateTotalCooldownStat has to be called first for
            // this target.
            var stat = coreContext.GetEntityWithTotalCooldownStat(target.id.value);

            var statEntityId = stat.id.value;
            statEntity.AddStatModifier(statEntityId, type, value);

            statEntity.AddDependency(statEntityId);

            return statEntity;
        }

        public CoreEntity ReplaceTotalCooldownStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId,
            StatModifierType type, float value)
        {
            // The dirty flag is present only while the replace runs, so anything reacting during
            // that replace sees it set, and it is gone afterwards.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
