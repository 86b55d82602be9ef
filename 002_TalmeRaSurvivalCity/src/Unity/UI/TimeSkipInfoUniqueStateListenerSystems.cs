/*
 * Relays the unique time-skip info, a seconds value and costs, from the UI context to listener
 * objects. The notify system collects the info being added or removed. It sends seconds and costs
 * to each listener in the second context, or a removed call when the info is gone. The initialize
 * system sends the current values to each listener added afterwards, and nothing when no info
 * exists.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TimeSkipInfoUniqueStateListenerSystems : Systems 
    {
        public TimeSkipInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyTimeSkipInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallTimeSkipInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifyTimeSkipInfoUniqueStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// Listener context, taken from the second constructor argument. The base class collects
        /// changes from the first.
        /// </summary>
        UIContext uiContext;

        public NotifyTimeSkipInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.TimeSkipInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
            // Branches on the current state, so info that was added then removed before this runs
            // yields only the removed call.
            if(entity.hasTimeSkipInfo)
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.TimeSkipInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    // A listener's callback can remove another listener's component after the
                    // snapshot was taken, so the component is checked before use.
                    if(listenerEntity.hasTimeSkipInfoUniqueStateListener)
                    {
                        listenerEntity.timeSkipInfoUniqueStateListener.listener.TimeSkipInfoChanged(entity.timeSkipInfo.seconds, entity.timeSkipInfo.costs);
                    }
                }
            }
            else
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.TimeSkipInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    if(listenerEntity.hasTimeSkipInfoUniqueStateListener)
                    {
                        listenerEntity.timeSkipInfoUniqueStateListener.listener.TimeSkipInfoRemoved();
                    }
                }
            }
            }
        }
    }
    
    public class CallTimeSkipInfoUniqueStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallTimeSkipInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only listeners added after this subscription are served here. Must run before
            // TearDown, which uses listenerGroup.
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.TimeSkipInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // Null when no entity carries the unique time-skip info. The new listener then hears
            // nothing until the info is added.
            UIEntity entity = uIContext.timeSkipInfoEntity;
            if(entity == null)
            {
                return;
            }
            listener.timeSkipInfoUniqueStateListener.listener.TimeSkipInfoChanged(entity.timeSkipInfo.seconds, entity.timeSkipInfo.costs);
        }
    }
}
