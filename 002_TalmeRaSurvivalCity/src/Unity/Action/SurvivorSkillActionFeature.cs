/*
 * Wraps the single system that turns active survivor-skill actions into survivor-skill commands,
 * so it can be added to the systems tree as a feature.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SurvivorSkillActionFeature : Feature
    {
        public SurvivorSkillActionFeature(ActionContext actionContext, CommandContext commandContext, CoreContext coreContext) : base()
        {
            Add(new CreateSurvivorSkillCommandOnSurvivorSkillActionSystem(actionContext, commandContext, coreContext));
        }
    }
}
