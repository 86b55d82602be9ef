/*
 * Forwards entry into and exit from the meta group of entities holding both Id and
 * LeaderboardUpdateRequest to every UI entity carrying a
 * LeaderboardUpdateRequestGroupEventListener, passing the meta entity's id value. The constructor
 * caches the UI listener group. Initialize attaches two handlers to the meta group's add and
 * remove events, and TearDown detaches them. Both fetch the group with an equal matcher, which the
 * context resolves to its cached group, so TearDown detaches from the instance that was
 * subscribed. Calls happen at the moment of the component change, not on a system tick.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using TalmeRa.SurvivalCity.SVShared.Meta;
    using Entitas;

    public class LeaderboardUpdateRequestGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private MetaContext metaContext;
        private IGroup<UIEntity> leaderboardUpdateRequestGroupEventListenerGroup;

        public LeaderboardUpdateRequestGroupEventListenerSystem(MetaContext metaContext, UIContext uiContext) {
            this.metaContext = metaContext;
            this.leaderboardUpdateRequestGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.LeaderboardUpdateRequestGroupEventListener);
        }

        /// <summary>
        /// The component argument is the one whose change took the entity out of the group. When
        /// that is the Id component, its value is used directly, since the entity may no longer
        /// hold it; otherwise the id is read from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Meta.IdComponent;
            if (idComponent == null) {
                idComponent = entity.id;
            }
            // GetEntities hands back an array snapshot, so a callback that changes listener
            // components does not disturb this loop.
            foreach (var e in this.leaderboardUpdateRequestGroupEventListenerGroup.GetEntities()) {
                e.leaderboardUpdateRequestGroupEventListener.listener.LeaderboardUpdateRequestRemoved(idComponent.value);

            }
        }

        /// <summary>
        /// Same id resolution as on removal. When Id's arrival completed the match, the argument is
        /// that Id; when LeaderboardUpdateRequest completed it, the argument is the flag and the id
        /// comes from the entity.
        /// </summary>
        void Group_OnEntityAdded(IGroup<MetaEntity> group, MetaEntity entity, int index, IComponent component) {
            var idComponent = component as TalmeRa.SurvivalCity.SVShared.Meta.IdComponent;
            if (idComponent == null) {
                idComponent = entity.id;
            }
            foreach (var e in this.leaderboardUpdateRequestGroupEventListenerGroup.GetEntities()) {
                e.leaderboardUpdateRequestGroupEventListener.listener.LeaderboardUpdateRequestAdded(idComponent.value);

            }
        }

        public void Initialize() {
            var group = metaContext.GetGroup(MetaMatcher.AllOf(MetaMatcher.Id, MetaMatcher.LeaderboardUpdateRequest));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        public void TearDown() {
            var group = metaContext.GetGroup(MetaMatcher.AllOf(MetaMatcher.Id, MetaMatcher.LeaderboardUpdateRequest));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
}
