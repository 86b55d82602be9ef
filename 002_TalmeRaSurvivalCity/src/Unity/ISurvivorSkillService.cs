/*
 * Activates a survivor entity's skill, with an IEffectFactory passed in alongside both contexts.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface ISurvivorSkillService
    {
        void ActivateSurvivorSkill(CoreContext coreContext, MetaContext metaContext, IEffectFactory effectFactory, CoreEntityId survivorEntityId);
    }
}
