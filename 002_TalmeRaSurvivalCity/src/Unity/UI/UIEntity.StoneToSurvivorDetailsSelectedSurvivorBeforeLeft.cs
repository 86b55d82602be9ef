/*
 * Gives UIEntity typed accessors for a run of interface components. Most are listener components
 * that hold a callback and, for many, the id of the entity or survivor they watch. Two carry data:
 * one holds a stranger's display name and level, the other a dragged survivor and touch id. One is
 * a data-free flag. Each component follows one pattern: a getter casts the stored component, a
 * has-property tests presence, Add and Replace fill a component from CreateComponent and attach
 * it, and Remove detaches it. Call order matters because Add throws when the slot is filled and
 * Remove throws when it is empty, while Replace accepts either state.
 */
using TalmeRa.SurvivalCity.SVShared;


using TalmeRa.SurvivalCity.Unity.UI;
	public sealed partial class UIEntity : Entitas.Entity
	{
		/// <summary>
		/// Attaches a listener that watches the stone state of the core entity named by
		/// newTargetEntityId. Neither argument is checked here, so a null listener is stored as
		/// null.
		/// </summary>
		public void AddStoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStoneStateListener newListener) {
			// Every accessor for one component must use the same index. Here 715 through 734 each
			// map to exactly one component type. A mismatch would make the cast in a getter fail,
			// or make one component overwrite another.
			var index = UIComponentsLookup.StoneStateListener;
			// CreateComponent may hand back a pooled instance that still holds the values of an
			// earlier use. Both fields must therefore be assigned before the component is
			// attached, or a stale target id or listener would leak through.
			var component = (StoneStateListenerComponent)CreateComponent(index, typeof(StoneStateListenerComponent));
			// The target is set before the listener, but the order does not matter, because
			// nothing can observe the component until AddComponent attaches it below.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Add throws if this entity already has index 715. Use ReplaceStoneStateListener when
			// a listener may already be attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Takes the same steps as AddStoneStateListener except the last. A new component is filled
		/// on every call, even when one is already attached, so the attached instance is never
		/// edited in place.
		/// </summary>
		public void ReplaceStoneStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStoneStateListener newListener) {
			// Entitas returns the displaced instance to its pool, so a reference kept to the old
			// component may later show another listener's values.
			var index = UIComponentsLookup.StoneStateListener;
			var component = (StoneStateListenerComponent)CreateComponent(index, typeof(StoneStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Replace works whether or not the component is present, and it fires a replaced event
			// rather than an added one. Systems that react only to additions will not see this
			// call.
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// After this call, AddStoneStateListener can attach a new listener on the same index
		/// without throwing.
		/// </summary>
		public void RemoveStoneStateListener() {
			// Removing a component that is absent throws, so check the matching has-flag first.
			// The removed instance goes back to the pool, so keep no reference to it afterwards.
			RemoveComponent(UIComponentsLookup.StoneStateListener);
		}

		/// <summary>
		/// GetComponent throws when index 716 is absent, so check hasStorageBuildingStateListener
		/// before reading.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StorageBuildingStateListenerComponent storageBuildingStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StorageBuildingStateListenerComponent)GetComponent(UIComponentsLookup.StorageBuildingStateListener); } }
		/// <summary>
		/// True exactly when the slot holds a component. Use it to choose between Add and Replace,
		/// or to guard a read of the getter above.
		/// </summary>
		public bool hasStorageBuildingStateListener { get { return HasComponent(UIComponentsLookup.StorageBuildingStateListener); } }

		/// <summary>
		/// Watches a storage building given as a core entity id. Apart from the component type and
		/// index, the steps match the stone listener.
		/// </summary>
		public void AddStorageBuildingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStorageBuildingStateListener newListener) {
			var index = UIComponentsLookup.StorageBuildingStateListener;
			// Both fields are reassigned because a pooled instance may still carry the values of
			// an earlier use.
			var component = (StorageBuildingStateListenerComponent)CreateComponent(index, typeof(StorageBuildingStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a storage-building listener is already attached.
			// ReplaceStorageBuildingStateListener is the call that accepts either state.
			AddComponent(index, component);
		}

		/// <summary>
		/// Code that still holds the previously attached component will not see the new target or
		/// listener, because a separate instance is filled here.
		/// </summary>
		public void ReplaceStorageBuildingStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStorageBuildingStateListener newListener) {
			var index = UIComponentsLookup.StorageBuildingStateListener;
			var component = (StorageBuildingStateListenerComponent)CreateComponent(index, typeof(StorageBuildingStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Fires a replaced event when a listener was attached and an added event when none
			// was, so reactive systems can tell the two cases apart.
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached. Guard with hasStorageBuildingStateListener if the state
		/// is uncertain.
		/// </summary>
		public void RemoveStorageBuildingStateListener() {
			RemoveComponent(UIComponentsLookup.StorageBuildingStateListener);
		}

		/// <summary>
		/// Reading this without hasStrangerPlayerInfoOnVisit being true throws. The getter gives no
		/// null fallback.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitComponent strangerPlayerInfoOnVisit { get { return (TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitComponent)GetComponent(UIComponentsLookup.StrangerPlayerInfoOnVisit); } }
		/// <summary>
		/// Check this before reading strangerPlayerInfoOnVisit.
		/// </summary>
		public bool hasStrangerPlayerInfoOnVisit { get { return HasComponent(UIComponentsLookup.StrangerPlayerInfoOnVisit); } }

		/// <summary>
		/// Stores a display name and an integer level as plain values. The level is not
		/// range-checked, so zero or a negative number is kept exactly as passed.
		/// </summary>
		public void AddStrangerPlayerInfoOnVisit(string newDisplayName, int newLevel) {
			var index = UIComponentsLookup.StrangerPlayerInfoOnVisit;
			// The display name is stored as given, with no check. An empty or null name reaches
			// whatever listens to this component unchanged.
			var component = (StrangerPlayerInfoOnVisitComponent)CreateComponent(index, typeof(StrangerPlayerInfoOnVisitComponent));
			component.displayName = newDisplayName;
			component.level = newLevel;
			// Throws if the entity already holds this info. To show a different stranger, call
			// ReplaceStrangerPlayerInfoOnVisit instead of removing and adding.
			AddComponent(index, component);
		}

		/// <summary>
		/// Both fields are written before ReplaceComponent runs. Anything reacting to the
		/// replacement therefore sees the new name and level together, never one updated without
		/// the other.
		/// </summary>
		public void ReplaceStrangerPlayerInfoOnVisit(string newDisplayName, int newLevel) {
			var index = UIComponentsLookup.StrangerPlayerInfoOnVisit;
			var component = (StrangerPlayerInfoOnVisitComponent)CreateComponent(index, typeof(StrangerPlayerInfoOnVisitComponent));
			component.displayName = newDisplayName;
			component.level = newLevel;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when the info is absent. Nothing clears the name or level beyond detaching the
		/// component.
		/// </summary>
		public void RemoveStrangerPlayerInfoOnVisit() {
			RemoveComponent(UIComponentsLookup.StrangerPlayerInfoOnVisit);
		}

		/// <summary>
		/// The UniqueStateListener components take only a listener and no target id, so they watch
		/// one shared value rather than a chosen entity.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitUniqueStateListenerComponent strangerPlayerInfoOnVisitUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StrangerPlayerInfoOnVisitUniqueStateListener); } }
		/// <summary>
		/// Presence test only. It never throws, whatever the entity holds.
		/// </summary>
		public bool hasStrangerPlayerInfoOnVisitUniqueStateListener { get { return HasComponent(UIComponentsLookup.StrangerPlayerInfoOnVisitUniqueStateListener); } }

		/// <summary>
		/// Attaches a callback for the stranger-info unique state. A null listener is stored as
		/// given, since nothing here checks it.
		/// </summary>
		public void AddStrangerPlayerInfoOnVisitUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerPlayerInfoOnVisitUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerPlayerInfoOnVisitUniqueStateListener;
			var component = (StrangerPlayerInfoOnVisitUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerPlayerInfoOnVisitUniqueStateListenerComponent));
			component.listener = newListener;
			// One entity can hold at most one listener of this kind, so a second Add throws.
			AddComponent(index, component);
		}

		/// <summary>
		/// Swaps the callback in one step. This avoids the removed event and the added event that a
		/// Remove followed by an Add would fire.
		/// </summary>
		public void ReplaceStrangerPlayerInfoOnVisitUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerPlayerInfoOnVisitUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerPlayerInfoOnVisitUniqueStateListener;
			var component = (StrangerPlayerInfoOnVisitUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerPlayerInfoOnVisitUniqueStateListenerComponent));
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when no listener of this kind is attached.
		/// </summary>
		public void RemoveStrangerPlayerInfoOnVisitUniqueStateListener() {
			RemoveComponent(UIComponentsLookup.StrangerPlayerInfoOnVisitUniqueStateListener);
		}

		/// <summary>
		/// A flag with no data: whether the entity has index 719 is the whole state.
		/// </summary>
		public bool isStrangerVillageUI {
			// Reading the flag is a presence test and never throws, so it is safe to call in any
			// state.
			get { return HasComponent(UIComponentsLookup.StrangerVillageUI); }
			set {
				// The comparison keeps the setter idempotent. In Entitas, AddComponent throws when
				// the component is already there and RemoveComponent throws when it is absent, so
				// setting the current value must do nothing.
				if (value != isStrangerVillageUI) {
					// Setting true fires an added event and setting false fires a removed event.
					// Setting the current value fires neither, because the comparison above skips
					// both branches.
					if (value) {
						// A flag component carries no data, so one shared instance is added rather
						// than a new one from CreateComponent.
						AddComponent(UIComponentsLookup.StrangerVillageUI, strangerVillageUIComponent);
					} else {
						// This removal cannot hit an empty slot. With value false the comparison
						// passed only because the flag was true, that is, present.
						RemoveComponent(UIComponentsLookup.StrangerVillageUI);
					}
				}
			}
		}

		/// <summary>
		/// As with the other unique listeners, no target id is stored, only the listener.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StrangerVillageUIUniqueStateListenerComponent strangerVillageUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StrangerVillageUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StrangerVillageUIUniqueStateListener); } }
		/// <summary>
		/// Tests the listener slot for the StrangerVillageUI unique state. That slot is separate
		/// from the flag itself.
		/// </summary>
		public bool hasStrangerVillageUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.StrangerVillageUIUniqueStateListener); } }

		/// <summary>
		/// Holding this listener does not set isStrangerVillageUI. The listener and the flag live
		/// on different indices and are added and removed independently.
		/// </summary>
		public void AddStrangerVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerVillageUIUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerVillageUIUniqueStateListener;
			var component = (StrangerVillageUIUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerVillageUIUniqueStateListenerComponent));
			component.listener = newListener;
			// Throws if such a listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Installs a freshly filled component, so the previous listener is no longer referenced by
		/// this entity after the call.
		/// </summary>
		public void ReplaceStrangerVillageUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerVillageUIUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerVillageUIUniqueStateListener;
			var component = (StrangerVillageUIUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerVillageUIUniqueStateListenerComponent));
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when absent. The isStrangerVillageUI flag, if set, stays set.
		/// </summary>
		public void RemoveStrangerVillageUIUniqueStateListener() {
			RemoveComponent(UIComponentsLookup.StrangerVillageUIUniqueStateListener);
		}

		/// <summary>
		/// Separate from the StrangerVillageUI listener above. Each has its own index and listener
		/// interface, so both can sit on one entity, and reading either throws when that one is
		/// absent.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StrangerVillageUniqueStateListenerComponent strangerVillageUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StrangerVillageUniqueStateListenerComponent)GetComponent(UIComponentsLookup.StrangerVillageUniqueStateListener); } }
		/// <summary>
		/// Use this before reading strangerVillageUniqueStateListener.
		/// </summary>
		public bool hasStrangerVillageUniqueStateListener { get { return HasComponent(UIComponentsLookup.StrangerVillageUniqueStateListener); } }

		/// <summary>
		/// Stores only the callback. As with the other unique listeners, there is no id to set.
		/// </summary>
		public void AddStrangerVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerVillageUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerVillageUniqueStateListener;
			var component = (StrangerVillageUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerVillageUniqueStateListenerComponent));
			component.listener = newListener;
			// Throws if a listener of this kind is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Works whether or not a listener is attached. Reactive code sees a replaced event in the
		/// first case and an added event in the second.
		/// </summary>
		public void ReplaceStrangerVillageUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IStrangerVillageUniqueStateListener newListener) {
			var index = UIComponentsLookup.StrangerVillageUniqueStateListener;
			var component = (StrangerVillageUniqueStateListenerComponent)CreateComponent(index, typeof(StrangerVillageUniqueStateListenerComponent));
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when no such listener is attached.
		/// </summary>
		public void RemoveStrangerVillageUniqueStateListener() {
			RemoveComponent(UIComponentsLookup.StrangerVillageUniqueStateListener);
		}

		/// <summary>
		/// Reading this without a prior has-check throws.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.StunnedStateListenerComponent stunnedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.StunnedStateListenerComponent)GetComponent(UIComponentsLookup.StunnedStateListener); } }
		/// <summary>
		/// Presence test for the stun listener. It never throws.
		/// </summary>
		public bool hasStunnedStateListener { get { return HasComponent(UIComponentsLookup.StunnedStateListener); } }

		/// <summary>
		/// Watches the stun state of a core entity, following the same steps as the stone listener,
		/// with both fields set before attaching.
		/// </summary>
		public void AddStunnedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStunnedStateListener newListener) {
			var index = UIComponentsLookup.StunnedStateListener;
			var component = (StunnedStateListenerComponent)CreateComponent(index, typeof(StunnedStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a stun listener is already attached. Call ReplaceStunnedStateListener to
			// change the target or callback.
			AddComponent(index, component);
		}

		/// <summary>
		/// Replacing swaps the whole component, so after this call the old target id is gone from
		/// the entity together with the old listener.
		/// </summary>
		public void ReplaceStunnedStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IStunnedStateListener newListener) {
			var index = UIComponentsLookup.StunnedStateListener;
			var component = (StunnedStateListenerComponent)CreateComponent(index, typeof(StunnedStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when no stun listener is attached.
		/// </summary>
		public void RemoveStunnedStateListener() {
			RemoveComponent(UIComponentsLookup.StunnedStateListener);
		}

		/// <summary>
		/// The SurvivorAvailable listeners target a MetaEntityId, while the stone, storage, stun,
		/// move-in-spot and crafting listeners target a CoreEntityId. Passing an id from the wrong
		/// context will not compile.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableConfigStateListenerComponent survivorAvailableConfigStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableConfigStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorAvailableConfigStateListener); } }
		/// <summary>
		/// Check this before reading survivorAvailableConfigStateListener.
		/// </summary>
		public bool hasSurvivorAvailableConfigStateListener { get { return HasComponent(UIComponentsLookup.SurvivorAvailableConfigStateListener); } }

		/// <summary>
		/// The MetaEntityId target is stored as given, with no check that such an entity exists.
		/// </summary>
		public void AddSurvivorAvailableConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableConfigStateListener;
			var component = (SurvivorAvailableConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a listener of this kind is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Always installs a new instance, so both the target and the listener change together.
		/// </summary>
		public void ReplaceSurvivorAvailableConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableConfigStateListener;
			var component = (SurvivorAvailableConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorAvailableConfigStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorAvailableConfigStateListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorAvailableMaxExperienceConfigStateListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableMaxExperienceConfigStateListenerComponent survivorAvailableMaxExperienceConfigStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableMaxExperienceConfigStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorAvailableMaxExperienceConfigStateListener); } }
		public bool hasSurvivorAvailableMaxExperienceConfigStateListener { get { return HasComponent(UIComponentsLookup.SurvivorAvailableMaxExperienceConfigStateListener); } }

		/// <summary>
		/// Same shape as the config listener: a MetaEntityId target and a callback, both reassigned
		/// because the instance may be reused.
		/// </summary>
		public void AddSurvivorAvailableMaxExperienceConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableMaxExperienceConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableMaxExperienceConfigStateListener;
			var component = (SurvivorAvailableMaxExperienceConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableMaxExperienceConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if this listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Accepts either state. It fires an added event when the slot was empty and a replaced
		/// event otherwise.
		/// </summary>
		public void ReplaceSurvivorAvailableMaxExperienceConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableMaxExperienceConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableMaxExperienceConfigStateListener;
			var component = (SurvivorAvailableMaxExperienceConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableMaxExperienceConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorAvailableMaxExperienceConfigStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorAvailableMaxExperienceConfigStateListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorAvailableMaxLevelConfigStateListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableMaxLevelConfigStateListenerComponent survivorAvailableMaxLevelConfigStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorAvailableMaxLevelConfigStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorAvailableMaxLevelConfigStateListener); } }
		public bool hasSurvivorAvailableMaxLevelConfigStateListener { get { return HasComponent(UIComponentsLookup.SurvivorAvailableMaxLevelConfigStateListener); } }

		/// <summary>
		/// Watches a meta entity, like the max-experience listener, but on its own index, so the
		/// two never displace each other.
		/// </summary>
		public void AddSurvivorAvailableMaxLevelConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableMaxLevelConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableMaxLevelConfigStateListener;
			var component = (SurvivorAvailableMaxLevelConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableMaxLevelConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// A fresh component replaces any attached one. The old target does not survive the call.
		/// </summary>
		public void ReplaceSurvivorAvailableMaxLevelConfigStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorAvailableMaxLevelConfigStateListener newListener) {
			var index = UIComponentsLookup.SurvivorAvailableMaxLevelConfigStateListener;
			var component = (SurvivorAvailableMaxLevelConfigStateListenerComponent)CreateComponent(index, typeof(SurvivorAvailableMaxLevelConfigStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorAvailableMaxLevelConfigStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorAvailableMaxLevelConfigStateListener);
		}

		/// <summary>
		/// The EventListener stores only a listener, while the StateListener at 727 also stores a
		/// target entity. The two are separate components on separate indices and can coexist on
		/// one entity.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBalanceValuesEventListenerComponent survivorBalanceValuesEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBalanceValuesEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorBalanceValuesEventListener); } }
		/// <summary>
		/// Presence test for the event listener only. It says nothing about the state listener on
		/// the other index.
		/// </summary>
		public bool hasSurvivorBalanceValuesEventListener { get { return HasComponent(UIComponentsLookup.SurvivorBalanceValuesEventListener); } }

		/// <summary>
		/// Stores just the callback. A null listener is stored as null.
		/// </summary>
		public void AddSurvivorBalanceValuesEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorBalanceValuesEventListener newListener) {
			var index = UIComponentsLookup.SurvivorBalanceValuesEventListener;
			var component = (SurvivorBalanceValuesEventListenerComponent)CreateComponent(index, typeof(SurvivorBalanceValuesEventListenerComponent));
			component.listener = newListener;
			// Throws if an event listener of this kind is already attached, even when only the
			// state listener is present it does not throw, since that is a different slot.
			AddComponent(index, component);
		}

		/// <summary>
		/// Swaps the callback in one step, firing a replaced event if one was attached and an added
		/// event if not.
		/// </summary>
		public void ReplaceSurvivorBalanceValuesEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorBalanceValuesEventListener newListener) {
			var index = UIComponentsLookup.SurvivorBalanceValuesEventListener;
			var component = (SurvivorBalanceValuesEventListenerComponent)CreateComponent(index, typeof(SurvivorBalanceValuesEventListenerComponent));
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when no event listener is attached. The state listener, if any, is untouched.
		/// </summary>
		public void RemoveSurvivorBalanceValuesEventListener() {
			RemoveComponent(UIComponentsLookup.SurvivorBalanceValuesEventListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorBalanceValuesStateListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBalanceValuesStateListenerComponent survivorBalanceValuesStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBalanceValuesStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorBalanceValuesStateListener); } }
		public bool hasSurvivorBalanceValuesStateListener { get { return HasComponent(UIComponentsLookup.SurvivorBalanceValuesStateListener); } }

		/// <summary>
		/// Watches the balance values of a meta entity. Both fields are set before attaching
		/// because the instance may be reused.
		/// </summary>
		public void AddSurvivorBalanceValuesStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBalanceValuesStateListener newListener) {
			var index = UIComponentsLookup.SurvivorBalanceValuesStateListener;
			var component = (SurvivorBalanceValuesStateListenerComponent)CreateComponent(index, typeof(SurvivorBalanceValuesStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a state listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Both the target id and the callback are replaced together in one new component.
		/// </summary>
		public void ReplaceSurvivorBalanceValuesStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBalanceValuesStateListener newListener) {
			var index = UIComponentsLookup.SurvivorBalanceValuesStateListener;
			var component = (SurvivorBalanceValuesStateListenerComponent)CreateComponent(index, typeof(SurvivorBalanceValuesStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached. The event listener is not affected.
		/// </summary>
		public void RemoveSurvivorBalanceValuesStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorBalanceValuesStateListener);
		}

		/// <summary>
		/// Reading this without hasSurvivorBeingDraggedInfo being true throws.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoComponent survivorBeingDraggedInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoComponent)GetComponent(UIComponentsLookup.SurvivorBeingDraggedInfo); } }
		/// <summary>
		/// Check this before reading survivorBeingDraggedInfo, and before choosing between Add and
		/// Replace.
		/// </summary>
		public bool hasSurvivorBeingDraggedInfo { get { return HasComponent(UIComponentsLookup.SurvivorBeingDraggedInfo); } }

		/// <summary>
		/// Records which survivor is being dragged, given as a SurvivorId, and the integer touch id
		/// of the pointer.
		/// </summary>
		public void AddSurvivorBeingDraggedInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, int newTouchId) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfo;
			// The touch id is kept beside the survivor id, so a drag can be matched to the pointer
			// that began it. Both fields are set on every call because the instance may come from
			// the pool.
			var component = (SurvivorBeingDraggedInfoComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoComponent));
			// The touch id is stored unchecked, so any integer, including zero or a negative
			// value, is kept as passed.
			component.survivorId = newSurvivorId;
			component.touchId = newTouchId;
			// Adding a second drag record while one exists throws. Replace switches the dragged
			// survivor or the touch in place.
			AddComponent(index, component);
		}

		/// <summary>
		/// Keeps the drag record in place while changing the survivor or the touch. Listeners see a
		/// replaced event rather than a removal followed by an addition.
		/// </summary>
		public void ReplaceSurvivorBeingDraggedInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, int newTouchId) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfo;
			var component = (SurvivorBeingDraggedInfoComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoComponent));
			component.survivorId = newSurvivorId;
			component.touchId = newTouchId;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when no drag is recorded. Call it only when hasSurvivorBeingDraggedInfo is true.
		/// </summary>
		public void RemoveSurvivorBeingDraggedInfo() {
			RemoveComponent(UIComponentsLookup.SurvivorBeingDraggedInfo);
		}

		/// <summary>
		/// A group-event listener stores no target, only the callback.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoGroupEventListenerComponent survivorBeingDraggedInfoGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoGroupEventListenerComponent)GetComponent(UIComponentsLookup.SurvivorBeingDraggedInfoGroupEventListener); } }
		/// <summary>
		/// Presence test for the group-event listener. It never throws.
		/// </summary>
		public bool hasSurvivorBeingDraggedInfoGroupEventListener { get { return HasComponent(UIComponentsLookup.SurvivorBeingDraggedInfoGroupEventListener); } }

		/// <summary>
		/// Attaches the group-event callback. A null listener is stored as given.
		/// </summary>
		public void AddSurvivorBeingDraggedInfoGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoGroupEventListener newListener) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoGroupEventListener;
			var component = (SurvivorBeingDraggedInfoGroupEventListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoGroupEventListenerComponent));
			component.listener = newListener;
			// Throws if this listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Installs a new instance holding the new callback. The old one is no longer referenced by
		/// this entity.
		/// </summary>
		public void ReplaceSurvivorBeingDraggedInfoGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoGroupEventListener newListener) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoGroupEventListener;
			var component = (SurvivorBeingDraggedInfoGroupEventListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoGroupEventListenerComponent));
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorBeingDraggedInfoGroupEventListener() {
			RemoveComponent(UIComponentsLookup.SurvivorBeingDraggedInfoGroupEventListener);
		}

		/// <summary>
		/// This listener targets a UIEntityId, not a Core or Meta id, so it watches another
		/// interface entity.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoStateListenerComponent survivorBeingDraggedInfoStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorBeingDraggedInfoStateListener); } }
		/// <summary>
		/// Check this before reading survivorBeingDraggedInfoStateListener.
		/// </summary>
		public bool hasSurvivorBeingDraggedInfoStateListener { get { return HasComponent(UIComponentsLookup.SurvivorBeingDraggedInfoStateListener); } }

		/// <summary>
		/// Stores a UIEntityId target and a callback. Both are set because the instance may carry
		/// values from an earlier use.
		/// </summary>
		public void AddSurvivorBeingDraggedInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoStateListener newListener) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoStateListener;
			var component = (SurvivorBeingDraggedInfoStateListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a state listener of this kind is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Both the target interface entity and the callback change together.
		/// </summary>
		public void ReplaceSurvivorBeingDraggedInfoStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoStateListener newListener) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoStateListener;
			var component = (SurvivorBeingDraggedInfoStateListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorBeingDraggedInfoStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorBeingDraggedInfoStateListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorBeingDraggedInfoTargetListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoTargetListenerComponent survivorBeingDraggedInfoTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorBeingDraggedInfoTargetListenerComponent)GetComponent(UIComponentsLookup.SurvivorBeingDraggedInfoTargetListener); } }
		public bool hasSurvivorBeingDraggedInfoTargetListener { get { return HasComponent(UIComponentsLookup.SurvivorBeingDraggedInfoTargetListener); } }

		/// <summary>
		/// Here the target is a SurvivorId rather than an entity id, so the listener follows one
		/// survivor whichever entity carries the drag info.
		/// </summary>
		public void AddSurvivorBeingDraggedInfoTargetListener(TalmeRa.SurvivalCity.SVShared.SurvivorId newTargetSurvivorId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoTargetListener newListener) {
			// The field set here is targetSurvivorId, not targetEntityId, unlike the other
			// targeted listeners in this set.
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoTargetListener;
			var component = (SurvivorBeingDraggedInfoTargetListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoTargetListenerComponent));
			component.targetSurvivorId = newTargetSurvivorId;
			component.listener = newListener;
			// Throws if this listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// A new component replaces the old, so switching to another survivor also replaces the
		/// callback.
		/// </summary>
		public void ReplaceSurvivorBeingDraggedInfoTargetListener(TalmeRa.SurvivalCity.SVShared.SurvivorId newTargetSurvivorId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorBeingDraggedInfoTargetListener newListener) {
			var index = UIComponentsLookup.SurvivorBeingDraggedInfoTargetListener;
			var component = (SurvivorBeingDraggedInfoTargetListenerComponent)CreateComponent(index, typeof(SurvivorBeingDraggedInfoTargetListenerComponent));
			component.targetSurvivorId = newTargetSurvivorId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorBeingDraggedInfoTargetListener() {
			RemoveComponent(UIComponentsLookup.SurvivorBeingDraggedInfoTargetListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorCanMoveInSpotStateListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorCanMoveInSpotStateListenerComponent survivorCanMoveInSpotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorCanMoveInSpotStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorCanMoveInSpotStateListener); } }
		/// <summary>
		/// Presence test. It never throws.
		/// </summary>
		public bool hasSurvivorCanMoveInSpotStateListener { get { return HasComponent(UIComponentsLookup.SurvivorCanMoveInSpotStateListener); } }

		/// <summary>
		/// Both fields are set on every call because a pooled instance may hold old values.
		/// </summary>
		public void AddSurvivorCanMoveInSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorCanMoveInSpotStateListener newListener) {
			// Watches a core entity, following the same steps as the stone and stun listeners.
			var index = UIComponentsLookup.SurvivorCanMoveInSpotStateListener;
			var component = (SurvivorCanMoveInSpotStateListenerComponent)CreateComponent(index, typeof(SurvivorCanMoveInSpotStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Accepts either state. The event fired is replaced or added depending on whether a
		/// listener was attached.
		/// </summary>
		public void ReplaceSurvivorCanMoveInSpotStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorCanMoveInSpotStateListener newListener) {
			var index = UIComponentsLookup.SurvivorCanMoveInSpotStateListener;
			var component = (SurvivorCanMoveInSpotStateListenerComponent)CreateComponent(index, typeof(SurvivorCanMoveInSpotStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorCanMoveInSpotStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorCanMoveInSpotStateListener);
		}

		/// <summary>
		/// Throws when absent. Check hasSurvivorCraftingStatStateListener first.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorCraftingStatStateListenerComponent survivorCraftingStatStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorCraftingStatStateListenerComponent)GetComponent(UIComponentsLookup.SurvivorCraftingStatStateListener); } }
		public bool hasSurvivorCraftingStatStateListener { get { return HasComponent(UIComponentsLookup.SurvivorCraftingStatStateListener); } }

		/// <summary>
		/// Stores a core entity target and a callback. Both are written before the component is
		/// attached.
		/// </summary>
		public void AddSurvivorCraftingStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorCraftingStatStateListener newListener) {
			var index = UIComponentsLookup.SurvivorCraftingStatStateListener;
			var component = (SurvivorCraftingStatStateListenerComponent)CreateComponent(index, typeof(SurvivorCraftingStatStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			// Throws if a crafting-stat listener is already attached.
			AddComponent(index, component);
		}

		/// <summary>
		/// Swaps target and callback together by installing a new component.
		/// </summary>
		public void ReplaceSurvivorCraftingStatStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.ISurvivorCraftingStatStateListener newListener) {
			var index = UIComponentsLookup.SurvivorCraftingStatStateListener;
			var component = (SurvivorCraftingStatStateListenerComponent)CreateComponent(index, typeof(SurvivorCraftingStatStateListenerComponent));
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Throws when nothing is attached.
		/// </summary>
		public void RemoveSurvivorCraftingStatStateListener() {
			RemoveComponent(UIComponentsLookup.SurvivorCraftingStatStateListener);
		}

		/// <summary>
		/// Reading this without hasSurvivorDetailsSelectedSurvivorBeforeLeft being true throws.
		/// </summary>
		public TalmeRa.SurvivalCity.Unity.UI.SurvivorDetailsSelectedSurvivorBeforeLeftComponent survivorDetailsSelectedSurvivorBeforeLeft { get { return (TalmeRa.SurvivalCity.Unity.UI.SurvivorDetailsSelectedSurvivorBeforeLeftComponent)GetComponent(UIComponentsLookup.SurvivorDetailsSelectedSurvivorBeforeLeft); } }
		/// <summary>
		/// Presence test. It never throws, and it guards the getter above, which throws when the
		/// component is absent.
		/// </summary>
		public bool hasSurvivorDetailsSelectedSurvivorBeforeLeft { get { return HasComponent(UIComponentsLookup.SurvivorDetailsSelectedSurvivorBeforeLeft); } }
	}
