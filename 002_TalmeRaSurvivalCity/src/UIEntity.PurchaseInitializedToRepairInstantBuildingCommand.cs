    public sealed partial class UIEntity : Entitas.Entity
    {
        /// <summary>
        /// One shared instance per flag type serves every entity that sets the flag, so these
        /// components must stay field-free; any state written to one would be seen by all entities
        /// carrying that flag.
        /// </summary>
        static readonly TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingComponent purchaseInitializingComponent = new TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingComponent();
        /// <summary>
        /// The isPurchasePending setter hands this exact object to AddComponent rather than calling
        /// CreateComponent. Turning the flag on therefore takes nothing from the component pool and
        /// allocates nothing. The object is built once, when the class is first used, and stays in
        /// use for the life of the program.
        /// </summary>
        static readonly TalmeRa.SurvivalCity.Unity.UI.PurchasePendingComponent purchasePendingComponent = new TalmeRa.SurvivalCity.Unity.UI.PurchasePendingComponent();
        static readonly TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedComponent purchaseRequestedComponent = new TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedComponent();
        /// <summary>
        /// The action flag and the interface flag further down each have their own instance and
        /// their own lookup index. Toggling one of them never changes what the other property
        /// reports.
        /// </summary>
        static readonly TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionComponent removeSurvivorFromVillageActionComponent = new TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionComponent();
        static readonly TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIComponent removeSurvivorFromVillageUIComponent = new TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIComponent();

        /// <summary>
        /// Removes index 578, which belongs to a component declared elsewhere in this partial
        /// class; only the removal accessor appears here.
        /// </summary>
        public void RemovePurchaseInitializedStateListener() { RemoveComponent(UIComponentsLookup.PurchaseInitializedStateListener); }

        /// <summary>
        /// Flag accessor: presence of component 579 is the whole state. The setter only adds or
        /// removes when the value actually changes, so assigning true twice never attempts a
        /// duplicate add and assigning false to an entity without the flag never attempts a removal
        /// of a missing component.
        /// </summary>
        public bool isPurchaseInitializing {
            // Reading the flag only asks whether the index is occupied and never touches the
            // stored object. It is therefore valid on any entity, with or without the flag, unlike
            // the cast getters further down, which need the component to be present.
            get { return HasComponent(UIComponentsLookup.PurchaseInitializing); }
            set {
                // The comparison runs before any add or remove, so an assignment that matches the
                // current state makes no change to the entity at all. Groups and reactive
                // collectors watching this flag are not triggered by repeated writes, such as
                // setting true on every frame. The guard does not cover a destroyed entity, which
                // Entitas still rejects.
                if (value != isPurchaseInitializing) {
                    if (value) {
                        // Example: entities A and B both set isPurchaseInitializing = true, and
                        // each now holds the same purchaseInitializingComponent object at this
                        // index. Setting A back to false detaches the object from A only, and B's
                        // flag stays on.
                        AddComponent(UIComponentsLookup.PurchaseInitializing, purchaseInitializingComponent);
                    } else {
                        // After this removal the getter reads false, so any group that requires
                        // the flag stops matching this entity. The shared object itself never
                        // changes, so the flag's presence is the only signal there is to watch.
                        RemoveComponent(UIComponentsLookup.PurchaseInitializing);
                    }
                }
            }
        }

        /// <summary>
        /// The cast getter assumes the component is present; check
        /// hasPurchaseInitializingStateListener first.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingStateListenerComponent purchaseInitializingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseInitializingStateListener); } }
        /// <summary>
        /// Check this before reading purchaseInitializingStateListener or calling
        /// RemovePurchaseInitializingStateListener, since both expect the component to be attached.
        /// AddPurchaseInitializingStateListener expects the opposite, an empty index.
        /// </summary>
        public bool hasPurchaseInitializingStateListener { get { return HasComponent(UIComponentsLookup.PurchaseInitializingStateListener); } }

        public void AddPurchaseInitializingStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializingStateListener newListener) {
            // Component indices are fixed positions in the context's component table, so each
            // accessor group here must keep using the same index in its getter, has-check, add,
            // replace and remove; 580 is shared by exactly the five members of this group.
            var index = UIComponentsLookup.PurchaseInitializingStateListener;
            // CreateComponent may hand back a pooled instance of this type rather than a new one,
            // so every field is assigned before the component is attached, leaving no value from
            // an earlier use behind.
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingStateListenerComponent>(index);
            // The target id and the listener are stored on the same component, so anything reading
            // this index receives them as one pair. Changing either one later means replacing the
            // component and supplying both values again.
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // AddComponent expects the index to be empty; use the Replace variant when a listener
            // may already be attached, since there is no existence check here.
            AddComponent(index, component);
        }

        /// <summary>
        /// Entitas's ReplaceComponent attaches the component when the index is empty and swaps it
        /// when one is present. This method therefore serves both the first registration and later
        /// changes. Example: on a bare entity the first call acts like Add, and a second call with
        /// a new listener swaps in the new pair.
        /// </summary>
        public void ReplacePurchaseInitializingStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializingStateListener newListener) {
            var index = UIComponentsLookup.PurchaseInitializingStateListener;
            // Replace builds a fresh component instead of mutating the attached one, so observers
            // of the entity see the change as a replacement of index 580 with the new target and
            // listener.
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseInitializingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // After a replace, Entitas puts the previous component object back into this index's
            // pool. Any reference to the old component kept elsewhere may later be handed out
            // again by CreateComponent and refilled with other values.
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Unlike the flag setters, this removal makes no presence check of its own. Call it only
        /// when hasPurchaseInitializingStateListener is true, or Entitas reports that the entity
        /// lacks the component.
        /// </summary>
        public void RemovePurchaseInitializingStateListener() { RemoveComponent(UIComponentsLookup.PurchaseInitializingStateListener); }

        /// <summary>
        /// The receipt follows the same cast pattern as the listener getters, so check
        /// hasPurchaseIOSReceipt before reading purchaseIOSReceipt.value.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.PurchaseIOSReceiptComponent purchaseIOSReceipt { get { return (TalmeRa.SurvivalCity.Unity.UI.PurchaseIOSReceiptComponent)GetComponent(UIComponentsLookup.PurchaseIOSReceipt); } }
        public bool hasPurchaseIOSReceipt { get { return HasComponent(UIComponentsLookup.PurchaseIOSReceipt); } }

        /// <summary>
        /// Add fails if a receipt is already attached at 581; call ReplacePurchaseIOSReceipt to
        /// overwrite an existing one.
        /// </summary>
        public void AddPurchaseIOSReceipt(TalmeRa.SurvivalCity.Unity.IOSReceipt newValue) {
            var index = UIComponentsLookup.PurchaseIOSReceipt;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseIOSReceiptComponent>(index);
            // The receipt goes into the single value field; no other data travels with it, and
            // nothing here inspects the receipt's contents before storing it.
            component.value = newValue;
            AddComponent(index, component);
        }

        /// <summary>
        /// Use this when a later receipt must be recorded on an entity that already carries one. It
        /// also works on an entity with no receipt yet, because ReplaceComponent attaches when the
        /// index is empty.
        /// </summary>
        public void ReplacePurchaseIOSReceipt(TalmeRa.SurvivalCity.Unity.IOSReceipt newValue) {
            var index = UIComponentsLookup.PurchaseIOSReceipt;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseIOSReceiptComponent>(index);
            component.value = newValue;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing the receipt leaves every purchase flag on the entity as it was. The receipt and
        /// the flags sit on separate indices and are cleared independently.
        /// </summary>
        public void RemovePurchaseIOSReceipt() { RemoveComponent(UIComponentsLookup.PurchaseIOSReceipt); }

        /// <summary>
        /// Same change-only toggle as isPurchaseInitializing, on index 582 with the shared
        /// purchasePendingComponent.
        /// </summary>
        public bool isPurchasePending {
            get { return HasComponent(UIComponentsLookup.PurchasePending); }
            set {
                // Example: on an entity without the flag, assigning true finds false != true and
                // attaches purchasePendingComponent. A second true finds true == true and does
                // nothing. Assigning false then removes the flag, and a further false is again a
                // no-op.
                if (value != isPurchasePending) {
                    if (value) {
                        // Every pending entity shares this one object, so it can mark the state
                        // but cannot tell one pending purchase from another. Anything that differs
                        // per purchase has to live in a separate component on the entity.
                        AddComponent(UIComponentsLookup.PurchasePending, purchasePendingComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.PurchasePending);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.Unity.UI.PurchasePendingStateListenerComponent purchasePendingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PurchasePendingStateListenerComponent)GetComponent(UIComponentsLookup.PurchasePendingStateListener); } }
        /// <summary>
        /// Pending listeners use their own index, separate from the pending flag. An entity may
        /// therefore carry the listener without the flag, or the flag without the listener.
        /// </summary>
        public bool hasPurchasePendingStateListener { get { return HasComponent(UIComponentsLookup.PurchasePendingStateListener); } }

        /// <summary>
        /// The IPurchasePendingStateListener parameter ties this group to pending listeners. A
        /// single object can serve several purchase stages only by implementing each stage's own
        /// listener interface.
        /// </summary>
        public void AddPurchasePendingStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasePendingStateListener newListener) {
            var index = UIComponentsLookup.PurchasePendingStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchasePendingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplacePurchasePendingStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasePendingStateListener newListener) {
            var index = UIComponentsLookup.PurchasePendingStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchasePendingStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            // As with the other listener groups, the previous component goes back to the pool
            // after this call. Read targetEntityId and listener from purchasePendingStateListener
            // again after replacing, rather than from an object fetched earlier.
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing the pending listener does not change isPurchasePending; the flag and its
        /// listener are added and removed independently.
        /// </summary>
        public void RemovePurchasePendingStateListener() { RemoveComponent(UIComponentsLookup.PurchasePendingStateListener); }

        /// <summary>
        /// Same change-only toggle on index 584 with the shared purchaseRequestedComponent.
        /// </summary>
        public bool isPurchaseRequested {
            get { return HasComponent(UIComponentsLookup.PurchaseRequested); }
            set {
                if (value != isPurchaseRequested) {
                    if (value) {
                        // Setting this flag does not clear isPurchasePending or
                        // isPurchaseInitializing. Nothing in this class makes the three purchase
                        // flags exclusive, so moving a purchase from one stage to the next means
                        // setting the old flag to false separately.
                        AddComponent(UIComponentsLookup.PurchaseRequested, purchaseRequestedComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.PurchaseRequested);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedStateListenerComponent purchaseRequestedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseRequestedStateListener); } }
        public bool hasPurchaseRequestedStateListener { get { return HasComponent(UIComponentsLookup.PurchaseRequestedStateListener); } }

        /// <summary>
        /// Like the other purchase listener groups, the target here is a UIEntityId, so the target
        /// is named by its id in the UI context.
        /// </summary>
        public void AddPurchaseRequestedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseRequestedStateListener newListener) {
            var index = UIComponentsLookup.PurchaseRequestedStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Calling Replace with the same target and listener still builds a fresh component and
        /// performs a replace. Observers of the entity therefore see a replacement even when no
        /// value differs.
        /// </summary>
        public void ReplacePurchaseRequestedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseRequestedStateListener newListener) {
            var index = UIComponentsLookup.PurchaseRequestedStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseRequestedStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// This clears only the requested-stage listener; the requested flag and the listeners for
        /// the other stages stay attached.
        /// </summary>
        public void RemovePurchaseRequestedStateListener() { RemoveComponent(UIComponentsLookup.PurchaseRequestedStateListener); }

        /// <summary>
        /// This listener group on 586 is separate from the initializing (580), pending (583) and
        /// requested (585) listener groups; each has its own index, so an entity can hold any
        /// combination of them at once.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.PurchaseStateListenerComponent purchaseStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.PurchaseStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseStateListener); } }
        public bool hasPurchaseStateListener { get { return HasComponent(UIComponentsLookup.PurchaseStateListener); } }

        /// <summary>
        /// The general purchase listener has its own interface, IPurchaseStateListener, distinct
        /// from the three per-stage interfaces, but the same UIEntityId target type. Registering it
        /// does not register anything for the per-stage groups.
        /// </summary>
        public void AddPurchaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseStateListener newListener) {
            var index = UIComponentsLookup.PurchaseStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplacePurchaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseStateListener newListener) {
            var index = UIComponentsLookup.PurchaseStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.PurchaseStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing the general listener leaves any per-stage purchase listeners on the entity in
        /// place.
        /// </summary>
        public void RemovePurchaseStateListener() { RemoveComponent(UIComponentsLookup.PurchaseStateListener); }

        /// <summary>
        /// Both reload choices are read from this one component object, so check hasReloadApp first
        /// and read startTutorial and reAuthenticate from the same fetch.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent reloadApp { get { return (TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent)GetComponent(UIComponentsLookup.ReloadApp); } }
        public bool hasReloadApp { get { return HasComponent(UIComponentsLookup.ReloadApp); } }

        /// <summary>
        /// Both flags are stored together on index 587, so a reload request always carries a
        /// tutorial choice and a re-authentication choice; there is no way to set only one.
        /// </summary>
        public void AddReloadApp(bool newStartTutorial, bool newReAuthenticate) {
            var index = UIComponentsLookup.ReloadApp;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent>(index);
            // Example: AddReloadApp(true, false) stores startTutorial = true and reAuthenticate =
            // false in one component. Afterwards reloadApp.startTutorial reads true and
            // reloadApp.reAuthenticate reads false.
            component.startTutorial = newStartTutorial;
            component.reAuthenticate = newReAuthenticate;
            // Add cannot record a second reload request while the first is still attached. Either
            // ReplaceReloadApp, or RemoveReloadApp followed by AddReloadApp, is needed.
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing 587 rewrites both flags, so pass the current value of the flag that should
        /// stay unchanged.
        /// </summary>
        public void ReplaceReloadApp(bool newStartTutorial, bool newReAuthenticate) {
            var index = UIComponentsLookup.ReloadApp;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent>(index);
            // Example: with (true, false) attached, ReplaceReloadApp(reloadApp.startTutorial,
            // true) stores (true, true). Calling ReplaceReloadApp(false, true) instead would also
            // clear the tutorial choice.
            component.startTutorial = newStartTutorial;
            component.reAuthenticate = newReAuthenticate;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removal drops both choices at once; there is no way to withdraw only one of them.
        /// </summary>
        public void RemoveReloadApp() { RemoveComponent(UIComponentsLookup.ReloadApp); }

        public TalmeRa.SurvivalCity.Unity.UI.ReloadAppUniqueStateListenerComponent reloadAppUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ReloadAppUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ReloadAppUniqueStateListener); } }
        public bool hasReloadAppUniqueStateListener { get { return HasComponent(UIComponentsLookup.ReloadAppUniqueStateListener); } }

        /// <summary>
        /// The unique-state listener groups take only a listener and no target entity id, unlike
        /// the purchase and timer listener groups.
        /// </summary>
        public void AddReloadAppUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IReloadAppUniqueStateListener newListener) {
            var index = UIComponentsLookup.ReloadAppUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ReloadAppUniqueStateListenerComponent>(index);
            // Only the listener is stored. With no target id in the component, nothing in it ties
            // the listener to one particular entity.
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace swaps the single stored listener and drops the earlier one from the component.
        /// Notifying two objects through this group would need one IReloadAppUniqueStateListener
        /// implementation that forwards to both.
        /// </summary>
        public void ReplaceReloadAppUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IReloadAppUniqueStateListener newListener) {
            var index = UIComponentsLookup.ReloadAppUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ReloadAppUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveReloadAppUniqueStateListener() { RemoveComponent(UIComponentsLookup.ReloadAppUniqueStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RemainingConstructionTimeStateListenerComponent remainingConstructionTimeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemainingConstructionTimeStateListenerComponent)GetComponent(UIComponentsLookup.RemainingConstructionTimeStateListener); } }
        public bool hasRemainingConstructionTimeStateListener { get { return HasComponent(UIComponentsLookup.RemainingConstructionTimeStateListener); } }

        /// <summary>
        /// The timer and repair listener groups take a CoreEntityId as target, while the purchase
        /// listener groups take a UIEntityId; the two id types are not interchangeable.
        /// </summary>
        public void AddRemainingConstructionTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingConstructionTimeStateListener newListener) {
            // The index is fetched once into a local and used for both CreateComponent and
            // AddComponent. The instance therefore comes from the same pool slot it is attached
            // to, and the cast getter later finds the type it expects at that index.
            var index = UIComponentsLookup.RemainingConstructionTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingConstructionTimeStateListenerComponent>(index);
            // The target here is a CoreEntityId, so the construction-time listener names an entity
            // from the core side, not a UI entity.
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemainingConstructionTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingConstructionTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingConstructionTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingConstructionTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing this listener leaves the gathering, mission and upgrade timer listeners on the
        /// entity untouched.
        /// </summary>
        public void RemoveRemainingConstructionTimeStateListener() { RemoveComponent(UIComponentsLookup.RemainingConstructionTimeStateListener); }

        /// <summary>
        /// Each countdown kind (construction 589, gathering 590, mission 591, upgrade 592) uses its
        /// own index, so one entity can listen to several timers at once but only one target per
        /// kind.
        /// </summary>
        public TalmeRa.SurvivalCity.Unity.UI.RemainingGatherResourceTimeStateListenerComponent remainingGatherResourceTimeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemainingGatherResourceTimeStateListenerComponent)GetComponent(UIComponentsLookup.RemainingGatherResourceTimeStateListener); } }
        public bool hasRemainingGatherResourceTimeStateListener { get { return HasComponent(UIComponentsLookup.RemainingGatherResourceTimeStateListener); } }

        /// <summary>
        /// Example: an entity can hold a gathering listener for one core entity and a mission
        /// listener for a different one at the same time. Adding a second gathering target to the
        /// same entity needs Replace, which drops the first target.
        /// </summary>
        public void AddRemainingGatherResourceTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingGatherResourceTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingGatherResourceTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingGatherResourceTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemainingGatherResourceTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingGatherResourceTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingGatherResourceTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingGatherResourceTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Only the gathering group is cleared; a construction or mission listener on this entity
        /// keeps its own target.
        /// </summary>
        public void RemoveRemainingGatherResourceTimeStateListener() { RemoveComponent(UIComponentsLookup.RemainingGatherResourceTimeStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RemainingMissionTimeStateListenerComponent remainingMissionTimeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemainingMissionTimeStateListenerComponent)GetComponent(UIComponentsLookup.RemainingMissionTimeStateListener); } }
        public bool hasRemainingMissionTimeStateListener { get { return HasComponent(UIComponentsLookup.RemainingMissionTimeStateListener); } }

        /// <summary>
        /// The mission timer listener uses the same CoreEntityId target and listener pair as the
        /// other timer groups, but its own interface type, IRemainingMissionTimeStateListener.
        /// </summary>
        public void AddRemainingMissionTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingMissionTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingMissionTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingMissionTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replacing both values together lets one call move the listener to a new mission entity;
        /// pass the current listener from remainingMissionTimeStateListener if only the target
        /// changes.
        /// </summary>
        public void ReplaceRemainingMissionTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingMissionTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingMissionTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingMissionTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRemainingMissionTimeStateListener() { RemoveComponent(UIComponentsLookup.RemainingMissionTimeStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RemainingUpgradeTimeStateListenerComponent remainingUpgradeTimeStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemainingUpgradeTimeStateListenerComponent)GetComponent(UIComponentsLookup.RemainingUpgradeTimeStateListener); } }
        public bool hasRemainingUpgradeTimeStateListener { get { return HasComponent(UIComponentsLookup.RemainingUpgradeTimeStateListener); } }

        /// <summary>
        /// The upgrade timer group takes its own listener interface, so an object that listens to
        /// construction time does not receive upgrade-time registration through this call.
        /// </summary>
        public void AddRemainingUpgradeTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingUpgradeTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingUpgradeTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingUpgradeTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Example: to follow a different entity's upgrade, call
        /// ReplaceRemainingUpgradeTimeStateListener(newId,
        /// remainingUpgradeTimeStateListener.listener); the listener stays the same and only the
        /// target changes.
        /// </summary>
        public void ReplaceRemainingUpgradeTimeStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRemainingUpgradeTimeStateListener newListener) {
            var index = UIComponentsLookup.RemainingUpgradeTimeStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemainingUpgradeTimeStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRemainingUpgradeTimeStateListener() { RemoveComponent(UIComponentsLookup.RemainingUpgradeTimeStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RemoveCompletedMissionCommandGroupEventListenerComponent removeCompletedMissionCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemoveCompletedMissionCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RemoveCompletedMissionCommandGroupEventListener); } }
        public bool hasRemoveCompletedMissionCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RemoveCompletedMissionCommandGroupEventListener); } }

        /// <summary>
        /// Event listener groups hold one listener per entity at index 593; adding a second
        /// listener requires Replace, which drops the first.
        /// </summary>
        public void AddRemoveCompletedMissionCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveCompletedMissionCommandGroupEventListener newListener) {
            // The component holds only the listener, so this group cannot be pointed at a
            // particular target entity the way the timer and purchase listener groups are.
            var index = UIComponentsLookup.RemoveCompletedMissionCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveCompletedMissionCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemoveCompletedMissionCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveCompletedMissionCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.RemoveCompletedMissionCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveCompletedMissionCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRemoveCompletedMissionCommandGroupEventListener() { RemoveComponent(UIComponentsLookup.RemoveCompletedMissionCommandGroupEventListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorCommandGroupEventListenerComponent removeSurvivorCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RemoveSurvivorCommandGroupEventListener); } }
        public bool hasRemoveSurvivorCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RemoveSurvivorCommandGroupEventListener); } }

        /// <summary>
        /// The survivor-removal event group has the same shape as the completed-mission group: a
        /// listener only, no target id, and one per entity on its own index.
        /// </summary>
        public void AddRemoveSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemoveSurvivorCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing this listener does not affect the completed-mission listener or either
        /// survivor-removal flag.
        /// </summary>
        public void RemoveRemoveSurvivorCommandGroupEventListener() { RemoveComponent(UIComponentsLookup.RemoveSurvivorCommandGroupEventListener); }

        /// <summary>
        /// Change-only toggle on index 595 with the shared
        /// removeSurvivorFromVillageActionComponent.
        /// </summary>
        public bool isRemoveSurvivorFromVillageAction {
            get { return HasComponent(UIComponentsLookup.RemoveSurvivorFromVillageAction); }
            set {
                // Same change-only guard as the purchase flags, so repeatedly assigning the
                // current value never adds or removes anything.
                if (value != isRemoveSurvivorFromVillageAction) {
                    if (value) {
                        // Example: setting isRemoveSurvivorFromVillageAction to true attaches the
                        // shared action object, while isRemoveSurvivorFromVillageUI stays false
                        // until it is set separately.
                        AddComponent(UIComponentsLookup.RemoveSurvivorFromVillageAction, removeSurvivorFromVillageActionComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.RemoveSurvivorFromVillageAction);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionUniqueStateListenerComponent removeSurvivorFromVillageActionUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionUniqueStateListenerComponent)GetComponent(UIComponentsLookup.RemoveSurvivorFromVillageActionUniqueStateListener); } }
        public bool hasRemoveSurvivorFromVillageActionUniqueStateListener { get { return HasComponent(UIComponentsLookup.RemoveSurvivorFromVillageActionUniqueStateListener); } }

        /// <summary>
        /// The action flag's unique-state listener takes only a listener. It is stored on its own
        /// index, apart from the action flag, so registering it does not set or clear the flag.
        /// </summary>
        public void AddRemoveSurvivorFromVillageActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorFromVillageActionUniqueStateListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorFromVillageActionUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemoveSurvivorFromVillageActionUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorFromVillageActionUniqueStateListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorFromVillageActionUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageActionUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRemoveSurvivorFromVillageActionUniqueStateListener() { RemoveComponent(UIComponentsLookup.RemoveSurvivorFromVillageActionUniqueStateListener); }

        /// <summary>
        /// Change-only toggle on index 597; kept on a separate index from the action flag at 595,
        /// so the action and the interface state can be set independently.
        /// </summary>
        public bool isRemoveSurvivorFromVillageUI {
            get { return HasComponent(UIComponentsLookup.RemoveSurvivorFromVillageUI); }
            set {
                if (value != isRemoveSurvivorFromVillageUI) {
                    if (value) {
                        // Every entity that turns this flag on holds the same
                        // removeSurvivorFromVillageUIComponent object, so the flag can carry no
                        // per-entity data.
                        AddComponent(UIComponentsLookup.RemoveSurvivorFromVillageUI, removeSurvivorFromVillageUIComponent);
                    } else {
                        RemoveComponent(UIComponentsLookup.RemoveSurvivorFromVillageUI);
                    }
                }
            }
        }

        public TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIUniqueStateListenerComponent removeSurvivorFromVillageUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.RemoveSurvivorFromVillageUIUniqueStateListener); } }
        public bool hasRemoveSurvivorFromVillageUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.RemoveSurvivorFromVillageUIUniqueStateListener); } }

        /// <summary>
        /// This listener group belongs to the interface flag and is separate from the action flag's
        /// listener group. An entity can carry either one or both.
        /// </summary>
        public void AddRemoveSurvivorFromVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorFromVillageUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorFromVillageUIUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRemoveSurvivorFromVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IRemoveSurvivorFromVillageUIUniqueStateListener newListener) {
            var index = UIComponentsLookup.RemoveSurvivorFromVillageUIUniqueStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RemoveSurvivorFromVillageUIUniqueStateListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRemoveSurvivorFromVillageUIUniqueStateListener() { RemoveComponent(UIComponentsLookup.RemoveSurvivorFromVillageUIUniqueStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RepairableStateListenerComponent repairableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairableStateListenerComponent)GetComponent(UIComponentsLookup.RepairableStateListener); } }
        public bool hasRepairableStateListener { get { return HasComponent(UIComponentsLookup.RepairableStateListener); } }

        /// <summary>
        /// The repairable listener takes a CoreEntityId target like the timer groups. A UIEntityId
        /// from the purchase groups cannot be passed here.
        /// </summary>
        public void AddRepairableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRepairableStateListener newListener) {
            var index = UIComponentsLookup.RepairableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            AddComponent(index, component);
        }

        public void ReplaceRepairableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IRepairableStateListener newListener) {
            var index = UIComponentsLookup.RepairableStateListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairableStateListenerComponent>(index);
            component.targetEntityId = newTargetEntityId;
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        public void RemoveRepairableStateListener() { RemoveComponent(UIComponentsLookup.RepairableStateListener); }

        public TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent repairBuildingInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent)GetComponent(UIComponentsLookup.RepairBuildingInfo); } }
        public bool hasRepairBuildingInfo { get { return HasComponent(UIComponentsLookup.RepairBuildingInfo); } }

        /// <summary>
        /// All three values are written before the component is attached, so the building id,
        /// template id and instant flag on index 600 always arrive together and observers never see
        /// a partly filled record.
        /// </summary>
        public void AddRepairBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, bool newIsInstantBuilding) {
            var index = UIComponentsLookup.RepairBuildingInfo;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent>(index);
            component.buildingId = newBuildingId;
            component.buildingTemplateId = newBuildingTemplateId;
            // The instant flag is kept alongside the building id and template id, so a reader of
            // repairBuildingInfo gets all three from one component without looking elsewhere.
            component.isInstantBuilding = newIsInstantBuilding;
            // AddComponent expects no repair info at this index. For an entity that may already
            // carry one, ReplaceRepairBuildingInfo avoids the failure.
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace rewrites all three fields; to change only one, pass the other two from
        /// repairBuildingInfo.
        /// </summary>
        public void ReplaceRepairBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, bool newIsInstantBuilding) {
            var index = UIComponentsLookup.RepairBuildingInfo;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent>(index);
            component.buildingId = newBuildingId;
            component.buildingTemplateId = newBuildingTemplateId;
            // Example: with (building b, template t, false) attached,
            // ReplaceRepairBuildingInfo(repairBuildingInfo.buildingId,
            // repairBuildingInfo.buildingTemplateId, true) stores (b, t, true), and only the
            // instant flag changes.
            component.isInstantBuilding = newIsInstantBuilding;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing the repair info does not detach the instant-repair event listener, which sits
        /// on its own index and needs its own removal.
        /// </summary>
        public void RemoveRepairBuildingInfo() { RemoveComponent(UIComponentsLookup.RepairBuildingInfo); }

        public TalmeRa.SurvivalCity.Unity.UI.RepairInstantBuildingCommandGroupEventListenerComponent repairInstantBuildingCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.RepairInstantBuildingCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.RepairInstantBuildingCommandGroupEventListener); } }
        public bool hasRepairInstantBuildingCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.RepairInstantBuildingCommandGroupEventListener); } }

        /// <summary>
        /// One instant-repair event listener per entity at index 601; Add on an entity that already
        /// has one fails, so use Replace to swap it.
        /// </summary>
        public void AddRepairInstantBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRepairInstantBuildingCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.RepairInstantBuildingCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairInstantBuildingCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            AddComponent(index, component);
        }

        /// <summary>
        /// Replace accepts both cases, an entity with or without a current instant-repair listener,
        /// and leaves the repair info on the entity unchanged.
        /// </summary>
        public void ReplaceRepairInstantBuildingCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IRepairInstantBuildingCommandGroupEventListener newListener) {
            var index = UIComponentsLookup.RepairInstantBuildingCommandGroupEventListener;
            var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.RepairInstantBuildingCommandGroupEventListenerComponent>(index);
            component.listener = newListener;
            ReplaceComponent(index, component);
        }

        /// <summary>
        /// Removing 601 detaches the listener but leaves any repairBuildingInfo at 600 in place;
        /// the two are cleared separately.
        /// </summary>
        public void RemoveRepairInstantBuildingCommandGroupEventListener() { RemoveComponent(UIComponentsLookup.RepairInstantBuildingCommandGroupEventListener); }
    }
