/*
 * Gives each InputEntity created after Initialize an Id component holding its creationIndex, by
 * subscribing to the context's creation event and unsubscribing on teardown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Input {
    public class AddIdWhenInputEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem {
        InputContext context;

        public AddIdWhenInputEntityIsCreatedSystem(InputContext inputContext) {
            context = inputContext;
        }

        public void Initialize() {
            // This entity is created and destroyed before the handler is attached, so it never
            // gets an Id.
            context.CreateEntity().Destroy();
            context.OnEntityCreated += OnUIEntityCreated;
        }

        public void TearDown() {
            context.OnEntityCreated -= OnUIEntityCreated;
        }

        void OnUIEntityCreated(IContext context, IEntity entity) {
            var uiEntity = entity as InputEntity;
            // The Id copies the context's creation counter for this entity.
            uiEntity.AddId(new InputEntityId {
                value = uiEntity.creationIndex
            });
        }
    }
}
