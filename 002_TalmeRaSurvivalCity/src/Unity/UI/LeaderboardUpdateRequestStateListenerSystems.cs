/*
 * Keeps UI listeners informed of whether a meta entity, picked by id, carries the
 * LeaderboardUpdateRequest flag. The composite runs two parts. A reactive system, on each execute,
 * tells the listeners indexed under each changed entity's id the flag's current value. An
 * initialize system reports true as soon as a UI entity gains the listener component, if its
 * target already has the flag. Without that second part, a listener created after the flag was set
 * would hear nothing until the flag changed again.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class LeaderboardUpdateRequestStateListenerSystems : Systems {


        public LeaderboardUpdateRequestStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyLeaderboardUpdateRequestStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallLeaderboardUpdateRequestStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyLeaderboardUpdateRequestStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyLeaderboardUpdateRequestStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        /// <summary>
        /// An entity toggled several times between executions is collected once and reports only
        /// its state at execute time.
        /// </summary>
        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.LeaderboardUpdateRequest.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without Id are dropped because listeners are looked up by id value.
        /// </summary>
        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // The index result is copied into a new list, so callbacks that add or remove
                // listener components cannot alter the collection being enumerated. The has-check
                // then skips listeners whose component an earlier callback in this loop removed.
                var uiEntities = new List<UIEntity>(uiContext.GetEntitiesWithLeaderboardUpdateRequestStateListener(e.id.value));

                foreach (var uiEntity in uiEntities) {
                    if (uiEntity.hasLeaderboardUpdateRequestStateListener) {
                        uiEntity.leaderboardUpdateRequestStateListener.listener.IsLeaderboardUpdateRequestChanged(e.isLeaderboardUpdateRequest);
                    }
                }

            }
        }
    }

    public class CallLeaderboardUpdateRequestStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallLeaderboardUpdateRequestStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext){
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        /// <summary>
        /// Subscribing here means only listeners added after Initialize are primed; earlier ones
        /// get no initial report from this system.
        /// </summary>
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.LeaderboardUpdateRequestStateListener);

            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        /// <summary>
        /// Only a set flag is reported. A target that is absent or lacks the flag produces no call,
        /// leaving the listener as it was.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {

            var targetEntity = metaContext.GetEntityWithId(listener.leaderboardUpdateRequestStateListener.targetEntityId);
            if (targetEntity != null && targetEntity.isLeaderboardUpdateRequest) {
                listener.leaderboardUpdateRequestStateListener.listener.IsLeaderboardUpdateRequestChanged(true);
            }
        }
    }
}
