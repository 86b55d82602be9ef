/*
 * Forwards two per-entity core values, AccuracyProjectile and AccuracyProjectileHit, to the UI
 * listeners registered under the id of the entity that holds them. For each value, a reactive
 * notifier looks up listeners by id and calls a changed or removed callback. An initializer sends
 * the current value to a listener as it joins the UI listener group. Initializers react only after
 * Initialize and stop at TearDown, and only the Hit pair is wrapped in a Systems bundle here.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// Reacts to AccuracyProjectile being added or removed on a core entity. An entity changed
    /// several times in a frame is collected once and reported with the value it holds when this
    /// runs.
    /// </summary>
    public class NotifyAccuracyProjectileStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        /// <summary>
        /// Buffer reused across entities; copying the index result first lets listener callbacks
        /// change listener components without disturbing the loop.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyAccuracyProjectileStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AccuracyProjectile.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity) {
            // Filter drops entities without an Id, because the listener lookup needs it.
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // For entity 12, listeners whose target id is 12 get AccuracyProjectileChanged
                // with the current value while the component is present, and
                // AccuracyProjectileRemoved once it is gone.
                if (e.hasAccuracyProjectile) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyProjectileStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAccuracyProjectileStateListener)
                            l.accuracyProjectileStateListener.listener.AccuracyProjectileChanged(e.accuracyProjectile.value);
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyProjectileStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAccuracyProjectileStateListener)
                            l.accuracyProjectileStateListener.listener.AccuracyProjectileRemoved();
                }
            }
        }
    }
    /// <summary>
    /// Catches up listeners created after the value was set, since the notifier reports only later
    /// changes.
    /// </summary>
    public class CallAccuracyProjectileStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallAccuracyProjectileStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.AccuracyProjectileStateListener);
            // Only listeners added after this subscription are handled; ones already in the group
            // when Initialize runs get no initial call.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // A target id with no matching core entity, or a target without the component, yields
            // no call.
            var e = coreContext.GetEntityWithId(listener.accuracyProjectileStateListener.targetEntityId);
            if (e != null && e.hasAccuracyProjectile)
                listener.accuracyProjectileStateListener.listener.AccuracyProjectileChanged(e.accuracyProjectile.value);
        }
    }

	/// <summary>
	/// Groups the Hit notifier and initializer: the initializer subscribes when the bundle is
	/// initialized, and the notifier acts on each Execute of the bundle.
	/// </summary>
	public class AccuracyProjectileHitStateListenerSystems : Systems {
        public AccuracyProjectileHitStateListenerSystems(CoreContext coreContext, UIContext uiContext) {
            Add(new NotifyAccuracyProjectileHitStateListenerOnChangeSystem(coreContext, uiContext));
            Add(new CallAccuracyProjectileHitStateListenerInitializeSystem(uiContext, coreContext));
        }
    }
    /// <summary>
    /// Same id-based forwarding for AccuracyProjectileHit, with the listener list reused across
    /// entities.
    /// </summary>
    public class NotifyAccuracyProjectileHitStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();
        public NotifyAccuracyProjectileHitStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext) {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) {
            return context.CreateCollector(CoreMatcher.AccuracyProjectileHit.AddedOrRemoved());
        }

        /// <summary>
        /// Entities without an Id are skipped, as the index lookup below keys on e.id.value.
        /// </summary>
        protected override bool Filter(CoreEntity entity) {
            return entity.hasId;
        }

        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                // Presence at run time picks the callback, so a hit value added and then removed
                // within one frame yields only AccuracyProjectileHitRemoved.
                if (e.hasAccuracyProjectileHit) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyProjectileHitStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAccuracyProjectileHitStateListener)
                            l.accuracyProjectileHitStateListener.listener.AccuracyProjectileHitChanged(e.accuracyProjectileHit.value);
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAccuracyProjectileHitStateListener(e.id.value));
                    foreach (var l in listeners)
                        if (l.hasAccuracyProjectileHitStateListener)
                            l.accuracyProjectileHitStateListener.listener.AccuracyProjectileHitRemoved();
                }
            }
        }
    }
    /// <summary>
    /// Gives a listener joining the UI group the Hit value its target already holds, so it does not
    /// wait for the next change.
    /// </summary>
    public class CallAccuracyProjectileHitStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext;
        public CallAccuracyProjectileHitStateListenerInitializeSystem(IContext<UIEntity> uiContext, CoreContext coreContext) {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        public void Initialize() {
            listenerGroup = uiContext.GetGroup(UIMatcher.AccuracyProjectileHitStateListener);
            // Subscribes to additions only; listeners present before Initialize are not visited.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // No call is made when the target id is unknown or the target has no hit value.
            var e = coreContext.GetEntityWithId(listener.accuracyProjectileHitStateListener.targetEntityId);
            if (e != null && e.hasAccuracyProjectileHit)
                listener.accuracyProjectileHitStateListener.listener.AccuracyProjectileHitChanged(e.accuracyProjectileHit.value);
        }
    }
}
