/*
 * Cascades UI destruction: when a UI entity joins the Destroy group, each entity whose dependency
 * holds its id is flagged Destroy too. Initialize subscribes and TearDown unsubscribes, so they
 * run as a pair.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FlagUIDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem : IInitializeSystem, ITearDownSystem
	{
		UIContext context;
		
		public FlagUIDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem(UIContext uiContext)
		{
			context = uiContext;
		}

		public void Initialize()
		{
			context.GetGroup(UIMatcher.Destroy).OnEntityAdded += FlagDestroyDependency;
		}

		public void TearDown()
		{
			context.GetGroup(UIMatcher.Destroy).OnEntityAdded -= FlagDestroyDependency;
		}

		void FlagDestroyDependency(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
		{
			var entitiesToDependWithDestroyOnParent = context.GetEntitiesWithDependency(entity.id.value);
			
			foreach (var entityToDependWithDestroyOnParent in entitiesToDependWithDestroyOnParent)
			{
				// This adds the dependent to the Destroy group, which runs this handler again, so
				// whole chains of dependents get flagged.
				entityToDependWithDestroyOnParent.isDestroy = true;
			}
		}
	}
}
