/*
 * Tells UI listeners which meta villages owned by a given player are still unperished. The notify
 * system answers a newly attached listener with the id of each unperished village its target
 * player currently owns. The group-event system then reports villages entering or leaving the
 * group of meta entities with Id and VillageOwnedByPlayer but without VillagePerished. Listeners
 * are found through the UI context's index keyed by player entity id.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using System.Linq;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Meta;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UnperishedVillageOwnedByPlayerTargetListenerSystems : Systems
    {
        public UnperishedVillageOwnedByPlayerTargetListenerSystems(UIContext uiContext, MetaContext metaContext)
        {
            Add(new NotifyUnperishedVillageOwnedByPlayerTargetListenerSystem(uiContext, metaContext));
            Add(new UnperishedVillageOwnedByPlayerTargetListenerSystem(metaContext, uiContext));
        }
    }

    public class NotifyUnperishedVillageOwnedByPlayerTargetListenerSystem : ReactiveSystem<UIEntity>
    {
        private MetaContext metaContext;

        public NotifyUnperishedVillageOwnedByPlayerTargetListenerSystem(UIContext uiContext, MetaContext metaContext) : base(uiContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.UnperishedVillageOwnedByPlayerTargetListener);
        }
    
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasUnperishedVillageOwnedByPlayerTargetListener;
        }
    
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                var listener = e.unperishedVillageOwnedByPlayerTargetListener.listener;
                var eventTargetId = e.unperishedVillageOwnedByPlayerTargetListener.targetEntityId;

                // Perished villages are filtered out here because the index returns every village
                // the player owns; a player with no villages gets no calls.
                var targets = metaContext.GetEntitiesWithVillageOwnedByPlayer(eventTargetId).Where(x => !x.isVillagePerished);

                foreach (var target in targets)
                {
                    listener.UnperishedVillageOwnedByPlayerAdded(target.id.value);
                }
            }
        }
    }

    public class UnperishedVillageOwnedByPlayerTargetListenerSystem : IInitializeSystem, ITearDownSystem {
        private MetaContext metaContext;
        private UIContext uiContext;

        public UnperishedVillageOwnedByPlayerTargetListenerSystem(MetaContext metaContext, UIContext uiContext) {
            this.uiContext = uiContext;
            this.metaContext = metaContext;
        }

        void Group_OnEntityRemoved(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            // An entity leaves the group when Id or VillageOwnedByPlayer is removed, or when
            // VillagePerished is added. Only in the first two cases is the passed component the
            // one missing from the entity. For example, when VillagePerished is added, both casts
            // yield null and both values are read from the entity, which still has them.
            var villageOwnedByPlayerComponent = component as VillageOwnedByPlayerComponent
                                                                ?? entity.villageOwnedByPlayer;
            var idComponent = component as SVShared.Meta.IdComponent
                                        ?? entity.id;

            // Listeners are found by the owner's playerEntityId, so a listener hears only about
            // villages of the player it targets.
            var eventListeners = uiContext.GetEntitiesWithUnperishedVillageOwnedByPlayerTargetListener(villageOwnedByPlayerComponent.playerEntityId);
            foreach (var eventListenerEntity in eventListeners) {
                eventListenerEntity.unperishedVillageOwnedByPlayerTargetListener.listener.UnperishedVillageOwnedByPlayerRemoved(idComponent.value);
            }
        }

        void Group_OnEntityAdded(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            // The entity has entered the group, so it has Id and VillageOwnedByPlayer and lacks
            // VillagePerished, and both values are read from it. Removing VillagePerished again
            // brings the village back in and reports it as added.
            var villageOwnedByPlayerComponent = entity.villageOwnedByPlayer;
            var idComponent = entity.id;

            var eventListeners = uiContext.GetEntitiesWithUnperishedVillageOwnedByPlayerTargetListener(villageOwnedByPlayerComponent.playerEntityId);
            foreach (var eventListenerEntity in eventListeners) {
                eventListenerEntity.unperishedVillageOwnedByPlayerTargetListener.listener.UnperishedVillageOwnedByPlayerAdded(idComponent.value);
            }
        }

        public void Initialize()
        {
            // TearDown uses the same matcher and gets this cached group, so the handlers are
            // removed from the instance they were added to.
            var group = metaContext.GetGroup(MetaMatcher
                            .AllOf(MetaMatcher.Id, MetaMatcher.VillageOwnedByPlayer)
                            .NoneOf(MetaMatcher.VillagePerished));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown()
        {
            var group = metaContext.GetGroup(MetaMatcher
                            .AllOf(MetaMatcher.Id, MetaMatcher.VillageOwnedByPlayer)
                            .NoneOf(MetaMatcher.VillagePerished));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
