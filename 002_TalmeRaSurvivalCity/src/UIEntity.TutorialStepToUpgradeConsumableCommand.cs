using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entitas.Entity {

	public void AddTutorialStepUniqueStateListener(ITutorialStepUniqueStateListener newListener) {
		var index = 832;
		// CreateComponent may hand back a pooled instance that was used before, so every field
		// must be assigned before the component is attached. Any field this method does not set
		// would keep a value from an earlier entity.
		var component = CreateComponent<TutorialStepUniqueStateListenerComponent>(index);
		component.listener = newListener;
		// AddComponent throws if index 832 is already filled. Call
		// ReplaceTutorialStepUniqueStateListener when a listener may already be attached.
		AddComponent(index, component);
	}

	public void ReplaceTutorialStepUniqueStateListener(ITutorialStepUniqueStateListener newListener) {
		var index = 832;
		var component = CreateComponent<TutorialStepUniqueStateListenerComponent>(index);
		component.listener = newListener;
		// ReplaceComponent also attaches when the slot is empty, so this works whether or not a
		// listener is present. The previous instance is returned to its pool, so no one should
		// keep a reference to it.
		ReplaceComponent(index, component);
	}

	public void RemoveTutorialStepUniqueStateListener() {
		// Entitas throws if nothing is at index 832. Check first where the listener may be absent.
		RemoveComponent(832);
	}
}

public partial class UIEntity {
	/// <summary>
	/// GetComponent throws when index 833 is empty, so check hasTutorialUniqueStateListener before
	/// reading this.
	/// </summary>
	public TutorialUniqueStateListenerComponent tutorialUniqueStateListener { get { return (TutorialUniqueStateListenerComponent)GetComponent(833); } }
	public bool hasTutorialUniqueStateListener { get { return HasComponent(833); } }

