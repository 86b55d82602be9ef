/*
 * Manages walk-speed stats as separate entities. A stat entity is keyed by its target's id and
 * depends on that target. Modifier entities point at, and depend on, the stat entity rather than
 * the target.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class WalkSpeedStatService : IWalkSpeedStatService, IStatService
    {
        public WalkSpeedStatService()
        {
        }

        public bool HasWalkSpeedStat(CoreContext coreContext, CoreEntity target)
        {
            var entity = coreContext.GetEntityWithWalkSpeedStat(target.id.value);
            return entity != null;
        }

        public CoreEntity CreateWalkSpeedStat(CoreContext coreContext, CoreEntity target, float baseWalkSpeed)
        {
            var statEntity = coreContext.CreateEntity();
            statEntity.AddWalkSpeedStat(target.id.value);
            statEntity.AddStatBase(baseWalkSpeed);
            statEntity.AddDependency(target.id.value);

            return statEntity;
        }

        public CoreEntity CreateWalkSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var modifierEntity = coreContext.CreateEntity();
            // Assumes the stat already exists; without one, reading its id on the next line fails
            // with a null reference.
            var statEntity = coreContext.GetEntityWithWalkSpeedStat(target.id.value);
            var statEntityId = statEntity.id.value;
            modifierEntity.AddStatModifier(statEntityId, type, value);
            modifierEntity.AddDependency(statEntityId);

            return modifierEntity;
        }

        /// <summary>
        /// targetEntityId fills the modifier's first field, which CreateWalkSpeedStatModifier sets
        /// to the stat entity's id, not the unit's.
        /// </summary>
        public CoreEntity ReplaceWalkSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is true only while the replace runs, so only code reacting
            // synchronously to that replace sees it set.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;

            return modifierEntity;
        }
    }
}
