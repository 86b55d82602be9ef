/*
 * Pushes the unique FinishMissionInfo state to UI listener objects. The notify system watches the
 * first context for that component being added or removed. For each collected entity it calls
 * Changed, with the mission id and survivor infos, or Removed on every listener entity in the
 * second context. The initialize system hooks the second context's listener group, so each
 * listener added later immediately receives the current state.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class FinishMissionInfoUniqueStateListenerSystems : Systems
	{
	    public FinishMissionInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyFinishMissionInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            // The initialize system takes the listener context first, so the arguments are swapped
            // here to keep the same roles as in the notify system.
            Add(new CallFinishMissionInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
	}

    public class NotifyFinishMissionInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyFinishMissionInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.FinishMissionInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach(var entity in entities)
            {
                // If the component is present, it was added in this batch. If it is absent, it was
                // removed, so only Removed is sent.
                if(entity.hasFinishMissionInfo)
                {
                    // GetEntities gives an array snapshot, so callbacks that change listener
                    // components do not alter this loop.
                    var listeners = uiContext.GetGroup(UIMatcher.FinishMissionInfoUniqueStateListener).GetEntities();
                    foreach(var listener in listeners)
                    {
                        // An earlier callback in this loop may have removed this listener's
                        // component, hence the re-check.
                        if(listener.hasFinishMissionInfoUniqueStateListener)
                        {
                            listener.finishMissionInfoUniqueStateListener.listener.FinishMissionInfoChanged(entity.finishMissionInfo.missionId, entity.finishMissionInfo.survivorMissionInfos);
                        }
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.FinishMissionInfoUniqueStateListener).GetEntities();
                    foreach(var listener in listeners)
                    {
                        if(listener.hasFinishMissionInfoUniqueStateListener)
                        {
                            listener.finishMissionInfoUniqueStateListener.listener.FinishMissionInfoRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallFinishMissionInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        public CallFinishMissionInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.FinishMissionInfoUniqueStateListener);
            // Only later additions fire this handler; listeners already in the group when
            // Initialize runs get no call here.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var entity = uIContext.finishMissionInfoEntity;
            // No entity holds the unique component yet, so the new listener waits for the notify
            // system.
            if(entity == null)
            {
                return;
            }
            listener.finishMissionInfoUniqueStateListener.listener.FinishMissionInfoChanged(entity.finishMissionInfo.missionId, entity.finishMissionInfo.survivorMissionInfos);
        }
    }
}
