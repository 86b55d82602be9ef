/*
 * Registers the single system that computes night retry costs when a defeat response arrives and
 * sets the defeat state on the core context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class DefeatResponseFeature : Feature
    {
        public DefeatResponseFeature(CommandContext commandContext, CoreContext coreContext, MetaContext metaContext, IDefeatService defeatService)
        {
            Add(new TriggerDefeatOnDefeatResponseCommandSystem(commandContext, coreContext, metaContext, defeatService));
        }
    }
}
