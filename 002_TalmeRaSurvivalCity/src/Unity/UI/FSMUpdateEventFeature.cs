using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Hands the FSM update events queued on UI entities (FSMUpdateEventHandler.QueryUpdateFSM) to
    /// their FSMs.
    /// </summary>
    public class FSMUpdateEventFeature : Feature
    {
        public FSMUpdateEventFeature(UIContext uiContext, IFSMUpdateEventHandler fSMUpdateEventHandler)
        {
            Add(new ExecuteFSMUpdateEventSystem(uiContext, fSMUpdateEventHandler));
        }
    }

    /// <summary>
    /// Sends each queued event to its FSM once and then destroys the queue entry, so the same
    /// event can be queued again afterwards.
    /// </summary>
    public class ExecuteFSMUpdateEventSystem : ReactiveSystem<UIEntity>
    {
        readonly IFSMUpdateEventHandler fSMUpdateEventHandler;

        public ExecuteFSMUpdateEventSystem(UIContext uiContext, IFSMUpdateEventHandler fSMUpdateEventHandler) : base(uiContext)
        {
            this.fSMUpdateEventHandler = fSMUpdateEventHandler;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.FSMUpdateEvent);
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasFSMUpdateEvent;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                fSMUpdateEventHandler.ExecuteUpdateFSM(entity.fSMUpdateEvent.fsm, entity.fSMUpdateEvent.eventName);
                entity.Destroy();
            }
        }
    }
}
