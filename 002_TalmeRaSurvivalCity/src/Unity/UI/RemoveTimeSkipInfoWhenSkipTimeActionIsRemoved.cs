/*
 * When the skip-time action is removed, this also removes the context's time-skip info. The info
 * is left in place if the action was added again before this system ran.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveTimeSkipInfoWhenSkipTimeActionIsRemoved : ReactiveSystem<UIEntity>
    {
        UIContext context;

        public RemoveTimeSkipInfoWhenSkipTimeActionIsRemoved(UIContext uiContext) : base(uiContext)
        {
            context = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.SkipTimeAction.Removed());
        }

        protected override bool Filter(UIEntity entity)
        {
            // The filter checks the context rather than the entity, and it also keeps
            // RemoveTimeSkipInfo from running when no info exists.
            return !context.hasSkipTimeAction && context.hasTimeSkipInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            context.RemoveTimeSkipInfo();
        }
    }
}
