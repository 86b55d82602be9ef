/*
 * Gives each survivor balance entity named in the start menu list a menu position during
 * initialization. It finds the entities by template id and never creates any, so survivor balance
 * values must be loaded first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadSurvivorStartMenuBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext metaContext;
        readonly ISurvivorStartMenuBalanceValuesProvider survivorStartMenuBalanceValuesProvider;

        public LoadSurvivorStartMenuBalanceValuesInitializeSystem(MetaContext metaContext, 
            ISurvivorStartMenuBalanceValuesProvider survivorStartMenuBalanceValuesProvider)
        {
            this.metaContext = metaContext;
            this.survivorStartMenuBalanceValuesProvider = survivorStartMenuBalanceValuesProvider;
        }
        public void Initialize()
        {
            var index = 0;
            var survivorStartMenuItems = survivorStartMenuBalanceValuesProvider.SurvivorStartMenuBalanceValues.survivorStartMenuItems;
            foreach (var survivorStartMenuItem in survivorStartMenuItems)
            {
                var survivorEntity = metaContext.GetEntityWithSurvivorBalanceValues(survivorStartMenuItem.templateId);

                // An item with no matching survivor is skipped and does not use up an index, so
                // positions stay contiguous. If A is found, B is missing and C is found, A gets 0
                // and C gets 1.
                if (survivorEntity != null)
                {
                    survivorEntity.AddSurvivorStartMenuItem(index);
                    index++;
                }
            }
        }
    }
}
