/*
 * Relays the AutoDefend flag to every UI entity that holds an AutoDefendUniqueStateListener, with
 * no per-target lookup. When the flag is set or cleared on any core entity, the reactive system
 * sends that entity's flag to all listeners. When a listener is added, the initialize system tells
 * it true if the context-level flag is on.
 */
using Entitas;


namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AutoDefendUniqueStateListenerSystems : Systems
    {
        public AutoDefendUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyAutoDefendUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallAutoDefendUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyAutoDefendUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;

        public NotifyAutoDefendUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AutoDefend.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // There is no id lookup here, so every collected entity is reported.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The group is fetched inside the outer loop, so listeners are called once per
                // collected entity: two changes in one frame give each listener two calls.
                var listeners = uiContext.GetGroup(UIMatcher.AutoDefendUniqueStateListener).GetEntities();

                foreach (var listener in listeners)
                {
                    if (listener.hasAutoDefendUniqueStateListener)
                    {
                        listener.autoDefendUniqueStateListener.listener.IsAutoDefendChanged(entity.isAutoDefend);
                    }
                }
            }
        }
    }
    
    public class CallAutoDefendUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly CoreContext coreContext;
        private readonly IContext<UIEntity> uiContext2;
        private IGroup<UIEntity> listenerGroup;

        public CallAutoDefendUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.AutoDefendUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // With the flag off nothing is sent, so a new listener hears only true from here;
            // false reaches it only through the reactive system.
            if (coreContext.isAutoDefend == false)
            {
                return;
            }

            listener.autoDefendUniqueStateListener.listener.IsAutoDefendChanged(true);
        }
    }
}
