/*
 * Relays each arrival and departure of a core entity in the group of entities having both Id and
 * ProjectileHit to every UI entity that carries a ProjectileHitGroupEventListener, passing the id
 * value and the hit component. Initialize attaches the two handlers and TearDown detaches them, so
 * events flow only between those calls. The UI listener group is fetched once in the constructor
 * but read again on every event, so listeners registered later still receive later events.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ProjectileHitGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        CoreContext coreContext;
        IGroup<UIEntity> projectileHitGroupEventListenerGroup;

        public ProjectileHitGroupEventListenerSystem(CoreContext coreContext, UIContext uiContext) {
            this.coreContext = coreContext;
            projectileHitGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ProjectileHitGroupEventListener);
        }
       
        /// <summary>
        /// The event's component is the one whose addition or removal caused the change, and on
        /// removal it may already be gone from the entity, so it is used directly. When it is the
        /// hit, the id is read from the entity; otherwise it is taken as the id and the hit is read
        /// from the entity.
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component) {
            var projectileHit = component as ProjectileHitComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
           
            if (projectileHit == null) {
                projectileHit = entity.projectileHit;
                id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            } else {
                id = entity.id;
            }
           
            var ets = projectileHitGroupEventListenerGroup.GetEntities();
            foreach (var et in ets) {                
                et.projectileHitGroupEventListener.listener.ProjectileHitRemoved(id.value, projectileHit);
            }
        }
        
        void Group_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component) {
            var projectileHit = component as ProjectileHitComponent;
            TalmeRa.SurvivalCity.SVShared.Core.IdComponent id;
           
            if (projectileHit == null) {
                projectileHit = entity.projectileHit;
                id = component as TalmeRa.SurvivalCity.SVShared.Core.IdComponent;
            } else {
                id = entity.id;
            }
           
            var ets = projectileHitGroupEventListenerGroup.GetEntities();
            foreach (var et in ets) {
                et.projectileHitGroupEventListener.listener.ProjectileHitAdded(id.value, projectileHit);
            }
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            // Because the group needs both components, it gains or loses an entity when either one
            // is added or removed, not only the hit.
            var entities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.ProjectileHit));
            entities.OnEntityAdded += Group_OnEntityAdded;
            entities.OnEntityRemoved += Group_OnEntityRemoved;
        }

        #endregion

        #region ITearDown implementation

        public void TearDown() {
            // Asking the context again with an equal matcher yields the group used in Initialize,
            // so the handlers are removed from the instance they were added to.
            var entities = coreContext.GetGroup(CoreMatcher.AllOf(CoreMatcher.Id, CoreMatcher.ProjectileHit));
            entities.OnEntityAdded -= Group_OnEntityAdded;
            entities.OnEntityRemoved -= Group_OnEntityRemoved;
        }

        #endregion
    }
}
