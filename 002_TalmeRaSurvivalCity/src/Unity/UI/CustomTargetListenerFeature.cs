/*
 * Bundles three target-listener pairs. In each pair, a notify system sends the current state to a
 * listener when its listener component is added. A group-event system then forwards later adds and
 * removals to every listener registered for the same target id. Listeners are found through the UI
 * context's entity indexes keyed by that id, so a listener gets only events for the id it names.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CustomTargetListenerFeature : Feature
    {

        public CustomTargetListenerFeature(UIContext uiContext, MetaContext metaContext, CoreContext coreContext)
        {
            Add(new MapLeaderboardEntryTargetListenerSystems(uiContext, metaContext));
            Add(new UnperishedVillageOwnedByPlayerTargetListenerSystems(uiContext, metaContext));
            Add(new SurvivorBeingDraggedInfoTargetListenerSystems(uiContext, coreContext));
        }
    }

    public class MapLeaderboardEntryTargetListenerSystems : Systems
    {
        public MapLeaderboardEntryTargetListenerSystems(UIContext uiContext2, MetaContext metaContext)
        {
            Add(new NotifyMapLeaderboardEntryTargetListenerSystem(uiContext2, metaContext));
            Add(new MapLeaderboardEntryTargetListenerSystem(metaContext, uiContext2));
        }
    }
    /// <summary>
    /// Sends the current leaderboard entry to a listener as soon as the listener is attached,
    /// because the group events below report only changes made after that.
    /// </summary>
    public class NotifyMapLeaderboardEntryTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uIContext;

        public NotifyMapLeaderboardEntryTargetListenerSystem(UIContext uiContext2, MetaContext metaContext) : base(uiContext2)
        {
            this.uIContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.MapLeaderboardEntryTargetListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasMapLeaderboardEntryTargetListener;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var listener = e.mapLeaderboardEntryTargetListener.listener;
                var eventTargetId = e.mapLeaderboardEntryTargetListener.targetEntityId;

                // The lookup uses the listener's targetEntityId. If no entity has a matching entry
                // yet, nothing is sent here, and the first notice comes from a later group add.
                var target = uIContext.GetEntityWithMapLeaderboardEntry(eventTargetId);

                if (null != target)
                {
                    listener.MapLeaderboardEntryAdded(target.id.value, target.mapLeaderboardEntry);
                }
            }
        }
    }

    /// <summary>
    /// Subscribes to the group of UI entities that have both Id and MapLeaderboardEntry. Each entry
    /// into or exit from that group is forwarded to the listeners whose target matches the entry's
    /// villageEntityId.
    /// </summary>
    public class MapLeaderboardEntryTargetListenerSystem : IInitializeSystem, ITearDownSystem
    {
        private UIContext uiContext2;

        public MapLeaderboardEntryTargetListenerSystem(MetaContext metaContext, UIContext uiContext2) {
            this.uiContext2 = uiContext2;
        }

        void Group_OnEntityRemoved(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            // On removal, the component that left may already be gone from the entity. If it is
            // the entry, the passed component is used. If the Id was removed instead, the entry is
            // read from the entity and the Id comes from the passed component.
            var mapLeaderboardComponent = component as MapLeaderboardEntryComponent
                                                    ?? entity.mapLeaderboardEntry;
            var idComponent = component is MapLeaderboardEntryComponent ? entity.id : component as IdComponent;

            var eventListeners = uiContext2.GetEntitiesWithMapLeaderboardEntryTargetListener(mapLeaderboardComponent.villageEntityId);
            foreach (var eventListenerEntity in eventListeners)
            {
                eventListenerEntity.mapLeaderboardEntryTargetListener.listener.MapLeaderboardEntryRemoved(idComponent.value, mapLeaderboardComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<UIEntity> group, UIEntity entity, int index, IComponent component)
        {
            var mapLeaderboardComponent = component as MapLeaderboardEntryComponent
                                                    ?? entity.mapLeaderboardEntry;
            var idComponent = component is MapLeaderboardEntryComponent ? entity.id : component as IdComponent;

            var eventListeners = uiContext2.GetEntitiesWithMapLeaderboardEntryTargetListener(mapLeaderboardComponent.villageEntityId);
            foreach (var eventListenerEntity in eventListeners)
            {
                eventListenerEntity.mapLeaderboardEntryTargetListener.listener.MapLeaderboardEntryAdded(idComponent.value, mapLeaderboardComponent);
            }
        }

        public void Initialize()
        {
            // Entitas caches groups by matcher, so TearDown's identical GetGroup call returns this
            // same instance and can unsubscribe from it.
            var group = uiContext2.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.MapLeaderboardEntry));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = uiContext2.GetGroup(UIMatcher.AllOf(UIMatcher.Id, UIMatcher.MapLeaderboardEntry));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
