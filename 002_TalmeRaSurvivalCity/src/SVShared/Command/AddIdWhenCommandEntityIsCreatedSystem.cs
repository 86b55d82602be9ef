/*
 * Gives each command entity created after initialization an Id equal to its creation index, by
 * hooking the context's creation event in Initialize and unhooking it in TearDown.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class AddIdWhenCommandEntityIsCreatedSystem : IInitializeSystem, ITearDownSystem
    {
        private CommandContext context;

        public AddIdWhenCommandEntityIsCreatedSystem(
            CommandContext commandContext)
        {
            context = commandContext;
        }

        public void Initialize()
        {
            // NOTE: so that we can get unique id
            //       for command entity created later on
            var entity = context.CreateEntity();
            // The throwaway entity is created before the handler is subscribed, so it never gets
            // an Id itself.
            entity.Destroy();

            context.OnEntityCreated += OnCommandEntityCreated;
        }

        public void TearDown()
        {
            context.OnEntityCreated -= OnCommandEntityCreated;
        }

        private void OnCommandEntityCreated(IContext context, IEntity entity)
        {
            var commandEntity = entity as CommandEntity;

            // The context's creation index increases with each new entity, so it serves as the Id.
            commandEntity.AddId(new CommandEntityId { value = commandEntity.creationIndex });
        }
    }
}
