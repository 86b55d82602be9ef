/*
 * Creates one meta-context entity per player milestone, holding the milestone's day and its reward
 * loot table ids.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadPlayerMilestoneBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IPlayerMilestoneBalanceValuesProvider playerMilestoneBalanceValuesProvider;

        public LoadPlayerMilestoneBalanceValuesInitializeSystem(
            MetaContext metaContext,
            IPlayerMilestoneBalanceValuesProvider playerMilestoneBalanceValuesProvider)
        {
			context = metaContext;
            this.playerMilestoneBalanceValuesProvider = playerMilestoneBalanceValuesProvider;
        }

        public void Initialize()
        {
            var milestones = this.playerMilestoneBalanceValuesProvider.PlayerMilestoneBalanceValues.milestones;

	        // Each milestone gets its own entity with its day, so two milestones give two
	        // entities; an empty collection leaves the context unchanged.
	        foreach (var milestone in milestones) 
	        {
				var entity = context.CreateEntity();
				entity.AddPlayerMilestoneBalanceValue(milestone.day, milestone.rewardLootTableIds); 
	        }
        }
    }
}
