/*
 * Keeps on each target meta entity a Dependencies count of how many entities hold a Dependency
 * component pointing at its id. Initialize hooks the Dependency group so later adds and removals
 * adjust the count; TearDown unhooks it.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
	public class UpdateDependenciesOnTargetForAddedOrRemovedDependencySystem : IInitializeSystem, ITearDownSystem
	{
		MetaContext context;
		IGroup<MetaEntity> dependencyGroup;

		public UpdateDependenciesOnTargetForAddedOrRemovedDependencySystem(MetaContext metaContext) {
			context = metaContext;
		}

		public void Initialize() {
			dependencyGroup = context.GetGroup(MetaMatcher.Dependency);

			dependencyGroup.OnEntityAdded += Group_OnEntityAdded;
			dependencyGroup.OnEntityRemoved += Group_OnEntityRemoved;
		}

		private void Group_OnEntityRemoved(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component)
		{
            DependencyComponent c = component as DependencyComponent;

            // The removed component still carries the target id; a target that no longer exists is
            // skipped.
            MetaEntity targetEntity = context.GetEntityWithId(c.value);

			if (targetEntity != null && targetEntity.hasDependencies) {
				// At count 1 the component is removed rather than set to 0, so hasDependencies
				// means at least one dependent; 3 becomes 2.
				if (targetEntity.dependencies.count == 1) {
					targetEntity.RemoveDependencies();
				} else {
					targetEntity.ReplaceDependencies(targetEntity.dependencies.count - 1);
				}
			}
		}

		private void Group_OnEntityAdded(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component)
		{
            DependencyComponent c = component as DependencyComponent;

            MetaEntity targetEntity = context.GetEntityWithId(c.value);
			if (targetEntity != null) {
				// A first dependency creates the count at 1.
				targetEntity.ReplaceDependencies(targetEntity.hasDependencies ? targetEntity.dependencies.count + 1 : 1);
			}
		}

		public void TearDown() {
			dependencyGroup.OnEntityAdded -= Group_OnEntityAdded;
			dependencyGroup.OnEntityRemoved -= Group_OnEntityRemoved;

			dependencyGroup = null;
		}
	}
}
