/*
 * Feature wrapping a single system, AddIdWhenCoreEntityIsCreatedSystem, over the core context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {

    public class IdFeature : Feature {
        public IdFeature(CoreContext coreContext) {
            Add(new AddIdWhenCoreEntityIsCreatedSystem(coreContext));
        }
    }
}
