/*
 * Creates and finds the build-speed stat entity of a target entity, and modifier entities linked
 * to that stat. BuildSpeedStatChangedSystem writes the stat's value to the target's BuildSpeed
 * component.
 */
using System;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildSpeedStatService : IBuildSpeedStatService, IStatService
    {
        public bool HasBuildSpeedStat(CoreContext coreContext, CoreEntity target)
        {
            return coreContext.GetEntityWithBuildSpeedStat(target.id.value) != null;
        }

        /// <summary>
        /// The stat stores the target's id both as its index key and as its dependency. The base
        /// value is kept in StatBase; the final value is read from Stat.
        /// </summary>
        public CoreEntity CreateBuildSpeedStat(CoreContext coreContext, CoreEntity target, System.Single baseBuildSpeed)
        {
            var stat = coreContext.CreateEntity();
            stat.AddBuildSpeedStat(target.id.value);
            stat.AddStatBase(baseBuildSpeed);
            stat.AddDependency(target.id.value);
            return stat;
        } 

        /// <summary>
        /// Needs CreateBuildSpeedStat to have run for this target, since the lookup result is used
        /// without a null check.
        /// </summary>
        public CoreEntity CreateBuildSpeedStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, System.Single value)
        {
            var modifier = coreContext.CreateEntity();
            var stat = coreContext.GetEntityWithBuildSpeedStat(target.id.value);
            var statEntityId = stat.id.value;
            modifier.AddStatModifier(statEntityId, type, value);
            modifier.AddDependency(statEntityId);
            return modifier;
        }

        public CoreEntity ReplaceBuildSpeedStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, System.Single value)
        {
            // The flag is set only for the duration of the replace, so synchronous reactions to
            // that change see the modifier as dirty.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
