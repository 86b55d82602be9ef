/*
 * Reads the single success chance used on mission fail from the provider and stores it as a unique
 * component of the meta context.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadMissionFailBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IMissionFailBalanceValuesProvider missionFailBalanceValuesProvider;

        public LoadMissionFailBalanceValuesInitializeSystem(MetaContext metaContext, IMissionFailBalanceValuesProvider missionFailBalanceValuesProvider)
        {
            context = metaContext;
            this.missionFailBalanceValuesProvider = missionFailBalanceValuesProvider;
        }

        public void Initialize()
        {
            // Only this one field is read from the fail values; it is the setter's only argument.
            var successChanceForMissionFail = missionFailBalanceValuesProvider.MissionFailBalanceValues.successChanceForMissionFail;
            context.SetMissionFailBalanceValues(successChanceForMissionFail);
        }
    }
}
