using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Live view of a group of meta entities as their ids.
    /// </summary>
    public class MetaEntityIdGroupWrapper : EntityIdGroupWrapper<MetaEntity, MetaEntityId>
    {
        public MetaEntityIdGroupWrapper(IGroup<MetaEntity> group, IContext<MetaEntity> context) : base(group, context)
        {
        }

        protected override MetaEntityId GetId(MetaEntity entity)
        {
            return entity.id.value;
        }

        protected override MetaEntity GetEntity(MetaEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }
}
