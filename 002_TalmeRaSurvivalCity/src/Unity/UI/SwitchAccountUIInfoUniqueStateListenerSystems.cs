/*
 * Relays the unique switch-account info held on the UI context to listener objects. The notify
 * system collects the info being added or removed. For each collected entity it sends the four
 * info fields to all listeners if the component is still present, or a removed call otherwise. The
 * initialize system gives each listener that joins later the current info, and sends nothing when
 * no info exists.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SwitchAccountUIInfoUniqueStateListenerSystems : Systems 
    {
        public SwitchAccountUIInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifySwitchAccountUIInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSwitchAccountUIInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifySwitchAccountUIInfoUniqueStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// Context holding the listener entities, taken from the second constructor argument. The
        /// base class collects from the first.
        /// </summary>
        UIContext uiContext;

        public NotifySwitchAccountUIInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.SwitchAccountUIInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        /// <summary>
        /// The branch looks at the entity's state now. An entity whose info was added and then
        /// removed before this runs yields only the removed call.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
            if(entity.hasSwitchAccountUIInfo)
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    // A callback made earlier in the loop over the snapshot may remove a
                    // listener's component, hence the check.
                    if(listenerEntity.hasSwitchAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchAccountUIInfoUniqueStateListener.listener.SwitchAccountUIInfoChanged(entity.switchAccountUIInfo.displayName, entity.switchAccountUIInfo.level, entity.switchAccountUIInfo.socialSystemId, entity.switchAccountUIInfo.socialSwitchAction);
                    }
                }
            }
            else
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    if(listenerEntity.hasSwitchAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchAccountUIInfoUniqueStateListener.listener.SwitchAccountUIInfoRemoved();
                    }
                }
            }
            }
        }
    }
    
    public class CallSwitchAccountUIInfoUniqueStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSwitchAccountUIInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only additions are subscribed, so listeners already in the group before Initialize
            // receive nothing from here.
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SwitchAccountUIInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // This is the unique info entity, or null when no entity carries the info. In the null
            // case the new listener waits for the notify system.
            UIEntity entity = uIContext.switchAccountUIInfoEntity;
            if(entity == null)
            {
                return;
            }
            listener.switchAccountUIInfoUniqueStateListener.listener.SwitchAccountUIInfoChanged(entity.switchAccountUIInfo.displayName, entity.switchAccountUIInfo.level, entity.switchAccountUIInfo.socialSystemId, entity.switchAccountUIInfo.socialSwitchAction);
        }
    }
}
