/*
 * Pushes the DisplayName values of meta entities to UI listeners keyed by the meta entity's id.
 * The notifier reacts when DisplayName is added to or removed from an entity with an id, and calls
 * every matching listener with the name or a removal notice. The initializer hooks the UI listener
 * group, so a listener added later is given the current name straight away. Both run together as
 * one Systems group.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class DisplayNameStateListenerSystems : Systems
    {
        public DisplayNameStateListenerSystems(MetaContext metaContext, UIContext uiContext2)
        {
            Add(new NotifyDisplayNameStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallDisplayNameStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyDisplayNameStateListenerOnChangeSystem : ReactiveSystem<MetaEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// This scratch list is reused; the lookup result is copied here, and the loop walks the
        /// copy.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyDisplayNameStateListenerOnChangeSystem(MetaContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // An entity is queued both when it gains and when it loses DisplayName, so Execute
            // checks whether the component is present to tell the two cases apart.
            return context.CreateCollector(MetaMatcher.DisplayName.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                // For example, if entity 7 now has a name, its listeners get DisplayNameChanged
                // with that name; if it lost the name, they get DisplayNameRemoved.
                if (entity.hasDisplayName)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDisplayNameStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // Each entity is checked again, because an earlier callback in this loop
                        // may have removed this listener component.
                        if (listenerEntity.hasDisplayNameStateListener)
                        {
                            listenerEntity.displayNameStateListener.listener.DisplayNameChanged(entity.displayName.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithDisplayNameStateListener(entity.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasDisplayNameStateListener)
                        {
                            listenerEntity.displayNameStateListener.listener.DisplayNameRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallDisplayNameStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private MetaContext metaContext;
        private IContext<UIEntity> uiContext2;

        public CallDisplayNameStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext)
        {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Only entities entering the group after this subscription trigger Execute; listeners
            // already in the group get no initial call.
            listenerGroup = uiContext2.GetGroup(UIMatcher.DisplayNameStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // If no meta entity has the target id, or the target has no DisplayName yet, nothing
            // is sent, and the change notifier handles later updates.
            var targetEntity = metaContext.GetEntityWithId(listener.displayNameStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.hasDisplayName)
            {
                listener.displayNameStateListener.listener.DisplayNameChanged(targetEntity.displayName.value);
            }
        }
    }
}
