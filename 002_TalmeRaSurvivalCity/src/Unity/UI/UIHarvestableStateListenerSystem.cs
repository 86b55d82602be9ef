/*
 * Mirrors the Harvestable flag of core entities into UI listeners that name them by id. The
 * Systems feature adds the reactive notifier, which sends each toggle with the flag's current
 * value, and then the initialize system, which hooks the UI listener group's OnEntityAdded so a
 * listener attached after the target became harvestable is sent true straight away.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class HarvestableStateListenerSystems : Systems
    {
        public HarvestableStateListenerSystems(CoreContext coreContext,UIContext uiContext2) : base()
        {
            Add(new NotifyHarvestableStateListenerOnChangeSystem(coreContext,uiContext2));
            Add(new CallHarvestableStateListenerInitializeSystem(uiContext2,coreContext));
        }
    }

    public class NotifyHarvestableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyHarvestableStateListenerOnChangeSystem(CoreContext targetContext,UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Harvestable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Lookup is by id; an entity lacking it, as after destruction, is dropped, so no false
            // is sent.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Iterating a copy means listener changes made by callbacks cannot alter this
                // loop's collection.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithHarvestableStateListener(e.id.value));
                foreach (var listener in listeners)
                {
                    if (listener.hasHarvestableStateListener)
                    {
                        listener.harvestableStateListener.listener.IsHarvestableChanged(e.isHarvestable);
                    }
                }
            }
        }
    }

    public class CallHarvestableStateListenerInitializeSystem : IInitializeSystem,
        ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;

        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallHarvestableStateListenerInitializeSystem(IContext<UIEntity> uiContext2,CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.HarvestableStateListener);
            // The handler fires synchronously as each listener component is added, not on the next
            // Execute.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var target = coreContext.GetEntityWithId(listener.harvestableStateListener.targetEntityId);
            // Nothing is sent for a missing or non-harvestable target, so a new listener's own
            // default stands until the next toggle.
            if (target != null && target.isHarvestable)
            {
                listener.harvestableStateListener.listener.IsHarvestableChanged(true);
            }
        }
    }
}
