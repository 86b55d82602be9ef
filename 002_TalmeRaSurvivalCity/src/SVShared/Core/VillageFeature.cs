/*
 * Bundles the three systems that make buildings, constructions and ruins unselectable in a
 * stranger village, all sharing one core context.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public class VillageFeature : Feature
	{
		public VillageFeature (CoreContext coreContext)
		{
			Add (new BuildingsAreNotSelectableInStrangerVillageSystem (coreContext));
			Add (new ConstructionsAreNotSelectableInStrangerVillageSystem (coreContext));
			Add (new RuinsAreNotSelectableInStrangerVillageSystem (coreContext));
		}
	}
}
