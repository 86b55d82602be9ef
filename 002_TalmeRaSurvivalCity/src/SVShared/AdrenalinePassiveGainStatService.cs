/*
 * Creates and queries the stat entity that holds a target's base adrenaline passive gain, and
 * creates modifier entities attached to that stat. A target's stat entity is found through the
 * AdrenalinePassiveGainStat lookup keyed by the target's id, so CreateAdrenalinePassiveGainStat
 * must run for a target before CreateAdrenalinePassiveGainStatModifier is called for it.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class AdrenalinePassiveGainStatService : IAdrenalinePassiveGainStatService
    {
        public AdrenalinePassiveGainStatService() {}

        public bool HasAdrenalinePassiveGainStat(CoreContext coreContext, CoreEntity target)
        {
            var stat = coreContext.GetEntityWithAdrenalinePassiveGainStat(target.id.value);
            return (stat != null);
        }

        public CoreEntity CreateAdrenalinePassiveGainStat(CoreContext coreContext, CoreEntity target, float baseAdrenalinePassiveGain)
        {
            var e = coreContext.CreateEntity();
            e.AddAdrenalinePassiveGainStat(target.id.value);
            e.AddStatBase(baseAdrenalinePassiveGain);
            e.AddDependency(target.id.value);

            return e;
        }

        public CoreEntity CreateAdrenalinePassiveGainStatModifier(CoreContext coreContext, CoreEntity target, StatModifierType type, float value)
        {
            var e = coreContext.CreateEntity();
            var te = coreContext.GetEntityWithAdrenalinePassiveGainStat(target.id.value);
            // This requires that the target already has a stat entity. The modifier points at the
            // stat entity's own id, not at the target's id.
            var tid = te.id.value;
            
            e.AddStatModifier(tid, type, value);
            e.AddDependency(tid);

            return e;
        }
    }
}
