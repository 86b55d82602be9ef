/*
 * Creates and finds the build-resource-efficiency stat entity of a target entity, and modifier
 * entities that point at that stat. The stat is indexed by the target's id, and each modifier
 * stores the stat entity's id, so a stat must exist before modifiers are made for that target.
 * BuildResourceEfficiencyStatChangedSystem copies the stat's value back onto the target.
 */
using System;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.SVShared
{
    public class BuildResourceEfficiencyStatService : IBuildResourceEfficiencyStatService, IStatService
    {
        public bool HasBuildResourceEfficiencyStat(CoreContext coreContext, CoreEntity target)
        {
            return coreContext.GetEntityWithBuildResourceEfficiencyStat(target.id.value) != null;
        }

        public CoreEntity CreateBuildResourceEfficiencyStat(CoreContext coreContext, CoreEntity target, System.Single baseBuildResourceEfficiency)
        {
            var stat = coreContext.CreateEntity();
            stat.AddBuildResourceEfficiencyStat(target.id.value);
            stat.AddStatBase(baseBuildResourceEfficiency);
            stat.AddDependency(target.id.value);
            return stat;
        } 

        /// <summary>
        /// The stat lookup result is dereferenced directly, so this needs a stat already created
        /// for the target. The modifier is linked to the stat entity's id, not to the target's id.
        /// </summary>
        public CoreEntity CreateBuildResourceEfficiencyStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, System.Single value)
        {
            var modifier = coreContext.CreateEntity();
            var stat = coreContext.GetEntityWithBuildResourceEfficiencyStat(target.id.value);
            var statEntityId = stat.id.value;
            modifier.AddStatModifier(statEntityId, type, value);
            modifier.AddDependency(statEntityId);
            return modifier;
        }

        public CoreEntity ReplaceBuildResourceEfficiencyStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, System.Single value)
        {
            // The dirty flag is true only while ReplaceStatModifier runs, so code reacting to the
            // replacement at that moment sees it set. It is false again on return.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
