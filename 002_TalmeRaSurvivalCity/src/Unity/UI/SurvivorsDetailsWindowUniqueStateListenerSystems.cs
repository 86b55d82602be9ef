/*
 * Keeps listener objects informed of whether the survivors details window flag is set on the UI
 * context. The notify system reacts when the flag is added or removed and pushes its value to
 * every listener. The initialize system tells a newly added listener only when the flag is already
 * set, so a listener registered late still sees it. Listeners come from the second context and
 * state from the first.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class SurvivorsDetailsWindowUniqueStateListenerSystems : Systems 
    {
        public SurvivorsDetailsWindowUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifySurvivorsDetailsWindowUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallSurvivorsDetailsWindowUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
	
    public class NotifySurvivorsDetailsWindowUniqueStateListenerOnChangeSystem: ReactiveSystem<UIEntity>
    {
        UIContext uiContext;

        public NotifySurvivorsDetailsWindowUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2): base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(
                UIMatcher.SurvivorsDetailsWindow.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        /// <summary>
        /// The flag is read when this runs, not when it changed. If it was set and cleared within
        /// the same batch, listeners get false.
        /// </summary>
        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
            foreach (UIEntity entity in entities)
            {
                UIEntity[] listenerEntities = uiContext.GetGroup(UIMatcher.SurvivorsDetailsWindowUniqueStateListener).GetEntities();
                foreach(UIEntity listenerEntity in listenerEntities)
                {
                    // An earlier callback in this loop may have stripped another listener's
                    // component after the snapshot was taken, so the component is checked before
                    // use.
                    if(listenerEntity.hasSurvivorsDetailsWindowUniqueStateListener)
                    {
                        listenerEntity.survivorsDetailsWindowUniqueStateListener.listener.IsSurvivorsDetailsWindowChanged(entity.isSurvivorsDetailsWindow);
                    }
                }
            }
        }
    }
    
    public class CallSurvivorsDetailsWindowUniqueStateListenerInitializeSystem: IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;

        public CallSurvivorsDetailsWindowUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Only listeners added after this call trigger Execute, and existing listener entities are
        /// not replayed. Must run before TearDown, which uses listenerGroup.
        /// </summary>
        public void Initialize()
        {
            listenerGroup = uiContext2
                .GetGroup(UIMatcher.SurvivorsDetailsWindowUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> @group, UIEntity listener, int index, IComponent component)
        {
            // Nothing is sent while the flag is unset, so a new listener hears false only from a
            // later change.
            if(!uIContext.isSurvivorsDetailsWindow)
            {
                return;
            }
            listener.survivorsDetailsWindowUniqueStateListener.listener.IsSurvivorsDetailsWindowChanged(true);
        }
    }
}
