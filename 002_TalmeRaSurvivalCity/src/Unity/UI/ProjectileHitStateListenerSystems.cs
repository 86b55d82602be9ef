/*
 * Keeps UI listeners in step with a core entity's ProjectileHit component. A reactive system
 * handles changes: on each run, every listener registered for the entity's id gets either the
 * hit's six fields or a removal notice. An initialize-time system gives a newly registered
 * listener the hit present at that moment. Only core entities with an Id are handled, because
 * listeners are looked up by that id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class ProjectileHitStateListenerSystems : Systems {
        public ProjectileHitStateListenerSystems(CoreContext coreContext, UIContext uiContext2) {
            Add(new NotifyProjectileHitStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallProjectileHitStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }

    public class NotifyProjectileHitStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyProjectileHitStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            // Replacing the hit is collected as well, because the group reports it as removed and
            // re-added; an entity changed several times between runs is handled once.
            return context.CreateCollector(CoreMatcher.ProjectileHit.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        /// <summary>
        /// Presence is checked at execution time, so a hit removed and then added again before this
        /// runs is reported only through ProjectileHitChanged with the final fields, and a hit
        /// added then removed is reported only as ProjectileHitRemoved.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities) {
            foreach (var entity in entities) {
                if (entity.hasProjectileHit) {
                    listeners.Clear();
                    // The copy into the shared list keeps iteration valid if a callback removes
                    // listener entities or components; the has-check skips listeners that lost
                    // theirs during this loop.
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileHitStateListener(entity.id.value));
                
                    foreach (var listener in listeners) {
                        // The fields are passed positionally in this order: area of effect, hit
                        // target id, instigator id, damage, possible targets, projectile template
                        // id. The callback's parameter order must match.
                        if(listener.hasProjectileHitStateListener)
                            listener.projectileHitStateListener.listener.ProjectileHitChanged(entity.projectileHit.areaOfEffect, entity.projectileHit.targetEntityId, entity.projectileHit.instigatorEntityId, entity.projectileHit.damage, entity.projectileHit.possibleTargets, entity.projectileHit.projectileTemplateId);
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithProjectileHitStateListener(entity.id.value));

                    foreach (var listener in listeners) {
                        if(listener.hasProjectileHitStateListener)
                            listener.projectileHitStateListener.listener.ProjectileHitRemoved();
                    }
                }
            }
        }
    }

    public class CallProjectileHitStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;

        public CallProjectileHitStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        #region IInitializeSystem implementation

        public void Initialize() {
            // Subscribing to additions means listeners present before Initialize receive nothing
            // here.
            listenerGroup = uiContext2.GetGroup(UIMatcher.ProjectileHitStateListener);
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
            // The listener's own targetEntityId selects the core entity to read; it is separate
            // from the hit's targetEntityId passed below. If there is no such entity or no hit,
            // nothing is sent.
            var owner = coreContext.GetEntityWithId(listener.projectileHitStateListener.targetEntityId);
			
            if (owner != null && owner.hasProjectileHit) {
                listener.projectileHitStateListener.listener.ProjectileHitChanged(owner.projectileHit.areaOfEffect, owner.projectileHit.targetEntityId, owner.projectileHit.instigatorEntityId, owner.projectileHit.damage, owner.projectileHit.possibleTargets, owner.projectileHit.projectileTemplateId);
            }
        }
    }
}
