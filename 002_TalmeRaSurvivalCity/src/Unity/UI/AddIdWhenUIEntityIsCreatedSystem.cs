/*
 * Attaches an id to every UI entity created after Initialize, taken from the entity's creation
 * index, until TearDown unsubscribes.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AddIdWhenUIEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem
    {
        UIContext context;

        public AddIdWhenUIEntityIsCreatedSystem(UIContext uiContext)
        {
            context = uiContext;
        }

        public void Initialize()
        {
            // This throwaway entity is created before the handler is attached, so it gets no id;
            // its creation index is still used up.
            context.CreateEntity().Destroy();
            context.OnEntityCreated += OnUIEntityCreated;
        }

        public void TearDown()
        {
            context.OnEntityCreated -= OnUIEntityCreated;
        }

        void OnUIEntityCreated(IContext context, IEntity entity)
        {
            var uiEntity = entity as UIEntity;
            // Creation indexes increase with each entity the context creates.
            uiEntity.AddId(new UIEntityId {
                value = uiEntity.creationIndex
            });
        }
    }
}
