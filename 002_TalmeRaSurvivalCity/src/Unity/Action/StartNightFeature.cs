/*
 * Wraps the start-night command system in its own feature so it can be added to the system tree as
 * one unit.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Action {
    public class StartNightFeature : global::Feature {
        public StartNightFeature(ActionContext actionContext, CoreContext coreContext, CommandContext commandContext) {
            Add(new CreateStartNightCommandOnStartNightActionSystem(actionContext, coreContext, commandContext));
        }
    }
}
