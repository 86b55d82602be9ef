/*
 * Wraps the one system that creates one meta-context entity per milestone when this feature
 * initializes.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class MilestoneBalanceValuesFeature : Feature
    {
        public MilestoneBalanceValuesFeature (MetaContext metaContext, IMilestoneBalanceValuesProvider milestoneBalanceValuesProvider)
        {
            Add ( 
                    new LoadMilestoneBalanceValuesInitializeSystem(metaContext, milestoneBalanceValuesProvider)
                );
        }
    }
}
