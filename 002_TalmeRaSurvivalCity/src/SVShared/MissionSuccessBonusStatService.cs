/*
 * Creates and edits the entities behind a mission success bonus stat. A stat entity names its
 * target's id and holds a base value. Modifier entities point at that stat entity rather than at
 * the target, so the stat must exist before any modifier is created for the target. Each created
 * entity is given a Dependency on the entity it refers to.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class MissionSuccessBonusStatService : IMissionSuccessBonusStatService, IStatService
    {
        public MissionSuccessBonusStatService()
        {
        }

        public bool HasMissionSuccessBonusStat(CoreContext coreContext, CoreEntity target)
        {
            // The lookup goes through the MissionSuccessBonusStat index by target id, so a
            // non-null result means this target already has a stat entity.
            var originalAimTargetStat = coreContext.GetEntityWithMissionSuccessBonusStat(target.id.value);
            return (originalAimTargetStat != null);
        }

        public CoreEntity CreateMissionSuccessBonusStat(CoreContext coreContext, CoreEntity target, float baseMissionSuccessBonus)
        {
            var missionSuccessBonusStat = coreContext.CreateEntity();
            missionSuccessBonusStat.AddMissionSuccessBonusStat(target.id.value);
            // Only the base value is set here. The computed Stat component, which
            // MissionSuccessBonusStatChangedSystem copies onto the target, is not added by this
            // method.
            missionSuccessBonusStat.AddStatBase(baseMissionSuccessBonus);
            missionSuccessBonusStat.AddDependency(target.id.value);
            return missionSuccessBonusStat;
        }

        public CoreEntity CreateMissionSuccessBonusStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var statModifier = coreContext.CreateEntity();
            // The target's stat entity is resolved here and its id is read directly, so
            // CreateMissionSuccessBonusStat must have run for this target first.
            var originalMissionSuccessBonusStat = coreContext.GetEntityWithMissionSuccessBonusStat(target.id.value);
            CoreEntityId targetEntityId = originalMissionSuccessBonusStat.id.value;
            statModifier.AddStatModifier(targetEntityId, type, value);
            statModifier.AddDependency(targetEntityId);
            return statModifier;
        }

        public CoreEntity ReplaceMissionSuccessBonusStatModifier(CoreEntity modifierEntity, CoreEntityId targetEntityId, StatModifierType type, float value)
        {
            // The dirty flag is raised before the replace and lowered right after it. Listeners
            // called synchronously during the replace see the flag set, while a reactive system
            // that runs later finds it cleared again.
            modifierEntity.isStatModifierDirty = true;
            modifierEntity.ReplaceStatModifier(targetEntityId, type, value);
            modifierEntity.isStatModifierDirty = false;
            return modifierEntity;
        }
    }
}
