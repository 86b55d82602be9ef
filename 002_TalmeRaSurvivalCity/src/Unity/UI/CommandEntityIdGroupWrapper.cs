/*
 * Adapts a group of command entities to the generic id-group wrapper by supplying both directions
 * of the mapping: reading an entity's id and finding an entity by id.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Live view of a group of command entities as their ids.
    /// </summary>
    public class CommandEntityIdGroupWrapper : EntityIdGroupWrapper<CommandEntity, CommandEntityId>
    {
        public CommandEntityIdGroupWrapper(IGroup<CommandEntity> group, IContext<CommandEntity> context) : base(group, context)
        {
        }

        protected override CommandEntityId GetId(CommandEntity entity)
        {
            return entity.id.value;
        }

        protected override CommandEntity GetEntity(CommandEntityId id)
        {
            // Reverses GetId by looking the id up in the context.
            return context.GetEntityWithId(id);
        }
    }
}
