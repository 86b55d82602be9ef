/*
 * Extends the Entitas entity type for the UI context with typed accessors for the components
 * registered in UIComponentsLookup, so callers use named members instead of raw component indices.
 * Each data-carrying component gets a getter that casts GetComponent, a has-check, and Add,
 * Replace and Remove methods that fill an instance from CreateComponent and pass it to the
 * matching base Entity call. Most components pair a listener interface with the id of the entity
 * it watches. A few store only a listener, one stores a LocalNotification value, and two are flags
 * exposed as bool properties backed by shared static instances. Callers must keep the Entitas
 * order: Add only while the component is absent, Remove only while it is present, and Replace in
 * either case.
 */
using Entitas;
#pragma warning disable 1591
    public sealed partial class UIEntity : Entitas.Entity {

        /// <summary>
        /// Shared marker instance for the AnyConsumableEmptyAndPurchasable flag. The
        /// isAnyConsumableEmptyAndPurchasable setter attaches this one object to every entity it
        /// flags instead of drawing one from the component pool, so the flag carries presence and
        /// not per-entity data.
        /// </summary>
        static readonly TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableComponent anyConsumableEmptyAndPurchasableComponent = new TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableComponent();
        /// <summary>
        /// Serves the isAssignable flag the same way: one static instance, created once when the
        /// class is first used and reused for each entity that gets the Assignable flag.
        /// </summary>
        static readonly TalmeRa.SurvivalCity.Unity.UI.AssignableComponent assignableComponent = new TalmeRa.SurvivalCity.Unity.UI.AssignableComponent();

        /// <summary>
        /// Casts whatever sits at the AccuracyDamageStateListener index. Entitas' GetComponent
        /// raises an exception when the entity lacks the component, so test
        /// hasAccuracyDamageStateListener first unless presence is already certain.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AccuracyDamageStateListenerComponent accuracyDamageStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AccuracyDamageStateListenerComponent)GetComponent(UIComponentsLookup.AccuracyDamageStateListener); } }
        /// <summary>
        /// A plain presence test on the lookup index that never throws. Use it as the guard before
        /// the getter above and when choosing between Add and Replace.
        /// </summary>
        public bool hasAccuracyDamageStateListener { get { return HasComponent(UIComponentsLookup.AccuracyDamageStateListener); } }

        /// <summary>
        /// Attaches a listener bound to one core entity id. Entitas' AddComponent rejects an index
        /// that is already filled, so call this only while hasAccuracyDamageStateListener is false
        /// and use the Replace method below otherwise.
        /// </summary>
        public void AddAccuracyDamageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyDamageStateListener newListener) {
            var index = UIComponentsLookup.AccuracyDamageStateListener;
            // CreateComponent may return a pooled instance that still holds values from an earlier
            // use. Both fields are therefore written before the component is attached. A field
            // added to the component needs an assignment here and in the Replace method, or stale
            // data leaks through.
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyDamageStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // Attaching comes last so that anything reacting to the component-added event sees
            // both fields already set.
            AddComponent(index, component);
        }

        /// <summary>
        /// Works whether or not the component is present: Entitas' ReplaceComponent adds it when
        /// missing and otherwise swaps in the new instance and returns the old one to the pool. Do
        /// not keep a reference to the old component after this call, because the pool may reuse
        /// it.
        /// </summary>
        public void ReplaceAccuracyDamageStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyDamageStateListener newListener) {
            var index = UIComponentsLookup.AccuracyDamageStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyDamageStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // Going through ReplaceComponent instead of editing accuracyDamageStateListener's
            // fields in place raises the entity's replace event, so groups and reactive systems
            // notice the new target or listener.
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Entitas' RemoveComponent raises an exception when the component is absent, so guard with
        /// hasAccuracyDamageStateListener. The removed instance returns to the pool for later
        /// CreateComponent calls.
        /// </summary>
        public void RemoveAccuracyDamageStateListener() {
            RemoveComponent(UIComponentsLookup.AccuracyDamageStateListener);
        }

        /// <summary>
        /// Same getter pattern for projectile-hit listeners: it throws when absent, so pair it with
        /// hasAccuracyProjectileHitStateListener.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileHitStateListenerComponent accuracyProjectileHitStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileHitStateListenerComponent)GetComponent(UIComponentsLookup.AccuracyProjectileHitStateListener); } }
        public bool hasAccuracyProjectileHitStateListener { get { return HasComponent(UIComponentsLookup.AccuracyProjectileHitStateListener); } }

        /// <summary>
        /// Pairs an IAccuracyProjectileHitStateListener with the CoreEntityId of the entity it
        /// follows. An entity holds at most one component per index, so a second listener of this
        /// kind needs another UIEntity or must replace the first.
        /// </summary>
        public void AddAccuracyProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyProjectileHitStateListener newListener) {
            var index = UIComponentsLookup.AccuracyProjectileHitStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileHitStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Both the target id and the listener are replaced together. To retarget while keeping the
        /// same listener, pass the current accuracyProjectileHitStateListener.listener back in with
        /// the new id.
        /// </summary>
        public void ReplaceAccuracyProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyProjectileHitStateListener newListener) {
            var index = UIComponentsLookup.AccuracyProjectileHitStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileHitStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws in Entitas when nothing is attached at this index, so check
        /// hasAccuracyProjectileHitStateListener before removing.
        /// </summary>
        public void RemoveAccuracyProjectileHitStateListener() {
            RemoveComponent(UIComponentsLookup.AccuracyProjectileHitStateListener);
        }

        /// <summary>
        /// Returns the projectile-state listener component. Reading it on an entity without one
        /// throws rather than yielding null.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileStateListenerComponent accuracyProjectileStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileStateListenerComponent)GetComponent(UIComponentsLookup.AccuracyProjectileStateListener); } }
        public bool hasAccuracyProjectileStateListener { get { return HasComponent(UIComponentsLookup.AccuracyProjectileStateListener); } }

        /// <summary>
        /// Call order on a fresh entity: AddAccuracyProjectileStateListener(id, view) succeeds, a
        /// second Add on the same entity throws, and
        /// ReplaceAccuracyProjectileStateListener(otherId, view) then points the same entity at
        /// otherId.
        /// </summary>
        public void AddAccuracyProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyProjectileStateListener newListener) {
            var index = UIComponentsLookup.AccuracyProjectileStateListener;
            // A pooled instance may arrive here, so both targetEntityId and listener are always
            // overwritten before the component is added.
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Safe to call on first setup too, since ReplaceComponent adds the component when the
        /// index is empty.
        /// </summary>
        public void ReplaceAccuracyProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAccuracyProjectileStateListener newListener) {
            var index = UIComponentsLookup.AccuracyProjectileStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AccuracyProjectileStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removal frees the index, so a later AddAccuracyProjectileStateListener on this entity
        /// succeeds again.
        /// </summary>
        public void RemoveAccuracyProjectileStateListener() {
            RemoveComponent(UIComponentsLookup.AccuracyProjectileStateListener);
        }

        /// <summary>
        /// Unlike most members here, this component holds a LocalNotification value in its value
        /// field rather than a listener and target id.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ActiveLocalNotificationComponent activeLocalNotification { get { return (TalmeRa.SurvivalCity.Unity.UI.ActiveLocalNotificationComponent)GetComponent(UIComponentsLookup.ActiveLocalNotification); } }
        public bool hasActiveLocalNotification { get { return HasComponent(UIComponentsLookup.ActiveLocalNotification); } }

        /// <summary>
        /// Fails in Entitas if the entity already has an active notification. Use
        /// ReplaceActiveLocalNotification to swap one notification for another.
        /// </summary>
        public void AddActiveLocalNotification(TalmeRa.SurvivalCity.Unity.LocalNotification newValue) {
            var index = UIComponentsLookup.ActiveLocalNotification;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveLocalNotificationComponent>(index);
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Writes the new notification into a component from CreateComponent and replaces any
        /// present one. If none is present, the component is added instead.
        /// </summary>
        public void ReplaceActiveLocalNotification(TalmeRa.SurvivalCity.Unity.LocalNotification newValue) {
            var index = UIComponentsLookup.ActiveLocalNotification;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveLocalNotificationComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws in Entitas when no notification component is attached, so check
        /// hasActiveLocalNotification first.
        /// </summary>
        public void RemoveActiveLocalNotification() {
            RemoveComponent(UIComponentsLookup.ActiveLocalNotification);
        }

        /// <summary>
        /// ActiveMissionEventListener carries only a listener and no target id, so it is not scoped
        /// to a particular core entity.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ActiveMissionEventListenerComponent activeMissionEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ActiveMissionEventListenerComponent)GetComponent(UIComponentsLookup.ActiveMissionEventListener); } }
        public bool hasActiveMissionEventListener { get { return HasComponent(UIComponentsLookup.ActiveMissionEventListener); } }

        /// <summary>
        /// The only field is listener, and it is still set explicitly because CreateComponent can
        /// return a reused instance.
        /// </summary>
        public void AddActiveMissionEventListener(TalmeRa.SurvivalCity.Unity.UI.IActiveMissionEventListener newListener) {
            var index = UIComponentsLookup.ActiveMissionEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveMissionEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Swaps in a new listener through ReplaceComponent, which also adds the component when it
        /// is missing.
        /// </summary>
        public void ReplaceActiveMissionEventListener(TalmeRa.SurvivalCity.Unity.UI.IActiveMissionEventListener newListener) {
            var index = UIComponentsLookup.ActiveMissionEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveMissionEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Guard with hasActiveMissionEventListener, since removing an absent component throws in
        /// Entitas.
        /// </summary>
        public void RemoveActiveMissionEventListener() {
            RemoveComponent(UIComponentsLookup.ActiveMissionEventListener);
        }

        /// <summary>
        /// ActiveMissionStateListener, by contrast with the event listener above, is scoped to the
        /// entity named in targetEntityId.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ActiveMissionStateListenerComponent activeMissionStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ActiveMissionStateListenerComponent)GetComponent(UIComponentsLookup.ActiveMissionStateListener); } }
        public bool hasActiveMissionStateListener { get { return HasComponent(UIComponentsLookup.ActiveMissionStateListener); } }

        /// <summary>
        /// Add only while hasActiveMissionStateListener is false. The targetEntityId picks which
        /// core entity's mission state the listener follows.
        /// </summary>
        public void AddActiveMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IActiveMissionStateListener newListener) {
            var index = UIComponentsLookup.ActiveMissionStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveMissionStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces both id and listener at once and raises the replace event, so reactive code
        /// sees the new binding.
        /// </summary>
        public void ReplaceActiveMissionStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IActiveMissionStateListener newListener) {
            var index = UIComponentsLookup.ActiveMissionStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveMissionStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveActiveMissionStateListener() {
            RemoveComponent(UIComponentsLookup.ActiveMissionStateListener);
        }

        /// <summary>
        /// Getter for the active-survivor listener component. It throws in Entitas when the
        /// component is absent.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ActiveSurvivorStateListenerComponent activeSurvivorStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ActiveSurvivorStateListenerComponent)GetComponent(UIComponentsLookup.ActiveSurvivorStateListener); } }
        public bool hasActiveSurvivorStateListener { get { return HasComponent(UIComponentsLookup.ActiveSurvivorStateListener); } }

        /// <summary>
        /// Binds an IActiveSurvivorStateListener to one core entity id. Watching a different
        /// survivor means calling Replace with that survivor's id rather than adding a second
        /// component.
        /// </summary>
        public void AddActiveSurvivorStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IActiveSurvivorStateListener newListener) {
            var index = UIComponentsLookup.ActiveSurvivorStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveSurvivorStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Works with or without an existing component and returns any previous instance to the
        /// pool.
        /// </summary>
        public void ReplaceActiveSurvivorStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IActiveSurvivorStateListener newListener) {
            var index = UIComponentsLookup.ActiveSurvivorStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveSurvivorStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveActiveSurvivorStateListener() {
            RemoveComponent(UIComponentsLookup.ActiveSurvivorStateListener);
        }

        /// <summary>
        /// The components whose names contain Unique, like this one, take no target id and store
        /// only a listener.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ActiveWeatherUniqueStateListenerComponent activeWeatherUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ActiveWeatherUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ActiveWeatherUniqueStateListener); } }
        public bool hasActiveWeatherUniqueStateListener { get { return HasComponent(UIComponentsLookup.ActiveWeatherUniqueStateListener); } }

        /// <summary>
        /// Single-field variant of the Add pattern. Listener is always assigned because the
        /// instance from CreateComponent may carry an old listener.
        /// </summary>
        public void AddActiveWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IActiveWeatherUniqueStateListener newListener) {
            var index = UIComponentsLookup.ActiveWeatherUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveWeatherUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the stored listener, adding the component when none is present.
        /// </summary>
        public void ReplaceActiveWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IActiveWeatherUniqueStateListener newListener) {
            var index = UIComponentsLookup.ActiveWeatherUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ActiveWeatherUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws in Entitas when the entity has no such listener.
        /// </summary>
        public void RemoveActiveWeatherUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.ActiveWeatherUniqueStateListener);
        }

        /// <summary>
        /// Adrenaline has three listener kinds (current, full, max), each on its own lookup index,
        /// so one entity can hold all three at once, each with its own target id.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AdrenalineCurrentStateListenerComponent adrenalineCurrentStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AdrenalineCurrentStateListenerComponent)GetComponent(UIComponentsLookup.AdrenalineCurrentStateListener); } }
        public bool hasAdrenalineCurrentStateListener { get { return HasComponent(UIComponentsLookup.AdrenalineCurrentStateListener); } }

        /// <summary>
        /// Add only while hasAdrenalineCurrentStateListener is false. This does not affect the full
        /// or max listeners on the same entity.
        /// </summary>
        public void AddAdrenalineCurrentStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineCurrentStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineCurrentStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineCurrentStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAdrenalineCurrentStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineCurrentStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineCurrentStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineCurrentStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAdrenalineCurrentStateListener() {
            RemoveComponent(UIComponentsLookup.AdrenalineCurrentStateListener);
        }

        /// <summary>
        /// Listener component for the adrenaline full state, kept separate from the current and max
        /// listeners.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AdrenalineFullStateListenerComponent adrenalineFullStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AdrenalineFullStateListenerComponent)GetComponent(UIComponentsLookup.AdrenalineFullStateListener); } }
        public bool hasAdrenalineFullStateListener { get { return HasComponent(UIComponentsLookup.AdrenalineFullStateListener); } }

        /// <summary>
        /// Same two-field Add: write targetEntityId and listener on a possibly reused instance,
        /// then attach.
        /// </summary>
        public void AddAdrenalineFullStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineFullStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineFullStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineFullStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAdrenalineFullStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineFullStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineFullStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineFullStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAdrenalineFullStateListener() {
            RemoveComponent(UIComponentsLookup.AdrenalineFullStateListener);
        }

        /// <summary>
        /// Getter for the adrenaline max-state listener. Test hasAdrenalineMaxStateListener first
        /// when presence is unknown.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AdrenalineMaxStateListenerComponent adrenalineMaxStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AdrenalineMaxStateListenerComponent)GetComponent(UIComponentsLookup.AdrenalineMaxStateListener); } }
        public bool hasAdrenalineMaxStateListener { get { return HasComponent(UIComponentsLookup.AdrenalineMaxStateListener); } }

        public void AddAdrenalineMaxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineMaxStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineMaxStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineMaxStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the max-state binding. Passing the same target id with a new listener only
        /// changes who is notified.
        /// </summary>
        public void ReplaceAdrenalineMaxStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAdrenalineMaxStateListener newListener) {
            var index = UIComponentsLookup.AdrenalineMaxStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AdrenalineMaxStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAdrenalineMaxStateListener() {
            RemoveComponent(UIComponentsLookup.AdrenalineMaxStateListener);
        }

        /// <summary>
        /// Listener component for affordability state, bound to a core entity id.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AffordableStateListenerComponent affordableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AffordableStateListenerComponent)GetComponent(UIComponentsLookup.AffordableStateListener); } }
        public bool hasAffordableStateListener { get { return HasComponent(UIComponentsLookup.AffordableStateListener); } }

        /// <summary>
        /// Throws in Entitas if an affordable-state listener is already attached. Use Replace to
        /// change it.
        /// </summary>
        public void AddAffordableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAffordableStateListener newListener) {
            var index = UIComponentsLookup.AffordableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AffordableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAffordableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAffordableStateListener newListener) {
            var index = UIComponentsLookup.AffordableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AffordableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAffordableStateListener() {
            RemoveComponent(UIComponentsLookup.AffordableStateListener);
        }

        /// <summary>
        /// Listener component for aim-target state. Like the others, reading it when absent throws.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AimTargetStateListenerComponent aimTargetStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AimTargetStateListenerComponent)GetComponent(UIComponentsLookup.AimTargetStateListener); } }
        public bool hasAimTargetStateListener { get { return HasComponent(UIComponentsLookup.AimTargetStateListener); } }

        /// <summary>
        /// Binds an IAimTargetStateListener to the core entity given by newTargetEntityId.
        /// </summary>
        public void AddAimTargetStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAimTargetStateListener newListener) {
            var index = UIComponentsLookup.AimTargetStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AimTargetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAimTargetStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAimTargetStateListener newListener) {
            var index = UIComponentsLookup.AimTargetStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AimTargetStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAimTargetStateListener() {
            RemoveComponent(UIComponentsLookup.AimTargetStateListener);
        }

        /// <summary>
        /// Another unique listener: no target id, only the IAmmoConsumptionUniqueStateListener.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AmmoConsumptionUniqueStateListenerComponent ammoConsumptionUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AmmoConsumptionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.AmmoConsumptionUniqueStateListener); } }
        public bool hasAmmoConsumptionUniqueStateListener { get { return HasComponent(UIComponentsLookup.AmmoConsumptionUniqueStateListener); } }

        /// <summary>
        /// Sets the single listener field before attaching, because pooled instances are not
        /// assumed to be empty.
        /// </summary>
        public void AddAmmoConsumptionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAmmoConsumptionUniqueStateListener newListener) {
            var index = UIComponentsLookup.AmmoConsumptionUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoConsumptionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAmmoConsumptionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAmmoConsumptionUniqueStateListener newListener) {
            var index = UIComponentsLookup.AmmoConsumptionUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoConsumptionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAmmoConsumptionUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.AmmoConsumptionUniqueStateListener);
        }

        /// <summary>
        /// Per-night ammo listener, scoped to one core entity through targetEntityId.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AmmoPerNightStateListenerComponent ammoPerNightStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AmmoPerNightStateListenerComponent)GetComponent(UIComponentsLookup.AmmoPerNightStateListener); } }
        public bool hasAmmoPerNightStateListener { get { return HasComponent(UIComponentsLookup.AmmoPerNightStateListener); } }

        public void AddAmmoPerNightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAmmoPerNightStateListener newListener) {
            var index = UIComponentsLookup.AmmoPerNightStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoPerNightStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAmmoPerNightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAmmoPerNightStateListener newListener) {
            var index = UIComponentsLookup.AmmoPerNightStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoPerNightStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAmmoPerNightStateListener() {
            RemoveComponent(UIComponentsLookup.AmmoPerNightStateListener);
        }

        /// <summary>
        /// General ammo-state listener, separate from the per-night and consumption listeners, each
        /// on its own index.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AmmoStateListenerComponent ammoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AmmoStateListenerComponent)GetComponent(UIComponentsLookup.AmmoStateListener); } }
        public bool hasAmmoStateListener { get { return HasComponent(UIComponentsLookup.AmmoStateListener); } }

        /// <summary>
        /// Add only while hasAmmoStateListener is false. Adding it does not change the other ammo
        /// listeners.
        /// </summary>
        public void AddAmmoStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAmmoStateListener newListener) {
            var index = UIComponentsLookup.AmmoStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAmmoStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAmmoStateListener newListener) {
            var index = UIComponentsLookup.AmmoStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AmmoStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAmmoStateListener() {
            RemoveComponent(UIComponentsLookup.AmmoStateListener);
        }

        /// <summary>
        /// Listener component for angry state, bound to a core entity id.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AngryStateListenerComponent angryStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AngryStateListenerComponent)GetComponent(UIComponentsLookup.AngryStateListener); } }
        public bool hasAngryStateListener { get { return HasComponent(UIComponentsLookup.AngryStateListener); } }

        public void AddAngryStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAngryStateListener newListener) {
            var index = UIComponentsLookup.AngryStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AngryStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the binding through ReplaceComponent, which raises the replace event instead of
        /// changing fields silently.
        /// </summary>
        public void ReplaceAngryStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAngryStateListener newListener) {
            var index = UIComponentsLookup.AngryStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AngryStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAngryStateListener() {
            RemoveComponent(UIComponentsLookup.AngryStateListener);
        }

        /// <summary>
        /// Flag property: reading it maps presence of the AnyConsumableEmptyAndPurchasable index to
        /// true or false, with no component data involved.
        /// </summary>
        public bool isAnyConsumableEmptyAndPurchasable {
            get { return HasComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasable); }
            set {
                // The comparison makes repeated sets no-ops. Without it, setting true twice would
                // call AddComponent on a filled index, and setting false on an unflagged entity
                // would call RemoveComponent on an empty one, and Entitas rejects both.
                if (value != isAnyConsumableEmptyAndPurchasable) {
                    if (value) {
                        // Attaches the shared static instance rather than a pooled one. For
                        // example, setting true on an unflagged entity adds it, a second true does
                        // nothing, and false removes it.
                        AddComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasable, anyConsumableEmptyAndPurchasableComponent);
                    } else {
                        // Reached only when the flag is currently set, so the removal cannot hit
                        // an empty index.
                        RemoveComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasable);
                    }
                }
            }
        }

        /// <summary>
        /// Unique listener that pairs with the flag above and stores only a listener, without a
        /// target id.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableUniqueStateListenerComponent anyConsumableEmptyAndPurchasableUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableUniqueStateListenerComponent)GetComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasableUniqueStateListener); } }
        public bool hasAnyConsumableEmptyAndPurchasableUniqueStateListener { get { return HasComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasableUniqueStateListener); } }

        /// <summary>
        /// Add only while hasAnyConsumableEmptyAndPurchasableUniqueStateListener is false.
        /// Otherwise use Replace.
        /// </summary>
        public void AddAnyConsumableEmptyAndPurchasableUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAnyConsumableEmptyAndPurchasableUniqueStateListener newListener) {
            var index = UIComponentsLookup.AnyConsumableEmptyAndPurchasableUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceAnyConsumableEmptyAndPurchasableUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IAnyConsumableEmptyAndPurchasableUniqueStateListener newListener) {
            var index = UIComponentsLookup.AnyConsumableEmptyAndPurchasableUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AnyConsumableEmptyAndPurchasableUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveAnyConsumableEmptyAndPurchasableUniqueStateListener() {
            RemoveComponent(UIComponentsLookup.AnyConsumableEmptyAndPurchasableUniqueStateListener);
        }

        /// <summary>
        /// Same guarded toggle as isAnyConsumableEmptyAndPurchasable, backed by the shared
        /// assignableComponent, so setting the current value again changes nothing.
        /// </summary>
        public bool isAssignable {
            get { return HasComponent(UIComponentsLookup.Assignable); }
            set {
                if (value != isAssignable) {
                    if (value) {
                        // Adds the one static Assignable instance. Every flagged entity refers to
                        // that same object.
                        AddComponent(UIComponentsLookup.Assignable, assignableComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.Assignable);
                    }
                }
            }
        }

        /// <summary>
        /// AssignableStateListener differs from the other targeted listeners: its target is a
        /// UIEntityId rather than a CoreEntityId, so it follows another UI entity.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.AssignableStateListenerComponent assignableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.AssignableStateListenerComponent)GetComponent(UIComponentsLookup.AssignableStateListener); } }
        public bool hasAssignableStateListener { get { return HasComponent(UIComponentsLookup.AssignableStateListener); } }

        /// <summary>
        /// Takes a UIEntityId. Passing the id of the UI entity whose Assignable flag should be
        /// watched binds the listener to it.
        /// </summary>
        public void AddAssignableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAssignableStateListener newListener) {
            var index = UIComponentsLookup.AssignableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replaces the UI-entity target and listener together, adding the component when it is
        /// missing.
        /// </summary>
        public void ReplaceAssignableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IAssignableStateListener newListener) {
            var index = UIComponentsLookup.AssignableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.AssignableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Throws in Entitas when no assignable-state listener is attached, so check
        /// hasAssignableStateListener before removing it.
        /// </summary>
        public void RemoveAssignableStateListener() {
            RemoveComponent(UIComponentsLookup.AssignableStateListener);
        }
    }
#pragma warning restore 1591
