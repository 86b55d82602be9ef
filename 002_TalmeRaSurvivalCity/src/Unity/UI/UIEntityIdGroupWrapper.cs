using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Live view of a group of UI entities as their ids.
    /// </summary>
    public class UIEntityIdGroupWrapper : EntityIdGroupWrapper<UIEntity, UIEntityId>
    {
        public UIEntityIdGroupWrapper(IGroup<UIEntity> group, IContext<UIEntity> context) : base(group, context)
        {
        }

        protected override UIEntityId GetId(UIEntity entity)
        {
            return entity.id.value;
        }

        protected override UIEntity GetEntity(UIEntityId id)
        {
            return context.GetEntityWithId(id);
        }
    }
}
