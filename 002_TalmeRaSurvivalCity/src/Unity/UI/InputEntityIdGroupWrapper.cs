using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Live view of a group of input entities as their ids.
    /// </summary>
    public class InputEntityIdGroupWrapper : EntityIdGroupWrapper<InputEntity, InputEntityId>
    {
        public InputEntityIdGroupWrapper(IGroup<InputEntity> group, IContext<InputEntity> context) : base(group, context)
        {
        }

        protected override InputEntityId GetId(InputEntity entity)
        {
            return entity.id.value;
        }

        protected override InputEntity GetEntity(InputEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }
}
