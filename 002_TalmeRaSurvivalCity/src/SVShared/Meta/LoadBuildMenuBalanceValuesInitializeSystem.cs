/*
 * Gives each building listed in the build menu balance values a BuildMenuItem holding its
 * zero-based position in that list.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    public class LoadBuildMenuBalanceValuesInitializeSystem : IInitializeSystem
    {
        MetaContext context;
        IBuildMenuBalanceValuesProvider buildMenuBalanceValuesProvider;

        public LoadBuildMenuBalanceValuesInitializeSystem(MetaContext metaContext,
            IBuildMenuBalanceValuesProvider buildMenuBalanceValuesProvider)
        {
            context = metaContext;
            this.buildMenuBalanceValuesProvider = buildMenuBalanceValuesProvider;
        }

        public void Initialize()
        {
            int position = 0;
            // The third item in the list gets position 2, whatever order the buildings were
            // created in.
            foreach (var ent in buildMenuBalanceValuesProvider.BuildMenuBalanceValues.buildMenuItems)
            {
                // Every menu template id must match a building entity made earlier by the building
                // loader; otherwise this is null and the next line throws.
                var entity = context.GetEntityWithBuildingBalanceValues(ent.templateId);
                entity.AddBuildMenuItem(position);
                position++;
            }
        }
    }
}
