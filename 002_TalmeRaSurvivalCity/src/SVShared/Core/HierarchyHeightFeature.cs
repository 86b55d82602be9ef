/*
 * Groups the three height systems: local height changes first, then passing heights down to
 * children, then parent-link changes.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class HierarchyHeightFeature : Feature
    {
        public HierarchyHeightFeature(CoreContext coreContext)
        {
            Add(new ChangeHeightOfEntityOnLocalHeightIsChangedSystem(coreContext));
            Add(new ChangeHeightOfChildrenWhenHeightOfEntityIsChangedSystem(coreContext));
            Add(new ChangeHeightOfEntityWhenChildOfIsChangedSystem(coreContext));
        }
    }
}
