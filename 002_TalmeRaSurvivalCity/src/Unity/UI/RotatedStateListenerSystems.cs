/*
 * Keeps UI rotated-state listeners in step with the core Rotated flag. A reactive system reports
 * every addition or removal of the flag to listeners indexed by the entity's id. An initialize
 * system sends the current flag to listeners when they are attached.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RotatedStateListenerSystems : Systems
    {
        public RotatedStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyRotatedStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallRotatedStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyRotatedStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyRotatedStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2)
        : base(targetContext)
        {
            uiContext = uiContext2;
        }

        override protected ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.Rotated.AddedOrRemoved()); // 无论是否添加或删除组件都回调
        }

        override protected bool Filter(CoreEntity entity)
        {
            // Only entities with an Id can be matched to listeners, so the rest are skipped.
            return entity.hasId;
        }

        override protected void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // A copy is iterated so that callbacks changing listener components cannot disturb
                // the enumeration; listeners removed mid-loop fail the has-check.
                List<UIEntity> targets = new List<UIEntity>(uiContext.GetEntitiesWithRotatedStateListener(entity.id.value));
                foreach (var t in targets)
                {
                    if (t.hasRotatedStateListener)
                    {
                        // The flag's state at execution time is sent, so clearing it reaches
                        // listeners as false.
                        t.rotatedStateListener.listener.IsRotatedChanged(entity.isRotated);
                    }
                }
            }
        }
    }
}
