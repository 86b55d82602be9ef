/*
 * Keeps UI listeners in step with a core entity's ProjectileHitHeight value. The feature pairs a
 * reactive system with an initialize-time system. On each run, the reactive system tells the
 * listeners registered for an entity's id either the new value or that the component was removed.
 * The initialize-time system hands a newly registered listener the value present at that moment.
 * Listeners are found by the id of the core entity they target, so core entities without an Id are
 * ignored.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ProjectileHitHeightStateListenerSystems : Systems {
        public ProjectileHitHeightStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyProjectileHitHeightStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallProjectileHitHeightStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyProjectileHitHeightStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyProjectileHitHeightStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Added-or-removed collection also catches replacements, since a group reports a
            // replaced entity as removed and then added again; each entity is collected once per
            // batch.
            return context.CreateCollector(CoreMatcher.ProjectileHitHeight.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// The branch depends on whether the component is present when this runs, not on which
        /// event fired. An entity whose height went from 2 to 5 to 7 before execution gives one
        /// ProjectileHitHeightChanged(7), and one that lost the component gives
        /// ProjectileHitHeightRemoved.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasProjectileHitHeight) {
                    listeners.Clear();
                    // Matches are copied into the reused list so that a callback which removes
                    // listeners cannot disturb the loop; the has-check then skips any listener
                    // stripped by an earlier callback.
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileHitHeightStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        if(listener.hasProjectileHitHeightStateListener)
                            listener.projectileHitHeightStateListener.listener.ProjectileHitHeightChanged(entity.projectileHitHeight.value);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileHitHeightStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasProjectileHitHeightStateListener)
                            listener.projectileHitHeightStateListener.listener.ProjectileHitHeightRemoved();
                    }
                }
            }
        }
    }

    public class CallProjectileHitHeightStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallProjectileHitHeightStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            // Only listeners added after this subscription trigger Execute; ones already in the
            // group at this point get no initial value.
            listenerGroup = uiContext2.GetGroup(UIMatcher.ProjectileHitHeightStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        #endregion

        #region ITearDown implementation

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        #endregion
        
        IContext<UIEntity> uiContext2;

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // Runs as a listener gains its component. No call is made when the target is missing
            // or has no height, so a new listener never receives a Removed.
            var owner = coreContext.GetEntityWithId(listener.projectileHitHeightStateListener.targetEntityId);
			
            if (owner != null && owner.hasProjectileHitHeight) {
                listener.projectileHitHeightStateListener.listener.ProjectileHitHeightChanged(owner.projectileHitHeight.value);
            }
        }
    }
}
