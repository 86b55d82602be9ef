/*
 * Wraps the one system that creates one meta-context entity per player milestone, holding its day
 * and reward loot table ids.
 */
using Entitas;
using Newtonsoft.Json;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class PlayerMilestoneBalanceValuesFeature : Feature
    {
        public PlayerMilestoneBalanceValuesFeature (MetaContext metaContext, IPlayerMilestoneBalanceValuesProvider playerMilestoneBalanceValuesProvider)
        {
            Add ( 
                    new LoadPlayerMilestoneBalanceValuesInitializeSystem(metaContext, playerMilestoneBalanceValuesProvider)
                );
        }

    }
}
