/*
 * Relays the unique Game Center account switch info, a display name and a level, from the UI
 * context to listener objects. The notify system collects the info being added or removed on the
 * first context. It then sends the name and level to every listener found in the second context,
 * or a removed call when the component is gone. The initialize system gives listeners that join
 * later the current values, and stays silent when there is no info.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SwitchGameCenterAccountUIInfoUniqueStateListenerSystems : Systems 
    {
        public SwitchGameCenterAccountUIInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifySwitchGameCenterAccountUIInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSwitchGameCenterAccountUIInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifySwitchGameCenterAccountUIInfoUniqueStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// Context the listener group is read from. The base class receives the first constructor
        /// argument and collects component changes there.
        /// </summary>
        UIContext uiContext;

        public NotifySwitchGameCenterAccountUIInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.SwitchGameCenterAccountUIInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
            // The state is read when this runs, not when the change happened. Info that was added
            // and then removed in the same batch produces only a removed call.
            if(entity.hasSwitchGameCenterAccountUIInfo)
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchGameCenterAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    // A callback on an earlier listener may have removed this listener's component
                    // after the snapshot, so its presence is tested first.
                    if(listenerEntity.hasSwitchGameCenterAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchGameCenterAccountUIInfoUniqueStateListener.listener.SwitchGameCenterAccountUIInfoChanged(entity.switchGameCenterAccountUIInfo.displayName, entity.switchGameCenterAccountUIInfo.level);
                    }
                }
            }
            else
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchGameCenterAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    if(listenerEntity.hasSwitchGameCenterAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchGameCenterAccountUIInfoUniqueStateListener.listener.SwitchGameCenterAccountUIInfoRemoved();
                    }
                }
            }
            }
        }
    }
    
    public class CallSwitchGameCenterAccountUIInfoUniqueStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSwitchGameCenterAccountUIInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Subscribing only to additions means listener entities created before Initialize
            // never get the current values from here. Must run before TearDown, which uses
            // listenerGroup.
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SwitchGameCenterAccountUIInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // Null when no entity carries the unique info, in which case the new listener waits
            // for the notify system.
            UIEntity entity = uIContext.switchGameCenterAccountUIInfoEntity;
            if(entity == null)
            {
                return;
            }
            listener.switchGameCenterAccountUIInfoUniqueStateListener.listener.SwitchGameCenterAccountUIInfoChanged(entity.switchGameCenterAccountUIInfo.displayName, entity.switchGameCenterAccountUIInfo.level);
        }
    }
}
