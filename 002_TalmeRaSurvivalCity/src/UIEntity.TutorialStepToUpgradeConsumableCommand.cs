/*
 * Extends UIEntity with typed members that attach, swap and detach components at fixed indices
 * taken from UIComponentsLookup, most of them listener components, plus a few data and flag
 * components. Each data-carrying component takes the same path: the index is read from
 * UIComponentsLookup, CreateComponent supplies an instance for that index, the new values are
 * written onto that instance, and only then does AddComponent or ReplaceComponent attach it to the
 * entity. Getters cast whatever GetComponent returns at the index, and the matching has-properties
 * wrap HasComponent so callers can check before reading. Flag components are toggled through bool
 * properties that add or remove one held instance instead. Add needs the component to be absent,
 * Remove needs it present, and Replace works either way.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entitas.Entity {

	/// <summary>
	/// Attaches a tutorial-step listener. Entitas's AddComponent throws if the entity already has a
	/// component at this index, so use the Replace variant when one may already be present.
	/// </summary>
	public void AddTutorialStepUniqueStateListener(ITutorialStepUniqueStateListener newListener) {
		// The index is read once and reused for both creation and attachment, so the created
		// instance always matches the slot it is stored in.
		var index = UIComponentsLookup.TutorialStepUniqueStateListener;
		// CreateComponent hands back an instance for this index that may be reused from a pool, so
		// every field must be assigned here rather than assumed to hold defaults.
		var component = CreateComponent<TutorialStepUniqueStateListenerComponent>(index);
		component.listener = newListener;
		// The listener is written before attaching because AddComponent raises the entity's
		// component-added event, and observers reading the component at that moment must already
		// see the new listener.
		AddComponent(index, component);
	}

	/// <summary>
	/// Works whether or not the component is present: Entitas's ReplaceComponent adds it when
	/// absent and swaps out the old instance when present, raising a replaced event that carries
	/// both.
	/// </summary>
	public void ReplaceTutorialStepUniqueStateListener(ITutorialStepUniqueStateListener newListener) {
		var index = UIComponentsLookup.TutorialStepUniqueStateListener;
		var component = CreateComponent<TutorialStepUniqueStateListenerComponent>(index);
		component.listener = newListener;
		// A fresh instance is passed instead of editing the attached one in place, so observers
		// get a real change event rather than a silent field update.
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Entitas's RemoveComponent throws when the component is absent; callers that are unsure
	/// should check first.
	/// </summary>
	public void RemoveTutorialStepUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.TutorialStepUniqueStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// The cast is to TutorialUniqueStateListenerComponent; Entitas's GetComponent throws when
	/// nothing is stored at the index, so test hasTutorialUniqueStateListener before reading.
	/// </summary>
	public TutorialUniqueStateListenerComponent tutorialUniqueStateListener { get { return (TutorialUniqueStateListenerComponent)GetComponent(UIComponentsLookup.TutorialUniqueStateListener); } }
	/// <summary>
	/// This is the check to run before the getter above, or before Add and Remove, each of which
	/// throws in the wrong state.
	/// </summary>
	public bool hasTutorialUniqueStateListener { get { return HasComponent(UIComponentsLookup.TutorialUniqueStateListener); } }

	/// <summary>
	/// Only the listener reference is stored; the component has no target id, unlike the state
	/// listeners further down that carry one.
	/// </summary>
	public void AddTutorialUniqueStateListener(ITutorialUniqueStateListener newListener) {
		var index = UIComponentsLookup.TutorialUniqueStateListener;
		var component = CreateComponent<TutorialUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Calling this twice with the same listener still creates and attaches a new instance each
	/// time, so the replaced event fires on every call.
	/// </summary>
	public void ReplaceTutorialUniqueStateListener(ITutorialUniqueStateListener newListener) {
		var index = UIComponentsLookup.TutorialUniqueStateListener;
		var component = CreateComponent<TutorialUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Detaches the listener component; after this, hasTutorialUniqueStateListener reads false and
	/// the getter throws.
	/// </summary>
	public void RemoveTutorialUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.TutorialUniqueStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Reads the listener component for consumable-unequip command groups; the same has-check rule
	/// as the other getters applies.
	/// </summary>
	public UnequipConsumableFromSlotCommandGroupEventListenerComponent unequipConsumableFromSlotCommandGroupEventListener { get { return (UnequipConsumableFromSlotCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UnequipConsumableFromSlotCommandGroupEventListener); } }
	public bool hasUnequipConsumableFromSlotCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UnequipConsumableFromSlotCommandGroupEventListener); } }

	/// <summary>
	/// Follows the shared create, assign, attach order; throws if the entity already holds this
	/// listener.
	/// </summary>
	public void AddUnequipConsumableFromSlotCommandGroupEventListener(IUnequipConsumableFromSlotCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UnequipConsumableFromSlotCommandGroupEventListener;
		var component = CreateComponent<UnequipConsumableFromSlotCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Use when rebinding to a different listener object; the previous component instance is
	/// swapped out rather than edited.
	/// </summary>
	public void ReplaceUnequipConsumableFromSlotCommandGroupEventListener(IUnequipConsumableFromSlotCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UnequipConsumableFromSlotCommandGroupEventListener;
		var component = CreateComponent<UnequipConsumableFromSlotCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnequipConsumableFromSlotCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.UnequipConsumableFromSlotCommandGroupEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the weapon-unequip backend command-group listener, read through a cast at its
	/// lookup index.
	/// </summary>
	public UnequipWeaponBackendCommandGroupEventListenerComponent unequipWeaponBackendCommandGroupEventListener { get { return (UnequipWeaponBackendCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UnequipWeaponBackendCommandGroupEventListener); } }
	public bool hasUnequipWeaponBackendCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UnequipWeaponBackendCommandGroupEventListener); } }

	/// <summary>
	/// Stores only the listener; attaching fails if one is already on the entity.
	/// </summary>
	public void AddUnequipWeaponBackendCommandGroupEventListener(IUnequipWeaponBackendCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UnequipWeaponBackendCommandGroupEventListener;
		var component = CreateComponent<UnequipWeaponBackendCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnequipWeaponBackendCommandGroupEventListener(IUnequipWeaponBackendCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UnequipWeaponBackendCommandGroupEventListener;
		var component = CreateComponent<UnequipWeaponBackendCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnequipWeaponBackendCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.UnequipWeaponBackendCommandGroupEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter and has-check for the unit group event listener, following the same cast and
	/// HasComponent pattern as the blocks above.
	/// </summary>
	public UnitGroupEventListenerComponent unitGroupEventListener { get { return (UnitGroupEventListenerComponent)GetComponent(UIComponentsLookup.UnitGroupEventListener); } }
	public bool hasUnitGroupEventListener { get { return HasComponent(UIComponentsLookup.UnitGroupEventListener); } }

	/// <summary>
	/// The unit group listener is attached with just a listener reference and no target id.
	/// </summary>
	public void AddUnitGroupEventListener(IUnitGroupEventListener newListener) {
		var index = UIComponentsLookup.UnitGroupEventListener;
		var component = CreateComponent<UnitGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnitGroupEventListener(IUnitGroupEventListener newListener) {
		var index = UIComponentsLookup.UnitGroupEventListener;
		var component = CreateComponent<UnitGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnitGroupEventListener() {
		RemoveComponent(UIComponentsLookup.UnitGroupEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Unlike the listener blocks, this component holds data: a MetaEntityId naming the survivor
	/// information to show.
	/// </summary>
	public UnlockedSurvivorInfoComponent unlockedSurvivorInfo { get { return (UnlockedSurvivorInfoComponent)GetComponent(UIComponentsLookup.UnlockedSurvivorInfo); } }
	public bool hasUnlockedSurvivorInfo { get { return HasComponent(UIComponentsLookup.UnlockedSurvivorInfo); } }

	/// <summary>
	/// For example, AddUnlockedSurvivorInfo(id) on an entity without the component stores id; a
	/// second Add on the same entity throws, so switching to another survivor goes through Replace.
	/// </summary>
	public void AddUnlockedSurvivorInfo(MetaEntityId newMetaEntityId) {
		var index = UIComponentsLookup.UnlockedSurvivorInfo;
		var component = CreateComponent<UnlockedSurvivorInfoComponent>(index);
		component.metaEntityId = newMetaEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replacing with a new MetaEntityId swaps the stored instance, so code holding the old
	/// component reference keeps the old id while the getter returns the new one.
	/// </summary>
	public void ReplaceUnlockedSurvivorInfo(MetaEntityId newMetaEntityId) {
		var index = UIComponentsLookup.UnlockedSurvivorInfo;
		var component = CreateComponent<UnlockedSurvivorInfoComponent>(index);
		component.metaEntityId = newMetaEntityId;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorInfo() {
		RemoveComponent(UIComponentsLookup.UnlockedSurvivorInfo);
	}
}

public partial class UIEntity {
	/// <summary>
	/// This listener pairs a target entity id of type UIEntityId with the listener, so it records
	/// which UI entity's survivor information it is bound to.
	/// </summary>
	public UnlockedSurvivorInfoStateListenerComponent unlockedSurvivorInfoStateListener { get { return (UnlockedSurvivorInfoStateListenerComponent)GetComponent(UIComponentsLookup.UnlockedSurvivorInfoStateListener); } }
	public bool hasUnlockedSurvivorInfoStateListener { get { return HasComponent(UIComponentsLookup.UnlockedSurvivorInfoStateListener); } }

	/// <summary>
	/// Both fields are written before AddComponent so the added event never exposes a component
	/// with one field still stale from pooling.
	/// </summary>
	public void AddUnlockedSurvivorInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorInfoStateListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorInfoStateListener;
		var component = CreateComponent<UnlockedSurvivorInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Changing either the target or the listener means replacing the whole component, since both
	/// are set together here.
	/// </summary>
	public void ReplaceUnlockedSurvivorInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorInfoStateListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorInfoStateListener;
		var component = CreateComponent<UnlockedSurvivorInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorInfoStateListener() {
		RemoveComponent(UIComponentsLookup.UnlockedSurvivorInfoStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// A flag with no data: the getter returns whether the component is present at its index.
	/// </summary>
	public bool isUnlockedSurvivorRewardInfo {
		get { return HasComponent(UIComponentsLookup.UnlockedSurvivorRewardInfo); }
		set {
			// The comparison keeps Add from running when the flag is already set and Remove from
			// running when it is already clear, either of which would throw in Entitas; repeated
			// assignments are therefore harmless.
			if (value != isUnlockedSurvivorRewardInfo) {
				if (value) {
					// Attaches the instance held in unlockedSurvivorRewardInfoComponent instead of
					// calling CreateComponent, because the setter has no values to write onto it.
					AddComponent(UIComponentsLookup.UnlockedSurvivorRewardInfo, unlockedSurvivorRewardInfoComponent);
				} else {
					// Reached only when the flag was set, so RemoveComponent finds the component
					// it removes.
					RemoveComponent(UIComponentsLookup.UnlockedSurvivorRewardInfo);
				}
			}
		}
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the event listener tied to the unlocked-survivor reward flag; it holds only a
	/// listener.
	/// </summary>
	public UnlockedSurvivorRewardInfoEventListenerComponent unlockedSurvivorRewardInfoEventListener { get { return (UnlockedSurvivorRewardInfoEventListenerComponent)GetComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoEventListener); } }
	public bool hasUnlockedSurvivorRewardInfoEventListener { get { return HasComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoEventListener); } }

	/// <summary>
	/// Attaches that listener with the same create, assign, attach order; fails if already present.
	/// </summary>
	public void AddUnlockedSurvivorRewardInfoEventListener(IUnlockedSurvivorRewardInfoEventListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorRewardInfoEventListener;
		var component = CreateComponent<UnlockedSurvivorRewardInfoEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockedSurvivorRewardInfoEventListener(IUnlockedSurvivorRewardInfoEventListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorRewardInfoEventListener;
		var component = CreateComponent<UnlockedSurvivorRewardInfoEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorRewardInfoEventListener() {
		RemoveComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// State listener for reward information, again bound to a UIEntityId target plus a listener.
	/// </summary>
	public UnlockedSurvivorRewardInfoStateListenerComponent unlockedSurvivorRewardInfoStateListener { get { return (UnlockedSurvivorRewardInfoStateListenerComponent)GetComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoStateListener); } }
	public bool hasUnlockedSurvivorRewardInfoStateListener { get { return HasComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoStateListener); } }

	/// <summary>
	/// Sets the target id and the listener together before attaching, as in the survivor-info state
	/// listener above.
	/// </summary>
	public void AddUnlockedSurvivorRewardInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorRewardInfoStateListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorRewardInfoStateListener;
		var component = CreateComponent<UnlockedSurvivorRewardInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replace is the way to retarget this listener to another UI entity without a separate remove
	/// step.
	/// </summary>
	public void ReplaceUnlockedSurvivorRewardInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorRewardInfoStateListener newListener) {
		var index = UIComponentsLookup.UnlockedSurvivorRewardInfoStateListener;
		var component = CreateComponent<UnlockedSurvivorRewardInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorRewardInfoStateListener() {
		RemoveComponent(UIComponentsLookup.UnlockedSurvivorRewardInfoStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Holds a CoreEntityId for the survivor being unlocked, a different id type from the
	/// MetaEntityId used by the unlocked-survivor info above.
	/// </summary>
	public UnlockNewSurvivorInfoComponent unlockNewSurvivorInfo { get { return (UnlockNewSurvivorInfoComponent)GetComponent(UIComponentsLookup.UnlockNewSurvivorInfo); } }
	public bool hasUnlockNewSurvivorInfo { get { return HasComponent(UIComponentsLookup.UnlockNewSurvivorInfo); } }

	/// <summary>
	/// Throws if the entity already carries this info; Replace updates the survivor id instead.
	/// </summary>
	public void AddUnlockNewSurvivorInfo(CoreEntityId newSurvivorEntityId) {
		var index = UIComponentsLookup.UnlockNewSurvivorInfo;
		var component = CreateComponent<UnlockNewSurvivorInfoComponent>(index);
		component.survivorEntityId = newSurvivorEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// For example, replacing id A with id B leaves the has-check true and the getter returning B,
	/// and observers see a replaced event carrying both instances.
	/// </summary>
	public void ReplaceUnlockNewSurvivorInfo(CoreEntityId newSurvivorEntityId) {
		var index = UIComponentsLookup.UnlockNewSurvivorInfo;
		var component = CreateComponent<UnlockNewSurvivorInfoComponent>(index);
		component.survivorEntityId = newSurvivorEntityId;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockNewSurvivorInfo() {
		RemoveComponent(UIComponentsLookup.UnlockNewSurvivorInfo);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the unique-state listener of the unlock-new-survivor info; it holds only a
	/// listener.
	/// </summary>
	public UnlockNewSurvivorInfoUniqueStateListenerComponent unlockNewSurvivorInfoUniqueStateListener { get { return (UnlockNewSurvivorInfoUniqueStateListenerComponent)GetComponent(UIComponentsLookup.UnlockNewSurvivorInfoUniqueStateListener); } }
	public bool hasUnlockNewSurvivorInfoUniqueStateListener { get { return HasComponent(UIComponentsLookup.UnlockNewSurvivorInfoUniqueStateListener); } }

	/// <summary>
	/// The listener is set on the new instance before it is attached, so observers see it at once.
	/// </summary>
	public void AddUnlockNewSurvivorInfoUniqueStateListener(IUnlockNewSurvivorInfoUniqueStateListener newListener) {
		var index = UIComponentsLookup.UnlockNewSurvivorInfoUniqueStateListener;
		var component = CreateComponent<UnlockNewSurvivorInfoUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockNewSurvivorInfoUniqueStateListener(IUnlockNewSurvivorInfoUniqueStateListener newListener) {
		var index = UIComponentsLookup.UnlockNewSurvivorInfoUniqueStateListener;
		var component = CreateComponent<UnlockNewSurvivorInfoUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockNewSurvivorInfoUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.UnlockNewSurvivorInfoUniqueStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Flag marking the entity for the survivor reward UI; presence of the component is the whole
	/// state.
	/// </summary>
	public bool isUnlockSurvivorRewardUI {
		get { return HasComponent(UIComponentsLookup.UnlockSurvivorRewardUI); }
		set {
			// The same guard as the other flags: assigning true twice adds once, and assigning
			// false when clear does nothing.
			if (value != isUnlockSurvivorRewardUI) {
				if (value) {
					// Reuses the instance held in unlockSurvivorRewardUIComponent rather than
					// creating a new one.
					AddComponent(UIComponentsLookup.UnlockSurvivorRewardUI, unlockSurvivorRewardUIComponent);
				} else {
					RemoveComponent(UIComponentsLookup.UnlockSurvivorRewardUI);
				}
			}
		}
	}
}

public partial class UIEntity {
	/// <summary>
	/// Listener for the survivor reward UI's unique state, stored without a target id.
	/// </summary>
	public UnlockSurvivorRewardUIUniqueStateListenerComponent unlockSurvivorRewardUIUniqueStateListener { get { return (UnlockSurvivorRewardUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.UnlockSurvivorRewardUIUniqueStateListener); } }
	public bool hasUnlockSurvivorRewardUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.UnlockSurvivorRewardUIUniqueStateListener); } }

	/// <summary>
	/// Create, assign, attach; throws if this listener is already attached.
	/// </summary>
	public void AddUnlockSurvivorRewardUIUniqueStateListener(IUnlockSurvivorRewardUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.UnlockSurvivorRewardUIUniqueStateListener;
		var component = CreateComponent<UnlockSurvivorRewardUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockSurvivorRewardUIUniqueStateListener(IUnlockSurvivorRewardUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.UnlockSurvivorRewardUIUniqueStateListener;
		var component = CreateComponent<UnlockSurvivorRewardUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockSurvivorRewardUIUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.UnlockSurvivorRewardUIUniqueStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// This target listener is keyed by a MetaEntityId, unlike the UIEntityId and CoreEntityId
	/// targets elsewhere, so the id type must match the kind of entity it points to.
	/// </summary>
	public UnperishedVillageOwnedByPlayerTargetListenerComponent unperishedVillageOwnedByPlayerTargetListener { get { return (UnperishedVillageOwnedByPlayerTargetListenerComponent)GetComponent(UIComponentsLookup.UnperishedVillageOwnedByPlayerTargetListener); } }
	public bool hasUnperishedVillageOwnedByPlayerTargetListener { get { return HasComponent(UIComponentsLookup.UnperishedVillageOwnedByPlayerTargetListener); } }

	/// <summary>
	/// Writes the meta target id and the listener before attaching so both are valid when the added
	/// event fires.
	/// </summary>
	public void AddUnperishedVillageOwnedByPlayerTargetListener(MetaEntityId newTargetEntityId, IUnperishedVillageOwnedByPlayerTargetListener newListener) {
		var index = UIComponentsLookup.UnperishedVillageOwnedByPlayerTargetListener;
		var component = CreateComponent<UnperishedVillageOwnedByPlayerTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replacing rebinds both target and listener in one change event.
	/// </summary>
	public void ReplaceUnperishedVillageOwnedByPlayerTargetListener(MetaEntityId newTargetEntityId, IUnperishedVillageOwnedByPlayerTargetListener newListener) {
		var index = UIComponentsLookup.UnperishedVillageOwnedByPlayerTargetListener;
		var component = CreateComponent<UnperishedVillageOwnedByPlayerTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnperishedVillageOwnedByPlayerTargetListener() {
		RemoveComponent(UIComponentsLookup.UnperishedVillageOwnedByPlayerTargetListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the countdown-update command-group listener.
	/// </summary>
	public UpdatePlayerCountdownsCommandGroupEventListenerComponent updatePlayerCountdownsCommandGroupEventListener { get { return (UpdatePlayerCountdownsCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UpdatePlayerCountdownsCommandGroupEventListener); } }
	public bool hasUpdatePlayerCountdownsCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UpdatePlayerCountdownsCommandGroupEventListener); } }

	/// <summary>
	/// Attaches the countdown-update listener; pair with the response listener below if both
	/// request and response are needed.
	/// </summary>
	public void AddUpdatePlayerCountdownsCommandGroupEventListener(IUpdatePlayerCountdownsCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UpdatePlayerCountdownsCommandGroupEventListener;
		var component = CreateComponent<UpdatePlayerCountdownsCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpdatePlayerCountdownsCommandGroupEventListener(IUpdatePlayerCountdownsCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UpdatePlayerCountdownsCommandGroupEventListener;
		var component = CreateComponent<UpdatePlayerCountdownsCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpdatePlayerCountdownsCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.UpdatePlayerCountdownsCommandGroupEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the listener on countdown-update responses, a separate component index from the
	/// request listener above.
	/// </summary>
	public UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent updatePlayerCountdownsResponseCommandGroupEventListener { get { return (UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UpdatePlayerCountdownsResponseCommandGroupEventListener); } }
	public bool hasUpdatePlayerCountdownsResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UpdatePlayerCountdownsResponseCommandGroupEventListener); } }

	/// <summary>
	/// Stores the response listener; it can coexist with the request listener because each uses its
	/// own lookup index.
	/// </summary>
	public void AddUpdatePlayerCountdownsResponseCommandGroupEventListener(IUpdatePlayerCountdownsResponseCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UpdatePlayerCountdownsResponseCommandGroupEventListener;
		var component = CreateComponent<UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpdatePlayerCountdownsResponseCommandGroupEventListener(IUpdatePlayerCountdownsResponseCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.UpdatePlayerCountdownsResponseCommandGroupEventListener;
		var component = CreateComponent<UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpdatePlayerCountdownsResponseCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.UpdatePlayerCountdownsResponseCommandGroupEventListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// State listener bound to a CoreEntityId target, recording which core entity's upgradable
	/// state it watches.
	/// </summary>
	public UpgradableStateListenerComponent upgradableStateListener { get { return (UpgradableStateListenerComponent)GetComponent(UIComponentsLookup.UpgradableStateListener); } }
	public bool hasUpgradableStateListener { get { return HasComponent(UIComponentsLookup.UpgradableStateListener); } }

	/// <summary>
	/// Target id and listener are written together before AddComponent.
	/// </summary>
	public void AddUpgradableStateListener(CoreEntityId newTargetEntityId, IUpgradableStateListener newListener) {
		var index = UIComponentsLookup.UpgradableStateListener;
		var component = CreateComponent<UpgradableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Use to point the listener at a different core entity; both fields are overwritten on the new
	/// instance.
	/// </summary>
	public void ReplaceUpgradableStateListener(CoreEntityId newTargetEntityId, IUpgradableStateListener newListener) {
		var index = UIComponentsLookup.UpgradableStateListener;
		var component = CreateComponent<UpgradableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradableStateListener() {
		RemoveComponent(UIComponentsLookup.UpgradableStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Data component holding three values for a building upgrade: the building id, its template
	/// id, and whether the build is instant.
	/// </summary>
	public UpgradeBuildingInfoComponent upgradeBuildingInfo { get { return (UpgradeBuildingInfoComponent)GetComponent(UIComponentsLookup.UpgradeBuildingInfo); } }
	public bool hasUpgradeBuildingInfo { get { return HasComponent(UIComponentsLookup.UpgradeBuildingInfo); } }

	/// <summary>
	/// All three fields are assigned before attaching, because a pooled instance might otherwise
	/// keep values from an earlier use.
	/// </summary>
	public void AddUpgradeBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId, bool newIsInstantBuilding) {
		var index = UIComponentsLookup.UpgradeBuildingInfo;
		var component = CreateComponent<UpgradeBuildingInfoComponent>(index);
		component.buildingId = newBuildingId;
		component.templateId = newTemplateId;
		component.isInstantBuilding = newIsInstantBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replacing takes all three values again; there is no way here to change one field alone, so
	/// callers pass the unchanged ones back in.
	/// </summary>
	public void ReplaceUpgradeBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId, bool newIsInstantBuilding) {
		var index = UIComponentsLookup.UpgradeBuildingInfo;
		var component = CreateComponent<UpgradeBuildingInfoComponent>(index);
		component.buildingId = newBuildingId;
		component.templateId = newTemplateId;
		component.isInstantBuilding = newIsInstantBuilding;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradeBuildingInfo() {
		RemoveComponent(UIComponentsLookup.UpgradeBuildingInfo);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Flag marking the upgrade-building UI; reading it checks for the component's presence.
	/// </summary>
	public bool isUpgradeBuildingUI {
		get { return HasComponent(UIComponentsLookup.UpgradeBuildingUI); }
		set {
			// Guarded like the other flags, so only a real change from false to true or true to
			// false touches the entity.
			if (value != isUpgradeBuildingUI) {
				if (value) {
					// Attaches the single held upgradeBuildingUIComponent instance.
					AddComponent(UIComponentsLookup.UpgradeBuildingUI, upgradeBuildingUIComponent);
				} else {
					RemoveComponent(UIComponentsLookup.UpgradeBuildingUI);
				}
			}
		}
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the unique-state listener of the upgrade-building UI.
	/// </summary>
	public UpgradeBuildingUIUniqueStateListenerComponent upgradeBuildingUIUniqueStateListener { get { return (UpgradeBuildingUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.UpgradeBuildingUIUniqueStateListener); } }
	public bool hasUpgradeBuildingUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.UpgradeBuildingUIUniqueStateListener); } }

	/// <summary>
	/// Stores only the listener; attaching throws if already present.
	/// </summary>
	public void AddUpgradeBuildingUIUniqueStateListener(IUpgradeBuildingUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.UpgradeBuildingUIUniqueStateListener;
		var component = CreateComponent<UpgradeBuildingUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpgradeBuildingUIUniqueStateListener(IUpgradeBuildingUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.UpgradeBuildingUIUniqueStateListener;
		var component = CreateComponent<UpgradeBuildingUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradeBuildingUIUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.UpgradeBuildingUIUniqueStateListener);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Getter for the consumable-upgrade command-group listener, cast from the component at its
	/// lookup index; check the has-property first.
	/// </summary>
	public UpgradeConsumableCommandGroupEventListenerComponent upgradeConsumableCommandGroupEventListener { get { return (UpgradeConsumableCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UpgradeConsumableCommandGroupEventListener); } }
	/// <summary>
	/// Reports whether that listener component is attached, wrapping HasComponent at the same
	/// index.
	/// </summary>
	public bool hasUpgradeConsumableCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UpgradeConsumableCommandGroupEventListener); } }
}
