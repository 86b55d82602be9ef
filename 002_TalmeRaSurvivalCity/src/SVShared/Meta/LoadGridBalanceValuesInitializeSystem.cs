/*
 * Takes the grid balance values from the provider and stores the grid offset and size plus the
 * buildable offset and size as one unique component.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadGridBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext context;
        readonly IGridBalanceValuesProvider gridBalanceValuesProvider;

        public LoadGridBalanceValuesInitializeSystem(MetaContext metaContext, IGridBalanceValuesProvider gridBalanceValuesProvider)
        {
            context = metaContext;
            this.gridBalanceValuesProvider = gridBalanceValuesProvider;
        }

        public void Initialize()
        {
            var values = gridBalanceValuesProvider.GridBalanceValues;
			// The values are passed in the setter's order: full grid offset and size first, then
			// the buildable area's offset and size.
			context.SetGridBalanceValues(values.offset, values.size, values.buildableOffset, values.buildableSize);
        }
    }
}
