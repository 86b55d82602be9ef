/*
 * Groups the store data system into a feature, passing through the command and meta contexts and
 * the in-app purchase handler.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class LoadStoreDataFeature : Feature
    {
        public LoadStoreDataFeature(CommandContext commandContext, MetaContext metaContext,
            INativeIAPHandler iAPHandler)
        {
            Add(new LoadStoreDataSystem(commandContext, metaContext, iAPHandler));
        }
    }
}
