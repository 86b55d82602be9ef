/*
 * Relays the unique Facebook-account switch info, a display name and a level, from the UI context
 * to listener objects. The notify system collects the info being added or removed on the first
 * context. It then sends the name and level to every listener in the second context, or a removed
 * call when the component is gone. The initialize system gives each newly joined listener the
 * current name and level, and sends nothing when there is no info.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SwitchFacebookAccountUIInfoUniqueStateListenerSystems : Systems 
    {
        public SwitchFacebookAccountUIInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifySwitchFacebookAccountUIInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSwitchFacebookAccountUIInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifySwitchFacebookAccountUIInfoUniqueStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// Context whose listener group is queried. It is the second constructor argument, while
        /// the base class collects changes from the first.
        /// </summary>
        UIContext uiContext;

        public NotifySwitchFacebookAccountUIInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.SwitchFacebookAccountUIInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
            // Presence is checked at execute time. Info added and removed before this runs yields
            // only the removed call, and info removed and re-added yields only a changed call.
            if(entity.hasSwitchFacebookAccountUIInfo)
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchFacebookAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    // Earlier callbacks may have removed this listener's component after the array
                    // was taken, so it is checked before use.
                    if(listenerEntity.hasSwitchFacebookAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchFacebookAccountUIInfoUniqueStateListener.listener.SwitchFacebookAccountUIInfoChanged(entity.switchFacebookAccountUIInfo.displayName, entity.switchFacebookAccountUIInfo.level);
                    }
                }
            }
            else
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SwitchFacebookAccountUIInfoUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    if(listenerEntity.hasSwitchFacebookAccountUIInfoUniqueStateListener)
                    {
                        listenerEntity.switchFacebookAccountUIInfoUniqueStateListener.listener.SwitchFacebookAccountUIInfoRemoved();
                    }
                }
            }
            }
        }
    }
    
    public class CallSwitchFacebookAccountUIInfoUniqueStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSwitchFacebookAccountUIInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Listener entities present before this subscription do not get the current info. Must run
        /// before TearDown, which uses listenerGroup.
        /// </summary>
        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SwitchFacebookAccountUIInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // Null when the unique info is absent. The new listener then gets nothing until the
            // notify system reports an addition.
            UIEntity entity = uIContext.switchFacebookAccountUIInfoEntity;
            if(entity == null)
            {
                return;
            }
            listener.switchFacebookAccountUIInfoUniqueStateListener.listener.SwitchFacebookAccountUIInfoChanged(entity.switchFacebookAccountUIInfo.displayName, entity.switchFacebookAccountUIInfo.level);
        }
    }
}
