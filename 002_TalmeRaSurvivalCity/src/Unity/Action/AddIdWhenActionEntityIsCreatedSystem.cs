/*
 * Gives each entity created in the action context an ActionEntityId equal to its creationIndex.
 * Initialize subscribes a handler to the context's OnEntityCreated event, and TearDown removes it,
 * so ids are only assigned between those two calls.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class AddIdWhenActionEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem
    {
        readonly ActionContext context;

        public AddIdWhenActionEntityIsCreatedSystem(ActionContext actionContext)
        {
            context = actionContext;
        }

        public void Initialize()
        {
            // This entity is created and destroyed before the handler is attached, so it never
            // receives an id.
            context.CreateEntity().Destroy();
            context.OnEntityCreated += OnEntityCreated;
        }

        public void TearDown()
        {
            context.OnEntityCreated -= OnEntityCreated;
        }

        void OnEntityCreated(IContext context, IEntity entity)
        {
            // The handler assumes every entity from this context is an ActionEntity.
            var actionEntity = entity as ActionEntity;
            // The id copies creationIndex, so an entity with creationIndex 7 gets id value 7.
            actionEntity.AddId(new ActionEntityId { value = actionEntity.creationIndex });
        }
    }
}
