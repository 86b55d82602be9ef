/*
 * Wraps the single system that flags each new collectable resource info entity for destroy.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CollectableResourceFeature : Feature
	{
		public CollectableResourceFeature(UIContext uiContext)
		{
			Add(new FlagCollectableResourceInfoWithDestroySystem(uiContext));
		}
	}
}
