/*
 * Groups three systems that load mission values, mission difficulty values and the mission fail
 * chance into the meta context. They are added in that order, and the feature runs their
 * initialization in the order added; none of the three reads entities that another one creates.
 */
using Entitas;
using Newtonsoft.Json;
namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class MissionBalanceValuesFeature : Feature
    {
        public MissionBalanceValuesFeature (
            MetaContext metaContext, 
            IMissionBalanceValuesProvider missionBalanceValuesProvider, 
            IMissionDifficultyBalanceValuesProvider difficultyBalanceValuesProvider,
            IMissionFailBalanceValuesProvider missionFailBalanceValuesProvider)
        {
            Add ( 
                    new LoadMissionBalanceValuesInitializeSystem(metaContext, missionBalanceValuesProvider),
                    new LoadMissionDifficultyBalanceValuesInitializeSystem(metaContext, difficultyBalanceValuesProvider),
                    new LoadMissionFailBalanceValuesInitializeSystem(metaContext, missionFailBalanceValuesProvider)
                );
        }
    }
}
