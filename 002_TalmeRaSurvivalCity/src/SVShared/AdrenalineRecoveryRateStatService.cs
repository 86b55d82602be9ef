/*
 * Creates and queries the stat entity that holds a target's base adrenaline recovery rate, and
 * creates modifier entities attached to that stat. A target's stat entity is found through the
 * AdrenalineRecoveryRateStat lookup keyed by the target's id, so CreateAdrenalineRecoveryRateStat
 * must run for a target before CreateAdrenalineRecoveryRateStatModifier is called for it.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class AdrenalineRecoveryRateStatService : IAdrenalineRecoveryRateStatService
    {
        public AdrenalineRecoveryRateStatService() {}

        public bool HasAdrenalineRecoveryRateStat(CoreContext coreContext, CoreEntity target)
        {
            var stat = coreContext.GetEntityWithAdrenalineRecoveryRateStat(target.id.value);
            return (stat != null);
        }

        public CoreEntity CreateAdrenalineRecoveryRateStat(CoreContext coreContext, CoreEntity target, float baseAdrenalineRecoveryRate)
        {
            var e = coreContext.CreateEntity();
            e.AddAdrenalineRecoveryRateStat(target.id.value);
            e.AddStatBase(baseAdrenalineRecoveryRate);
            e.AddDependency(target.id.value);

            return e;
        }

        public CoreEntity CreateAdrenalineRecoveryRateStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var e = coreContext.CreateEntity();
            var te = coreContext.GetEntityWithAdrenalineRecoveryRateStat(target.id.value);
            // This requires that the target already has a stat entity. The modifier points at the
            // stat entity's own id, not at the target's id.
            var tid = te.id.value;
            
            e.AddStatModifier(tid, type, value);
            e.AddDependency(tid);

            return e;
        }
    }
}
