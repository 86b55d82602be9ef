/*
 * Loads survivor balance values into the meta context during initialization, as one entity per
 * survivor template id. The survivor start menu loader looks these entities up by template id, so
 * this step has to run before it.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        ISurvivorsBalanceValuesProvider survivorsBalanceValuesProvider;

        public LoadSurvivorBalanceValuesInitializeSystem(MetaContext metaContext, ISurvivorsBalanceValuesProvider survivorsBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorsBalanceValuesProvider = survivorsBalanceValuesProvider;
        }
        public void Initialize()
        {
            var survivors = survivorsBalanceValuesProvider.SurvivorsBalanceValues.survivors;
            foreach (KeyValuePair<TemplateId, SurvivorBalanceValues> survivorData in survivors)
            {
                // An empty survivors map creates no entities, which leaves every start menu item
                // without a match.
                context.CreateEntity()
                    .AddSurvivorBalanceValues(survivorData.Key, survivorData.Value);
            }
        }
    }
}
