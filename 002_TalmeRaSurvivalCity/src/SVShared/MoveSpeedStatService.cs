/*
 * Creates and queries move-speed stat entities for a target, and the modifier entities that adjust
 * them. Each stat entity points at its target, and each modifier points at the stat entity; both
 * links are also held through Dependency.
 */
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class MoveSpeedStatService : IMoveSpeedStatService, IStatService
    {
        public MoveSpeedStatService()
        {
        }

        public bool HasMoveSpeedStat(CoreContext coreContext, CoreEntity target)
        {
            var stat = coreContext.GetEntityWithMoveSpeedStat(target.id.value);
            return stat != null;
        }

        public CoreEntity CreateMoveSpeedStat(CoreContext coreContext, CoreEntity target, float baseMoveSpeed)
        {
            CoreEntity stat = coreContext.CreateEntity();
            stat.AddMoveSpeedStat(target.id.value);
            stat.AddStatBase(baseMoveSpeed);
            stat.AddDependency(target.id.value);
            return stat;
        }

        public CoreEntity CreateMoveSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var modifier = coreContext.CreateEntity();
            // A modifier targets the stat entity rather than the target itself, so
            // CreateMoveSpeedStat must have run for this target first.
            var speedStat = coreContext.GetEntityWithMoveSpeedStat(target.id.value);
            var targetId = speedStat.id.value;
            modifier.AddStatModifier(targetId, type, value);
            modifier.AddDependency(targetId);
            return modifier;
        }

        public CoreEntity ReplaceMoveSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is true only while the replace happens, so only handlers that run
            // synchronously during that call can observe it.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
