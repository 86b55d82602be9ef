using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Live view of a group of core entities as their ids.
    /// </summary>
    public class CoreEntityIdGroupWrapper : EntityIdGroupWrapper<CoreEntity, CoreEntityId>
    {
        public CoreEntityIdGroupWrapper(IGroup<CoreEntity> group, IContext<CoreEntity> context) : base(group, context)
        {
        }

        protected override CoreEntityId GetId(CoreEntity entity)
        {
            return entity.id.value;
        }

        protected override CoreEntity GetEntity(CoreEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }
}
