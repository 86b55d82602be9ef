/*
 * Adds no systems; both constructor contexts go unused, so running this feature does nothing.
 */
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.SVShared.Meta {

    // ReSharper disable once CheckNamespace
    public class VillageConfigFeature : Feature {

        public VillageConfigFeature(MetaContext metaContext, CoreContext coreContext) {
        }
    }
}
