/*
 * Sets isFlowFieldDirty on each entity that enters the IntegrationField group, so its flow field
 * is rebuilt whenever an integration field is added or replaced.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
public class FlagFlowFieldDirtyForIntegrationFieldInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
		private IGroup<CoreEntity> integrationFieldGroup;

		public FlagFlowFieldDirtyForIntegrationFieldInitializeSystem(CoreContext coreContext)
        {
            this.coreContext = coreContext;
            integrationFieldGroup = this.coreContext.GetGroup(CoreMatcher.IntegrationField);
        }

        public void Initialize()
        {
            // Entitas caches groups per matcher, so this is the instance stored in
            // integrationFieldGroup, and TearDown can remove the handler from it.
            var group = coreContext.GetGroup(CoreMatcher.IntegrationField);
            group.OnEntityAdded += IntegrationFieldGroup_OnEntityAdded;
        }
        
        public void TearDown()
        {
            integrationFieldGroup.OnEntityAdded -= IntegrationFieldGroup_OnEntityAdded;
        }

        private void IntegrationFieldGroup_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            entity.isFlowFieldDirty = true;
        }
    }
}
