/*
 * Creates and queries the stat entity that holds a target's base adrenaline active gain, and
 * creates modifier entities attached to that stat. A target's stat entity is found through the
 * AdrenalineActiveGainStat lookup keyed by the target's id, so CreateAdrenalineActiveGainStat must
 * run for a target before CreateAdrenalineActiveGainStatModifier is called for it.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class AdrenalineActiveGainStatService : IAdrenalineActiveGainStatService
    {
        public AdrenalineActiveGainStatService() {}

        public bool HasAdrenalineActiveGainStat(CoreContext coreContext, CoreEntity target)
        {
            var stat = coreContext.GetEntityWithAdrenalineActiveGainStat(target.id.value);
            return (stat != null);
        }

        public CoreEntity CreateAdrenalineActiveGainStat(CoreContext coreContext, CoreEntity target, float baseAdrenalineActiveGain)
        {
            var e = coreContext.CreateEntity();
            e.AddAdrenalineActiveGainStat(target.id.value);
            e.AddStatBase(baseAdrenalineActiveGain);
            e.AddDependency(target.id.value);

            return e;
        }

        public CoreEntity CreateAdrenalineActiveGainStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var e = coreContext.CreateEntity();
            var te = coreContext.GetEntityWithAdrenalineActiveGainStat(target.id.value);
            // This requires that the target already has a stat entity. The modifier points at the
            // stat entity's own id, not at the target's id.
            var tid = te.id.value;
            
            e.AddStatModifier(tid, type, value);
            e.AddDependency(tid);

            return e;
        }
    }
}
