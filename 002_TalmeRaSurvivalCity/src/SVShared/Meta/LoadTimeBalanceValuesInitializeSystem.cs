/*
 * Stores the provider's time balance values whole as the meta context's unique time component
 * during initialization, where later systems read them. Entitas rejects setting it a second time.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadTimeBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;
        private ITimeBalanceValuesProvider timeBalanceValuesProvider;

        public LoadTimeBalanceValuesInitializeSystem(MetaContext metaContext, ITimeBalanceValuesProvider timeBalanceValuesProvider)
        {
            this.context = metaContext;
            this.timeBalanceValuesProvider = timeBalanceValuesProvider;
        }

        public void Initialize()
        {
            context.SetTimeBalanceValues(timeBalanceValuesProvider.TimeBalanceValues);
        }
    }
}
