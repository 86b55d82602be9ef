/*
 * Adds an Id built from its creation index to each CoreEntity created between Initialize and
 * TearDown, via the context's creation event.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class AddIdWhenCoreEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem {
        CoreContext context;

        public AddIdWhenCoreEntityIsCreatedSystem(CoreContext coreContext) {
            context = coreContext;
        }

        public void Initialize() {
            // Runs before subscribing, so this throwaway entity uses up one creation index and
            // gets no Id.
            context.CreateEntity().Destroy();

            context.OnEntityCreated += OnCoreEntityCreated;
        }

        public void TearDown() {
            context.OnEntityCreated -= OnCoreEntityCreated;
        }

        void OnCoreEntityCreated(IContext context, IEntity entity) {
            var inputEntity = entity as CoreEntity;
            // The Id copies the creation index, which the context advances per created entity.
            inputEntity.AddId(new CoreEntityId(inputEntity.creationIndex));
        }
    }
}
