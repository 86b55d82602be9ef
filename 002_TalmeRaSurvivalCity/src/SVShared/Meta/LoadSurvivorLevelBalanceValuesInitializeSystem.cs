/*
 * Turns the ordered survivor level table into meta context entities during initialization, one per
 * array element. Each entity holds the element's index, the experience it needs and its costs.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorLevelBalanceValuesInitializeSystem : IInitializeSystem
    {
        private MetaContext context;

        private ISurvivorLevelBalanceValuesProvider survivorLevelBalanceValuesProvider;

        public LoadSurvivorLevelBalanceValuesInitializeSystem(MetaContext metaContext, ISurvivorLevelBalanceValuesProvider survivorLevelBalanceValuesProvider)
        {
            this.context = metaContext;
            this.survivorLevelBalanceValuesProvider = survivorLevelBalanceValuesProvider;
        }
        
        public void Initialize()
        {
            var survivorBalanceValues = this.survivorLevelBalanceValuesProvider.SurvivorLevelBalanceValues;
            // The array index becomes the level number stored on the entity. A three-element table
            // yields levels 0, 1 and 2, and level 0 takes the first element's values.
            for (var i = 0; i < survivorBalanceValues.levelValues.Length; i++)
            {
                var data = survivorBalanceValues.levelValues[i];
                var entity = context.CreateEntity();
                entity.AddSurvivorLevelBalanceValues(i, data.expNeededForLevelUp, data.costs);
            }
        }
    }
}
