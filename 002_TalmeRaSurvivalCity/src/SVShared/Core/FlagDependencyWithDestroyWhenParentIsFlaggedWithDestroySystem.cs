/*
 * Whenever an entity gains the Destroy flag, every entity whose dependency points at its id is
 * flagged too. Each dependent flagged this way raises the same group event, so whole dependency
 * chains get flagged.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
  public class FlagDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem : IInitializeSystem, ITearDownSystem
  {
    CoreContext context;

    public FlagDependencyWithDestroyWhenParentIsFlaggedWithDestroySystem(CoreContext coreContext)
    {   
      context = coreContext;
    }

    public void Initialize()
    {
      context.GetGroup(CoreMatcher.Destroy).OnEntityAdded += FlagDestroyDependency;
    }

    public void TearDown()
    {
      context.GetGroup(CoreMatcher.Destroy).OnEntityAdded -= FlagDestroyDependency;
    }

    void FlagDestroyDependency(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
    {
      // Expects each entity flagged with Destroy to carry an id, which is used to look up its
      // dependents.
      var entitiesWithDependency = context.GetEntitiesWithDependency(entity.id.value);
      foreach (var dependancyEntity in entitiesWithDependency)
      {
        dependancyEntity.isDestroy = true;
      }
    }
  }
}
