/*
 * Creates one meta-context entity per milestone, holding the milestone's key and its balance
 * values from the provider.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMilestoneBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMilestoneBalanceValuesProvider milestoneBalanceValuesProvider;

        public LoadMilestoneBalanceValuesInitializeSystem (MetaContext metaContext, IMilestoneBalanceValuesProvider milestoneBalanceValuesProvider)
        {
            context = metaContext;
            this.milestoneBalanceValuesProvider = milestoneBalanceValuesProvider;
        }

        public void Initialize ()
        {
			// Each key-value pair yields one entity; with no milestones, the context stays
			// unchanged.
			foreach(var milestone in milestoneBalanceValuesProvider.MilestoneBalanceValues.milestones)
			{
				var entity = context.CreateEntity();
				entity.AddMilestoneBalanceValues(milestone.Key, milestone.Value); 
			}
        }
    }
}