	public void AddTutorialUniqueStateListener(ITutorialUniqueStateListener newListener) {
		var index = 833;
		var component = CreateComponent<TutorialUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceTutorialUniqueStateListener(ITutorialUniqueStateListener newListener) {
		var index = 833;
		var component = CreateComponent<TutorialUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveTutorialUniqueStateListener() {
		RemoveComponent(833);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Reading this without a component at index 834 throws, so test
	/// hasUnequipConsumableFromSlotCommandGroupEventListener first.
	/// </summary>
	public UnequipConsumableFromSlotCommandGroupEventListenerComponent unequipConsumableFromSlotCommandGroupEventListener { get { return (UnequipConsumableFromSlotCommandGroupEventListenerComponent)GetComponent(834); } }
	public bool hasUnequipConsumableFromSlotCommandGroupEventListener { get { return HasComponent(834); } }

	public void AddUnequipConsumableFromSlotCommandGroupEventListener(IUnequipConsumableFromSlotCommandGroupEventListener newListener) {
		var index = 834;
		var component = CreateComponent<UnequipConsumableFromSlotCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnequipConsumableFromSlotCommandGroupEventListener(IUnequipConsumableFromSlotCommandGroupEventListener newListener) {
		var index = 834;
		var component = CreateComponent<UnequipConsumableFromSlotCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnequipConsumableFromSlotCommandGroupEventListener() {
		RemoveComponent(834);
	}
}

public partial class UIEntity {
	public UnequipWeaponBackendCommandGroupEventListenerComponent unequipWeaponBackendCommandGroupEventListener { get { return (UnequipWeaponBackendCommandGroupEventListenerComponent)GetComponent(835); } }
	public bool hasUnequipWeaponBackendCommandGroupEventListener { get { return HasComponent(835); } }

	public void AddUnequipWeaponBackendCommandGroupEventListener(IUnequipWeaponBackendCommandGroupEventListener newListener) {
		var index = 835;
		var component = CreateComponent<UnequipWeaponBackendCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnequipWeaponBackendCommandGroupEventListener(IUnequipWeaponBackendCommandGroupEventListener newListener) {
		var index = 835;
		var component = CreateComponent<UnequipWeaponBackendCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnequipWeaponBackendCommandGroupEventListener() {
		RemoveComponent(835);
	}
}

public partial class UIEntity {
	/// <summary>
	/// Index 836 must hold this component, otherwise GetComponent throws.
	/// </summary>
	public UnitGroupEventListenerComponent unitGroupEventListener { get { return (UnitGroupEventListenerComponent)GetComponent(836); } }
	public bool hasUnitGroupEventListener { get { return HasComponent(836); } }

	public void AddUnitGroupEventListener(IUnitGroupEventListener newListener) {
		var index = 836;
		var component = CreateComponent<UnitGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnitGroupEventListener(IUnitGroupEventListener newListener) {
		var index = 836;
		var component = CreateComponent<UnitGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnitGroupEventListener() {
		RemoveComponent(836);
	}
}

public partial class UIEntity {
	public UnlockedSurvivorInfoComponent unlockedSurvivorInfo { get { return (UnlockedSurvivorInfoComponent)GetComponent(837); } }
	public bool hasUnlockedSurvivorInfo { get { return HasComponent(837); } }

	/// <summary>
	/// The unlocked survivor is stored as a MetaEntityId; the entity is referenced by that id only.
	/// </summary>
	public void AddUnlockedSurvivorInfo(MetaEntityId newMetaEntityId) {
		var index = 837;
		var component = CreateComponent<UnlockedSurvivorInfoComponent>(index);
		component.metaEntityId = newMetaEntityId;
		AddComponent(index, component);
	}

	public void ReplaceUnlockedSurvivorInfo(MetaEntityId newMetaEntityId) {
		var index = 837;
		var component = CreateComponent<UnlockedSurvivorInfoComponent>(index);
		component.metaEntityId = newMetaEntityId;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorInfo() {
		RemoveComponent(837);
	}
}

public partial class UIEntity {
	public UnlockedSurvivorInfoStateListenerComponent unlockedSurvivorInfoStateListener { get { return (UnlockedSurvivorInfoStateListenerComponent)GetComponent(838); } }
	public bool hasUnlockedSurvivorInfoStateListener { get { return HasComponent(838); } }

	/// <summary>
	/// The target id records which UI entity this listener watches, and the listener itself sits at
	/// index 838 of this entity. The id and listener are always set together, so replacing one
	/// means supplying both.
	/// </summary>
	public void AddUnlockedSurvivorInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorInfoStateListener newListener) {
		var index = 838;
		var component = CreateComponent<UnlockedSurvivorInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockedSurvivorInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorInfoStateListener newListener) {
		var index = 838;
		var component = CreateComponent<UnlockedSurvivorInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorInfoStateListener() {
		RemoveComponent(838);
	}
}

public partial class UIEntity {
	public bool isUnlockedSurvivorRewardInfo {
		get { return HasComponent(839); }
		set {
			// Guarding on the current state matters because Entitas throws when a component is
			// added to an index that is already filled, or removed from one that is empty. With
			// this check, setting true twice or false twice does nothing instead of raising an
			// exception.
			if (value != isUnlockedSurvivorRewardInfo) {
				if (value) {
					// The flag has no fields, so the same instance is attached each time rather
					// than a new one from CreateComponent. Its presence at index 839 is the entire
					// state.
					AddComponent(839, unlockedSurvivorRewardInfoComponent);
				} else {
					RemoveComponent(839);
				}
			}
		}
	}
}

public partial class UIEntity {
	public UnlockedSurvivorRewardInfoEventListenerComponent unlockedSurvivorRewardInfoEventListener { get { return (UnlockedSurvivorRewardInfoEventListenerComponent)GetComponent(840); } }
	public bool hasUnlockedSurvivorRewardInfoEventListener { get { return HasComponent(840); } }

	public void AddUnlockedSurvivorRewardInfoEventListener(IUnlockedSurvivorRewardInfoEventListener newListener) {
		var index = 840;
		var component = CreateComponent<UnlockedSurvivorRewardInfoEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockedSurvivorRewardInfoEventListener(IUnlockedSurvivorRewardInfoEventListener newListener) {
		var index = 840;
		var component = CreateComponent<UnlockedSurvivorRewardInfoEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorRewardInfoEventListener() {
		RemoveComponent(840);
	}
}

public partial class UIEntity {
	public UnlockedSurvivorRewardInfoStateListenerComponent unlockedSurvivorRewardInfoStateListener { get { return (UnlockedSurvivorRewardInfoStateListenerComponent)GetComponent(841); } }
	public bool hasUnlockedSurvivorRewardInfoStateListener { get { return HasComponent(841); } }

	/// <summary>
	/// The target id and listener are assigned before the add, so anything reacting to index 841
	/// sees both set.
	/// </summary>
	public void AddUnlockedSurvivorRewardInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorRewardInfoStateListener newListener) {
		var index = 841;
		var component = CreateComponent<UnlockedSurvivorRewardInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockedSurvivorRewardInfoStateListener(UIEntityId newTargetEntityId, IUnlockedSurvivorRewardInfoStateListener newListener) {
		var index = 841;
		var component = CreateComponent<UnlockedSurvivorRewardInfoStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockedSurvivorRewardInfoStateListener() {
		RemoveComponent(841);
	}
}

public partial class UIEntity {
	public UnlockNewSurvivorInfoComponent unlockNewSurvivorInfo { get { return (UnlockNewSurvivorInfoComponent)GetComponent(842); } }
	public bool hasUnlockNewSurvivorInfo { get { return HasComponent(842); } }

	/// <summary>
	/// The survivor is stored as a CoreEntityId, so it is looked up by that id rather than held as
	/// an entity reference.
	/// </summary>
	public void AddUnlockNewSurvivorInfo(CoreEntityId newSurvivorEntityId) {
		var index = 842;
		var component = CreateComponent<UnlockNewSurvivorInfoComponent>(index);
		component.survivorEntityId = newSurvivorEntityId;
		AddComponent(index, component);
	}

	public void ReplaceUnlockNewSurvivorInfo(CoreEntityId newSurvivorEntityId) {
		var index = 842;
		var component = CreateComponent<UnlockNewSurvivorInfoComponent>(index);
		component.survivorEntityId = newSurvivorEntityId;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockNewSurvivorInfo() {
		RemoveComponent(842);
	}
}

public partial class UIEntity {
	public UnlockNewSurvivorInfoUniqueStateListenerComponent unlockNewSurvivorInfoUniqueStateListener { get { return (UnlockNewSurvivorInfoUniqueStateListenerComponent)GetComponent(843); } }
	public bool hasUnlockNewSurvivorInfoUniqueStateListener { get { return HasComponent(843); } }

	public void AddUnlockNewSurvivorInfoUniqueStateListener(IUnlockNewSurvivorInfoUniqueStateListener newListener) {
		var index = 843;
		var component = CreateComponent<UnlockNewSurvivorInfoUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockNewSurvivorInfoUniqueStateListener(IUnlockNewSurvivorInfoUniqueStateListener newListener) {
		var index = 843;
		var component = CreateComponent<UnlockNewSurvivorInfoUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockNewSurvivorInfoUniqueStateListener() {
		RemoveComponent(843);
	}
}

public partial class UIEntity {
	public bool isUnlockSurvivorRewardUI {
		get { return HasComponent(844); }
		set {
			// Same guard as the other flags. Repeated true or false assignments are no-ops rather
			// than errors on index 844.
			if (value != isUnlockSurvivorRewardUI) {
				if (value) {
					// The shared flag instance is attached with no per-entity data, so nothing
					// needs resetting before reuse.
					AddComponent(844, unlockSurvivorRewardUIComponent);
				} else {
					RemoveComponent(844);
				}
			}
		}
	}
}

public partial class UIEntity {
	public UnlockSurvivorRewardUIUniqueStateListenerComponent unlockSurvivorRewardUIUniqueStateListener { get { return (UnlockSurvivorRewardUIUniqueStateListenerComponent)GetComponent(845); } }
	public bool hasUnlockSurvivorRewardUIUniqueStateListener { get { return HasComponent(845); } }

	public void AddUnlockSurvivorRewardUIUniqueStateListener(IUnlockSurvivorRewardUIUniqueStateListener newListener) {
		var index = 845;
		var component = CreateComponent<UnlockSurvivorRewardUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnlockSurvivorRewardUIUniqueStateListener(IUnlockSurvivorRewardUIUniqueStateListener newListener) {
		var index = 845;
		var component = CreateComponent<UnlockSurvivorRewardUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnlockSurvivorRewardUIUniqueStateListener() {
		RemoveComponent(845);
	}
}

public partial class UIEntity {
	public UnperishedVillageOwnedByPlayerTargetListenerComponent unperishedVillageOwnedByPlayerTargetListener { get { return (UnperishedVillageOwnedByPlayerTargetListenerComponent)GetComponent(846); } }
	public bool hasUnperishedVillageOwnedByPlayerTargetListener { get { return HasComponent(846); } }

	/// <summary>
	/// The target here is a MetaEntityId, not a UIEntityId. The watched entity is identified by an
	/// id of that type, not by a reference to an entity in this context.
	/// </summary>
	public void AddUnperishedVillageOwnedByPlayerTargetListener(MetaEntityId newTargetEntityId, IUnperishedVillageOwnedByPlayerTargetListener newListener) {
		var index = 846;
		var component = CreateComponent<UnperishedVillageOwnedByPlayerTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUnperishedVillageOwnedByPlayerTargetListener(MetaEntityId newTargetEntityId, IUnperishedVillageOwnedByPlayerTargetListener newListener) {
		var index = 846;
		var component = CreateComponent<UnperishedVillageOwnedByPlayerTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUnperishedVillageOwnedByPlayerTargetListener() {
		RemoveComponent(846);
	}
}

public partial class UIEntity {
	/// <summary>
	/// The request listener uses index 847 and the response listener uses 848, so an entity can
	/// hold both at once.
	/// </summary>
	public UpdatePlayerCountdownsCommandGroupEventListenerComponent updatePlayerCountdownsCommandGroupEventListener { get { return (UpdatePlayerCountdownsCommandGroupEventListenerComponent)GetComponent(847); } }
	public bool hasUpdatePlayerCountdownsCommandGroupEventListener { get { return HasComponent(847); } }

	public void AddUpdatePlayerCountdownsCommandGroupEventListener(IUpdatePlayerCountdownsCommandGroupEventListener newListener) {
		var index = 847;
		var component = CreateComponent<UpdatePlayerCountdownsCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpdatePlayerCountdownsCommandGroupEventListener(IUpdatePlayerCountdownsCommandGroupEventListener newListener) {
		var index = 847;
		var component = CreateComponent<UpdatePlayerCountdownsCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpdatePlayerCountdownsCommandGroupEventListener() {
		RemoveComponent(847);
	}
}

public partial class UIEntity {
	public UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent updatePlayerCountdownsResponseCommandGroupEventListener { get { return (UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent)GetComponent(848); } }
	public bool hasUpdatePlayerCountdownsResponseCommandGroupEventListener { get { return HasComponent(848); } }

	public void AddUpdatePlayerCountdownsResponseCommandGroupEventListener(IUpdatePlayerCountdownsResponseCommandGroupEventListener newListener) {
		var index = 848;
		var component = CreateComponent<UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpdatePlayerCountdownsResponseCommandGroupEventListener(IUpdatePlayerCountdownsResponseCommandGroupEventListener newListener) {
		var index = 848;
		var component = CreateComponent<UpdatePlayerCountdownsResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpdatePlayerCountdownsResponseCommandGroupEventListener() {
		RemoveComponent(848);
	}
}

public partial class UIEntity {
	public UpgradableStateListenerComponent upgradableStateListener { get { return (UpgradableStateListenerComponent)GetComponent(849); } }
	public bool hasUpgradableStateListener { get { return HasComponent(849); } }

	/// <summary>
	/// The target is a CoreEntityId, so the upgrade state being watched is identified by that id
	/// type rather than a UI entity id.
	/// </summary>
	public void AddUpgradableStateListener(CoreEntityId newTargetEntityId, IUpgradableStateListener newListener) {
		var index = 849;
		var component = CreateComponent<UpgradableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpgradableStateListener(CoreEntityId newTargetEntityId, IUpgradableStateListener newListener) {
		var index = 849;
		var component = CreateComponent<UpgradableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradableStateListener() {
		RemoveComponent(849);
	}
}

public partial class UIEntity {
	public UpgradeBuildingInfoComponent upgradeBuildingInfo { get { return (UpgradeBuildingInfoComponent)GetComponent(850); } }
	public bool hasUpgradeBuildingInfo { get { return HasComponent(850); } }

	/// <summary>
	/// All three values are written before AddComponent, so listeners reacting to the add see a
	/// complete building id, template id and instant flag together.
	/// </summary>
	public void AddUpgradeBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId, bool newIsInstantBuilding) {
		var index = 850;
		var component = CreateComponent<UpgradeBuildingInfoComponent>(index);
		component.buildingId = newBuildingId;
		component.templateId = newTemplateId;
		component.isInstantBuilding = newIsInstantBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// ReplaceComponent with a fresh instance counts as a change even when the values are equal, so
	/// reactive systems watching index 850 can fire on an identical replacement.
	/// </summary>
	public void ReplaceUpgradeBuildingInfo(BuildingId newBuildingId, TemplateId newTemplateId, bool newIsInstantBuilding) {
		var index = 850;
		var component = CreateComponent<UpgradeBuildingInfoComponent>(index);
		component.buildingId = newBuildingId;
		component.templateId = newTemplateId;
		component.isInstantBuilding = newIsInstantBuilding;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradeBuildingInfo() {
		RemoveComponent(850);
	}
}

public partial class UIEntity {
	public bool isUpgradeBuildingUI {
		get { return HasComponent(851); }
		set {
			// Skipping the call when the state already matches avoids an exception from adding to
			// a filled index 851 or removing from an empty one.
			if (value != isUpgradeBuildingUI) {
				if (value) {
					// The shared flag instance is reused for every entity; the flag carries no
					// data beyond being present.
					AddComponent(851, upgradeBuildingUIComponent);
				} else {
					RemoveComponent(851);
				}
			}
		}
	}
}

public partial class UIEntity {
	public UpgradeBuildingUIUniqueStateListenerComponent upgradeBuildingUIUniqueStateListener { get { return (UpgradeBuildingUIUniqueStateListenerComponent)GetComponent(852); } }
	public bool hasUpgradeBuildingUIUniqueStateListener { get { return HasComponent(852); } }

	public void AddUpgradeBuildingUIUniqueStateListener(IUpgradeBuildingUIUniqueStateListener newListener) {
		var index = 852;
		var component = CreateComponent<UpgradeBuildingUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceUpgradeBuildingUIUniqueStateListener(IUpgradeBuildingUIUniqueStateListener newListener) {
		var index = 852;
		var component = CreateComponent<UpgradeBuildingUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveUpgradeBuildingUIUniqueStateListener() {
		RemoveComponent(852);
	}
}

public partial class UIEntity {
	/// <summary>
	/// GetComponent throws if index 853 is empty; check
	/// hasUpgradeConsumableCommandGroupEventListener first.
	/// </summary>
	public UpgradeConsumableCommandGroupEventListenerComponent upgradeConsumableCommandGroupEventListener { get { return (UpgradeConsumableCommandGroupEventListenerComponent)GetComponent(853); } }
	public bool hasUpgradeConsumableCommandGroupEventListener { get { return HasComponent(853); } }
}
