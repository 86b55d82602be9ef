/*
 * Handles dependencies added after their parent's Destroy event has already fired: when an entity
 * gains a dependency, it is flagged for destruction at once if its parent no longer exists or is
 * already flagged.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class FlagEntityWithDestroyWhenDependencyToEntityMarkedWithDestroyIsAddedSystem : IInitializeSystem, ITearDownSystem
  {
    CoreContext context;

    public FlagEntityWithDestroyWhenDependencyToEntityMarkedWithDestroyIsAddedSystem(CoreContext coreContext)
    {
      context = coreContext;
    }

    public void Initialize()
    {
      context.GetGroup(CoreMatcher.Dependency).OnEntityAdded += FlagDestroyDependency;
    }

    public void TearDown()
    {
      context.GetGroup(CoreMatcher.Dependency).OnEntityAdded -= FlagDestroyDependency;
    }

    void FlagDestroyDependency(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
    {
      var parentEntity = context.GetEntityWithId(entity.dependency.parentEntityId);
      // A parent id with no matching entity counts as destroyed, so the dependent is flagged too.
      if (parentEntity == null || parentEntity.isDestroy)
      {
        entity.isDestroy = true;
      }
    }
  }
}
