/*
 * Creates and queries survivor walk-speed stat entities and their modifiers. A stat entity holds a
 * base value and the target's id, and a modifier is bound to the stat entity rather than to the
 * survivor.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorWalkSpeedStatService : ISurvivorWalkSpeedStatService
    {
        public SurvivorWalkSpeedStatService()
        {
        }

        public bool HasSurvivorWalkSpeedStat(CoreContext coreContext, CoreEntity target)
        {
            var stat = coreContext.GetEntityWithSurvivorWalkSpeedStat(target.id.value);
            return stat != null;
        }

        public CoreEntity CreateSurvivorWalkSpeedStat(CoreContext coreContext, CoreEntity target, float baseSurvivorWalkSpeed)
        {
            CoreEntity stat = coreContext.CreateEntity();
            // The stat is keyed by the target's id, which is how HasSurvivorWalkSpeedStat and the
            // modifier creation later find it through the index.
            stat.AddSurvivorWalkSpeedStat(target.id.value);
            stat.AddStatBase(baseSurvivorWalkSpeed);
            stat.AddDependency(target.id.value);
            return stat;
        }

        public CoreEntity CreateSurvivorWalkSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var modifier = coreContext.CreateEntity();
            // Without an existing walk-speed stat for the target, this lookup has nothing to
            // return, so the stat must be created first.
            var speedStat = coreContext.GetEntityWithSurvivorWalkSpeedStat(target.id.value);
            var targetId = speedStat.id.value;
            modifier.AddStatModifier(targetId, type, value);
            modifier.AddDependency(targetId);
            return modifier;
        }

        public CoreEntity ReplaceSurvivorWalkSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // As with move speed, the dirty flag is visible only to handlers that run during the
            // replace call itself.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
