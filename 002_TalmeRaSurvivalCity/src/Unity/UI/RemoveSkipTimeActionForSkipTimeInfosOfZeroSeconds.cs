/*
 * When a time-skip info appears or changes and its seconds have dropped below 1, this removes the
 * context's skip-time action. That removal is what the unfreeze system and the info-cleanup system
 * react to.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RemoveSkipTimeActionForSkipTimeInfosOfZeroSeconds : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public RemoveSkipTimeActionForSkipTimeInfosOfZeroSeconds(UIContext uiContext) : base(uiContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.TimeSkipInfo);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasTimeSkipInfo;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // A value below 1 covers zero and also negative values, which occur once the
                // target time has passed.
                if (e.timeSkipInfo.seconds < 1)
                {
                    if (uiContext.hasSkipTimeAction)
                    {
                        uiContext.RemoveSkipTimeAction();
                    }
                    // The action is a single context-wide component, so one removal is enough and
                    // the remaining entities are not checked.
                    break;
                }
            }
        }
    }
}
