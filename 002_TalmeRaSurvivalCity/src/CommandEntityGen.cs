public sealed partial class CommandEntity {

	/// <summary>
	/// Attaches a new DestroyRuinCommand to this entity. It looks up the slot index, gets an
	/// instance of the component type from CreateComponent, copies the building id and destroy time
	/// into it, and hands it to AddComponent. Use it when the entity does not yet carry this
	/// command; ReplaceDestroyRuinCommand is the overwrite path.
	/// </summary>
	public void AddDestroyRuinCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newDestroyGameTime) {
		// The same index is passed to CreateComponent and to AddComponent, so the instance is
		// created for, and stored in, one slot. Using different lookup entries in the two calls
		// would file the component under another command.
		var index = CommandComponentsLookup.DestroyRuinCommand;
		// The cast assumes CreateComponent returns an object of the type passed as its second
		// argument. Any other type raises InvalidCastException here, before anything is attached.
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand));
		component.buildingId = newBuildingId;
		component.destroyGameTime = newDestroyGameTime;
		// Both fields are written before AddComponent runs, so the component is already complete
		// when it becomes part of the entity.
		AddComponent(index, component);
	}

	/// <summary>
	/// Builds the component the same way as AddDestroyRuinCommand, but finishes with
	/// ReplaceComponent. A freshly created instance is installed instead of the fields of the
	/// attached one being edited.
	/// </summary>
	public void ReplaceDestroyRuinCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newDestroyGameTime) {
		var index = CommandComponentsLookup.DestroyRuinCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroyRuinCommand));
		component.buildingId = newBuildingId;
		component.destroyGameTime = newDestroyGameTime;
		// Receives a new instance carrying both values, so the building id and destroy time always
		// change together.
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Clears the DestroyRuinCommand slot by its lookup index; no field values are needed to remove
	/// it.
	/// </summary>
	public void RemoveDestroyRuinCommand() {
		RemoveComponent(CommandComponentsLookup.DestroyRuinCommand);
	}

	/// <summary>
	/// Returns the attached survivor-destroy command by casting whatever GetComponent returns for
	/// its index. This getter does not check presence itself, so read it after
	/// hasDestroySurvivorCommand reports true.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent destroySurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent)GetComponent(CommandComponentsLookup.DestroySurvivorCommand); } }
	/// <summary>
	/// Reports whether the DestroySurvivorCommand slot holds a component. It flips to true after
	/// AddDestroySurvivorCommand and to false after RemoveDestroySurvivorCommand.
	/// </summary>
	public bool hasDestroySurvivorCommand { get { return HasComponent(CommandComponentsLookup.DestroySurvivorCommand); } }

	/// <summary>
	/// A single-value command: the survivor id is stored in the component's value field.
	/// </summary>
	public void AddDestroySurvivorCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newValue) {
		var index = CommandComponentsLookup.DestroySurvivorCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent));
		component.value = newValue;
		// The id is set before attaching, so the command is never on the entity without its
		// survivor id.
		AddComponent(index, component);
	}

	/// <summary>
	/// Installs a new instance holding the given survivor id in place of the current one, keeping
	/// the same slot.
	/// </summary>
	public void ReplaceDestroySurvivorCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newValue) {
		var index = CommandComponentsLookup.DestroySurvivorCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DestroySurvivorCommandComponent));
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the survivor-destroy command from this entity by its lookup index.
	/// </summary>
	public void RemoveDestroySurvivorCommand() {
		RemoveComponent(CommandComponentsLookup.DestroySurvivorCommand);
	}

	/// <summary>
	/// Returns the weapon-dismantle command stored under
	/// CommandComponentsLookup.DismantleWeaponCommand, cast to its component type.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent dismantleWeaponCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent)GetComponent(CommandComponentsLookup.DismantleWeaponCommand); } }
	/// <summary>
	/// Presence test for the weapon-dismantle command; check it before reading
	/// dismantleWeaponCommand.
	/// </summary>
	public bool hasDismantleWeaponCommand { get { return HasComponent(CommandComponentsLookup.DismantleWeaponCommand); } }

	/// <summary>
	/// Carries one WeaponId, copied into the component's weaponId field before the component is
	/// attached.
	/// </summary>
	public void AddDismantleWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
		var index = CommandComponentsLookup.DismantleWeaponCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent));
		component.weaponId = newWeaponId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Swaps in a freshly created DismantleWeaponCommandComponent whose weaponId is the new value.
	/// </summary>
	public void ReplaceDismantleWeaponCommand(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
		var index = CommandComponentsLookup.DismantleWeaponCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponCommandComponent));
		component.weaponId = newWeaponId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Drops the weapon-dismantle command slot.
	/// </summary>
	public void RemoveDismantleWeaponCommand() {
		RemoveComponent(CommandComponentsLookup.DismantleWeaponCommand);
	}

	/// <summary>
	/// Returns the dismantle response payload wrapper stored under its own lookup index, separate
	/// from the request command above.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent dismantleWeaponResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent)GetComponent(CommandComponentsLookup.DismantleWeaponResponseCommand); } }
	/// <summary>
	/// True while a DismantleWeaponResponse is attached to this entity.
	/// </summary>
	public bool hasDismantleWeaponResponseCommand { get { return HasComponent(CommandComponentsLookup.DismantleWeaponResponseCommand); } }

	/// <summary>
	/// Wraps a DismantleWeaponResponse in the component's value field and attaches it. This stores
	/// the same reference or copy that C# assignment gives for that type; nothing is cloned here.
	/// </summary>
	public void AddDismantleWeaponResponseCommand(TalmeRa.SurvivalCity.SVShared.DismantleWeaponResponse newValue) {
		var index = CommandComponentsLookup.DismantleWeaponResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent));
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// Same wrapping as the Add method, ending in ReplaceComponent with a new instance.
	/// </summary>
	public void ReplaceDismantleWeaponResponseCommand(TalmeRa.SurvivalCity.SVShared.DismantleWeaponResponse newValue) {
		var index = CommandComponentsLookup.DismantleWeaponResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DismantleWeaponResponseCommandComponent));
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the dismantle response slot.
	/// </summary>
	public void RemoveDismantleWeaponResponseCommand() {
		RemoveComponent(CommandComponentsLookup.DismantleWeaponResponseCommand);
	}

	/// <summary>
	/// Returns the drop command, whose payload is a single CoreEntityId in its id field.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent dropEntityCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent)GetComponent(CommandComponentsLookup.DropEntityCommand); } }
	/// <summary>
	/// Presence test for the drop command.
	/// </summary>
	public bool hasDropEntityCommand { get { return HasComponent(CommandComponentsLookup.DropEntityCommand); } }

	/// <summary>
	/// Stores the given CoreEntityId in the component's id field, then attaches the component.
	/// </summary>
	public void AddDropEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
		var index = CommandComponentsLookup.DropEntityCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent));
		component.id = newId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the drop command with a new instance holding newId.
	/// </summary>
	public void ReplaceDropEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
		var index = CommandComponentsLookup.DropEntityCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.DropEntityCommandComponent));
		component.id = newId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Clears the drop command slot.
	/// </summary>
	public void RemoveDropEntityCommand() {
		RemoveComponent(CommandComponentsLookup.DropEntityCommand);
	}

	/// <summary>
	/// A flag command with no data: whether the component is present is the whole state. The getter
	/// is just HasComponent, and the command has no Add or Replace method taking values.
	/// </summary>
	public bool isEnsureConsumableSlotsInBackendCommand {
		get { return HasComponent(CommandComponentsLookup.EnsureConsumableSlotsInBackendCommand); }
		set {
			// Comparing with the current state makes the setter do nothing when nothing changes.
			// AddComponent is reached only when the slot is empty, and RemoveComponent only when
			// it is filled. For example, the sequence true, true, false gives one add, then no
			// call, then one remove.
			if (value != isEnsureConsumableSlotsInBackendCommand) {
				var index = CommandComponentsLookup.EnsureConsumableSlotsInBackendCommand;
				if (value) {
					// Attaches the instance held in ensureConsumableSlotsInBackendCommandComponent
					// instead of creating one with CreateComponent. With no fields, there is
					// nothing to fill per entity.
					AddComponent(index, ensureConsumableSlotsInBackendCommandComponent);
				} else {
					// Reached only when the flag is currently set and false was assigned.
					RemoveComponent(index);
				}
			}
		}
	}

	/// <summary>
	/// Returns the consumable-in-slot equip command, which holds a ConsumableClass and a
	/// ConsumableSlotId.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent equipCosumableInSlotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent)GetComponent(CommandComponentsLookup.EquipCosumableInSlotCommand); } }
	/// <summary>
	/// Presence test for the consumable equip command.
	/// </summary>
	public bool hasEquipCosumableInSlotCommand { get { return HasComponent(CommandComponentsLookup.EquipCosumableInSlotCommand); } }

	/// <summary>
	/// Copies both the consumable class and the slot id into the component before attaching it;
	/// neither field is left at its default by this path.
	/// </summary>
	public void AddEquipCosumableInSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
		var index = CommandComponentsLookup.EquipCosumableInSlotCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent));
		component.consumableClass = newConsumableClass;
		component.consumableSlotId = newConsumableSlotId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the consumable equip command with a new instance carrying both values together.
	/// </summary>
	public void ReplaceEquipCosumableInSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
		var index = CommandComponentsLookup.EquipCosumableInSlotCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipCosumableInSlotCommandComponent));
		component.consumableClass = newConsumableClass;
		component.consumableSlotId = newConsumableSlotId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the consumable equip command slot.
	/// </summary>
	public void RemoveEquipCosumableInSlotCommand() {
		RemoveComponent(CommandComponentsLookup.EquipCosumableInSlotCommand);
	}

	/// <summary>
	/// Returns the backend weapon-equip command, which holds a weapon entity id and a survivor
	/// entity id.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent equipWeaponBackendCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent)GetComponent(CommandComponentsLookup.EquipWeaponBackendCommand); } }
	/// <summary>
	/// Presence test for the backend weapon-equip command.
	/// </summary>
	public bool hasEquipWeaponBackendCommand { get { return HasComponent(CommandComponentsLookup.EquipWeaponBackendCommand); } }

	/// <summary>
	/// Both parameters are CoreEntityId, weapon first and survivor second. Swapping the arguments
	/// still compiles, and it stores each id in the other field.
	/// </summary>
	public void AddEquipWeaponBackendCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
		var index = CommandComponentsLookup.EquipWeaponBackendCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent));
		// weaponEntityId and survivorEntityId are written before AddComponent, so the pair is
		// attached together.
		component.weaponEntityId = newWeaponEntityId;
		component.survivorEntityId = newSurvivorEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the backend weapon-equip command with a new instance; the parameter order is the
	/// same as in the Add method.
	/// </summary>
	public void ReplaceEquipWeaponBackendCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
		var index = CommandComponentsLookup.EquipWeaponBackendCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponBackendCommandComponent));
		component.weaponEntityId = newWeaponEntityId;
		component.survivorEntityId = newSurvivorEntityId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the backend weapon-equip command slot.
	/// </summary>
	public void RemoveEquipWeaponBackendCommand() {
		RemoveComponent(CommandComponentsLookup.EquipWeaponBackendCommand);
	}

	/// <summary>
	/// Returns the client weapon-equip command. Its fields match the backend variant, but it is
	/// read from the EquipWeaponClientCommand lookup entry.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent equipWeaponClientCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent)GetComponent(CommandComponentsLookup.EquipWeaponClientCommand); } }
	/// <summary>
	/// Presence test for the client weapon-equip command.
	/// </summary>
	public bool hasEquipWeaponClientCommand { get { return HasComponent(CommandComponentsLookup.EquipWeaponClientCommand); } }

	/// <summary>
	/// Same two CoreEntityId values as the backend Add, weapon then survivor. It is attached under
	/// the client lookup index.
	/// </summary>
	public void AddEquipWeaponClientCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
		var index = CommandComponentsLookup.EquipWeaponClientCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent));
		component.weaponEntityId = newWeaponEntityId;
		component.survivorEntityId = newSurvivorEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the client weapon-equip command with a new instance carrying both ids.
	/// </summary>
	public void ReplaceEquipWeaponClientCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
		var index = CommandComponentsLookup.EquipWeaponClientCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.EquipWeaponClientCommandComponent));
		component.weaponEntityId = newWeaponEntityId;
		component.survivorEntityId = newSurvivorEntityId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the client weapon-equip command slot.
	/// </summary>
	public void RemoveEquipWeaponClientCommand() {
		RemoveComponent(CommandComponentsLookup.EquipWeaponClientCommand);
	}

	/// <summary>
	/// A flag command with no data; presence alone carries the meaning.
	/// </summary>
	public bool isFacebookConnectCommand {
		get { return HasComponent(CommandComponentsLookup.FacebookConnectCommand); }
		set {
			// Because of the equality guard, assigning the current value again makes no
			// AddComponent or RemoveComponent call.
			if (value != isFacebookConnectCommand) {
				var index = CommandComponentsLookup.FacebookConnectCommand;
				if (value) {
					// Attaches the instance held in facebookConnectCommandComponent, without
					// per-entity construction.
					AddComponent(index, facebookConnectCommandComponent);
				} else {
					RemoveComponent(index);
				}
			}
		}
	}

	/// <summary>
	/// A flag command for disconnect, kept under its own lookup index apart from the connect flag.
	/// </summary>
	public bool isFacebookDisconnectCommand {
		get { return HasComponent(CommandComponentsLookup.FacebookDisconnectCommand); }
		set {
			// Guard against redundant add or remove, the same as for the other flag properties.
			if (value != isFacebookDisconnectCommand) {
				var index = CommandComponentsLookup.FacebookDisconnectCommand;
				if (value) {
					// Attaches the instance held in facebookDisconnectCommandComponent.
					AddComponent(index, facebookDisconnectCommandComponent);
				} else {
					RemoveComponent(index);
				}
			}
		}
	}

	/// <summary>
	/// A flag command for switching account; presence alone carries the meaning.
	/// </summary>
	public bool isFacebookSwitchAccountCommand {
		get { return HasComponent(CommandComponentsLookup.FacebookSwitchAccountCommand); }
		set {
			// Assigning the same value twice leaves the entity untouched the second time.
			if (value != isFacebookSwitchAccountCommand) {
				var index = CommandComponentsLookup.FacebookSwitchAccountCommand;
				if (value) {
					// Attaches the instance held in facebookSwitchAccountCommandComponent.
					AddComponent(index, facebookSwitchAccountCommandComponent);
				} else {
					RemoveComponent(index);
				}
			}
		}
	}

	/// <summary>
	/// Returns the repair-finish command, which holds four values: entity id, building id, finish
	/// time and a rush flag.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent finishBuildingRepairCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent)GetComponent(CommandComponentsLookup.FinishBuildingRepairCommand); } }
	/// <summary>
	/// Presence test for the repair-finish command.
	/// </summary>
	public bool hasFinishBuildingRepairCommand { get { return HasComponent(CommandComponentsLookup.FinishBuildingRepairCommand); } }

	/// <summary>
	/// Of the finish commands in this class, this is the only one that also records a BuildingId
	/// next to the CoreEntityId. All four values are copied in before the component is attached.
	/// </summary>
	public void AddFinishBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newRepairFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishBuildingRepairCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent));
		component.entityId = newEntityId;
		component.buildingId = newBuildingId;
		component.repairFinishTime = newRepairFinishTime;
		// isRushBuilding is a plain bool copied as given; no relation to the finish time is
		// checked here.
		component.isRushBuilding = newIsRushBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the repair-finish command with a new instance; all four fields are overwritten
	/// together.
	/// </summary>
	public void ReplaceFinishBuildingRepairCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.GameTime newRepairFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishBuildingRepairCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingRepairCommandComponent));
		component.entityId = newEntityId;
		component.buildingId = newBuildingId;
		component.repairFinishTime = newRepairFinishTime;
		component.isRushBuilding = newIsRushBuilding;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the repair-finish command slot.
	/// </summary>
	public void RemoveFinishBuildingRepairCommand() {
		RemoveComponent(CommandComponentsLookup.FinishBuildingRepairCommand);
	}

	/// <summary>
	/// Returns the upgrade-finish command, which holds an entity id, an upgrade finish time and a
	/// rush flag.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent finishBuildingUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent)GetComponent(CommandComponentsLookup.FinishBuildingUpgradeCommand); } }
	/// <summary>
	/// Presence test for the upgrade-finish command.
	/// </summary>
	public bool hasFinishBuildingUpgradeCommand { get { return HasComponent(CommandComponentsLookup.FinishBuildingUpgradeCommand); } }

	/// <summary>
	/// Three values are copied in; unlike the repair command, no BuildingId is stored.
	/// </summary>
	public void AddFinishBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newUpgradeFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishBuildingUpgradeCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent));
		component.entityId = newEntityId;
		component.upgradeFinishTime = newUpgradeFinishTime;
		component.isRushBuilding = newIsRushBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the upgrade-finish command with a new instance carrying all three values.
	/// </summary>
	public void ReplaceFinishBuildingUpgradeCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newUpgradeFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishBuildingUpgradeCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishBuildingUpgradeCommandComponent));
		component.entityId = newEntityId;
		component.upgradeFinishTime = newUpgradeFinishTime;
		component.isRushBuilding = newIsRushBuilding;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the upgrade-finish command slot.
	/// </summary>
	public void RemoveFinishBuildingUpgradeCommand() {
		RemoveComponent(CommandComponentsLookup.FinishBuildingUpgradeCommand);
	}

	/// <summary>
	/// Returns the construction-finish command, with the same three-field shape as the upgrade
	/// command but read from its own lookup index.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent finishConstructionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent)GetComponent(CommandComponentsLookup.FinishConstructionCommand); } }
	/// <summary>
	/// Presence test for the construction-finish command.
	/// </summary>
	public bool hasFinishConstructionCommand { get { return HasComponent(CommandComponentsLookup.FinishConstructionCommand); } }

	/// <summary>
	/// Copies the entity id, construction finish time and rush flag into the component, then
	/// attaches it.
	/// </summary>
	public void AddFinishConstructionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newConstructionFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishConstructionCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent));
		component.entityId = newEntityId;
		component.constructionFinishTime = newConstructionFinishTime;
		component.isRushBuilding = newIsRushBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the construction-finish command with a new instance carrying all three values.
	/// </summary>
	public void ReplaceFinishConstructionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newConstructionFinishTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishConstructionCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishConstructionCommandComponent));
		component.entityId = newEntityId;
		component.constructionFinishTime = newConstructionFinishTime;
		component.isRushBuilding = newIsRushBuilding;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the construction-finish command slot.
	/// </summary>
	public void RemoveFinishConstructionCommand() {
		RemoveComponent(CommandComponentsLookup.FinishConstructionCommand);
	}

	/// <summary>
	/// Returns the gather-finish command: an entity id, the game time the gather finishes and a
	/// rush flag.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent finishGatherResourceCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent)GetComponent(CommandComponentsLookup.FinishGatherResourceCommand); } }
	/// <summary>
	/// Presence test for the gather-finish command.
	/// </summary>
	public bool hasFinishGatherResourceCommand { get { return HasComponent(CommandComponentsLookup.FinishGatherResourceCommand); } }

	/// <summary>
	/// Stores the finish time in finishGatherGameTime; the value is copied as given, with no range
	/// check.
	/// </summary>
	public void AddFinishGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newFinishGatherGameTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishGatherResourceCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent));
		component.entityId = newEntityId;
		component.finishGatherGameTime = newFinishGatherGameTime;
		component.isRushBuilding = newIsRushBuilding;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the gather-finish command with a new instance carrying all three values.
	/// </summary>
	public void ReplaceFinishGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newFinishGatherGameTime, bool newIsRushBuilding) {
		var index = CommandComponentsLookup.FinishGatherResourceCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishGatherResourceCommandComponent));
		component.entityId = newEntityId;
		component.finishGatherGameTime = newFinishGatherGameTime;
		component.isRushBuilding = newIsRushBuilding;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the gather-finish command slot.
	/// </summary>
	public void RemoveFinishGatherResourceCommand() {
		RemoveComponent(CommandComponentsLookup.FinishGatherResourceCommand);
	}

	/// <summary>
	/// Returns the instant-building finish command. It carries only an entity id, with no time or
	/// rush flag.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent finishInstantBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent)GetComponent(CommandComponentsLookup.FinishInstantBuildingCommand); } }
	/// <summary>
	/// Presence test for the instant-building finish command.
	/// </summary>
	public bool hasFinishInstantBuildingCommand { get { return HasComponent(CommandComponentsLookup.FinishInstantBuildingCommand); } }

	/// <summary>
	/// The single entity id is copied in before the component is attached.
	/// </summary>
	public void AddFinishInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
		var index = CommandComponentsLookup.FinishInstantBuildingCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent));
		component.entityId = newEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the instant-building finish command with a new instance holding newEntityId.
	/// </summary>
	public void ReplaceFinishInstantBuildingCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
		var index = CommandComponentsLookup.FinishInstantBuildingCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishInstantBuildingCommandComponent));
		component.entityId = newEntityId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the instant-building finish command slot.
	/// </summary>
	public void RemoveFinishInstantBuildingCommand() {
		RemoveComponent(CommandComponentsLookup.FinishInstantBuildingCommand);
	}

	/// <summary>
	/// Returns the mission-finish command, which holds a MissionId and a GameTime.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent finishMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent)GetComponent(CommandComponentsLookup.FinishMissionCommand); } }
	/// <summary>
	/// Presence test for the mission-finish command.
	/// </summary>
	public bool hasFinishMissionCommand { get { return HasComponent(CommandComponentsLookup.FinishMissionCommand); } }

	/// <summary>
	/// Copies the mission id and game time into the component, then attaches it.
	/// </summary>
	public void AddFinishMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newGameTime) {
		var index = CommandComponentsLookup.FinishMissionCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent));
		component.missionId = newMissionId;
		component.gameTime = newGameTime;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the mission-finish command; both fields are set on a new instance.
	/// </summary>
	public void ReplaceFinishMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newGameTime) {
		var index = CommandComponentsLookup.FinishMissionCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionCommandComponent));
		component.missionId = newMissionId;
		component.gameTime = newGameTime;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the mission-finish command slot.
	/// </summary>
	public void RemoveFinishMissionCommand() {
		RemoveComponent(CommandComponentsLookup.FinishMissionCommand);
	}

	/// <summary>
	/// Returns the mission-finish response wrapper, which is separate from the mission-finish
	/// request above.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent finishMissionResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent)GetComponent(CommandComponentsLookup.FinishMissionResponseCommand); } }
	/// <summary>
	/// Presence test for the mission-finish response.
	/// </summary>
	public bool hasFinishMissionResponseCommand { get { return HasComponent(CommandComponentsLookup.FinishMissionResponseCommand); } }

	/// <summary>
	/// Wraps the FinishMissionResponse in the value field and attaches it.
	/// </summary>
	public void AddFinishMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.FinishMissionResponse newValue) {
		var index = CommandComponentsLookup.FinishMissionResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent));
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the response wrapper with a new instance holding newValue.
	/// </summary>
	public void ReplaceFinishMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.FinishMissionResponse newValue) {
		var index = CommandComponentsLookup.FinishMissionResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FinishMissionResponseCommandComponent));
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the mission-finish response slot.
	/// </summary>
	public void RemoveFinishMissionResponseCommand() {
		RemoveComponent(CommandComponentsLookup.FinishMissionResponseCommand);
	}

	/// <summary>
	/// Returns the focus command, whose payload is one CoreEntityId in unitId.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent focusUnitCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent)GetComponent(CommandComponentsLookup.FocusUnitCommand); } }
	/// <summary>
	/// Presence test for the focus command.
	/// </summary>
	public bool hasFocusUnitCommand { get { return HasComponent(CommandComponentsLookup.FocusUnitCommand); } }

	/// <summary>
	/// Stores the unit id, then attaches the component.
	/// </summary>
	public void AddFocusUnitCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newUnitId) {
		var index = CommandComponentsLookup.FocusUnitCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent));
		component.unitId = newUnitId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the focus command with a new instance pointing at newUnitId.
	/// </summary>
	public void ReplaceFocusUnitCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newUnitId) {
		var index = CommandComponentsLookup.FocusUnitCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.FocusUnitCommandComponent));
		component.unitId = newUnitId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the focus command slot.
	/// </summary>
	public void RemoveFocusUnitCommand() {
		RemoveComponent(CommandComponentsLookup.FocusUnitCommand);
	}

	/// <summary>
	/// A flag command with no data; the getter reports whether its component is attached.
	/// </summary>
	public bool isFreezeGameTimeCommand {
		get { return HasComponent(CommandComponentsLookup.FreezeGameTimeCommand); }
		set {
			// The equality guard means repeated true assignments add once, and a false assignment
			// on an entity without the flag removes nothing.
			if (value != isFreezeGameTimeCommand) {
				var index = CommandComponentsLookup.FreezeGameTimeCommand;
				if (value) {
					// Attaches the instance held in freezeGameTimeCommandComponent.
					AddComponent(index, freezeGameTimeCommandComponent);
				} else {
					RemoveComponent(index);
				}
			}
		}
	}

	/// <summary>
	/// Returns the game-over response wrapper stored under its lookup index.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent gameOverResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent)GetComponent(CommandComponentsLookup.GameOverResponseCommand); } }
	/// <summary>
	/// Presence test for the game-over response.
	/// </summary>
	public bool hasGameOverResponseCommand { get { return HasComponent(CommandComponentsLookup.GameOverResponseCommand); } }

	/// <summary>
	/// Puts the GameOverResponse in the value field and attaches the component.
	/// </summary>
	public void AddGameOverResponseCommand(TalmeRa.SurvivalCity.SVShared.GameOverResponse newValue) {
		var index = CommandComponentsLookup.GameOverResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent));
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the game-over response wrapper with a new instance.
	/// </summary>
	public void ReplaceGameOverResponseCommand(TalmeRa.SurvivalCity.SVShared.GameOverResponse newValue) {
		var index = CommandComponentsLookup.GameOverResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GameOverResponseCommandComponent));
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the game-over response slot.
	/// </summary>
	public void RemoveGameOverResponseCommand() {
		RemoveComponent(CommandComponentsLookup.GameOverResponseCommand);
	}

	/// <summary>
	/// Returns the map-info request, which holds one MapId.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent getMapInfoCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent)GetComponent(CommandComponentsLookup.GetMapInfoCommand); } }
	/// <summary>
	/// Presence test for the map-info request.
	/// </summary>
	public bool hasGetMapInfoCommand { get { return HasComponent(CommandComponentsLookup.GetMapInfoCommand); } }

	/// <summary>
	/// Copies the map id into the component before attaching it.
	/// </summary>
	public void AddGetMapInfoCommand(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
		var index = CommandComponentsLookup.GetMapInfoCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent));
		component.mapId = newMapId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the map-info request with a new instance carrying newMapId.
	/// </summary>
	public void ReplaceGetMapInfoCommand(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
		var index = CommandComponentsLookup.GetMapInfoCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoCommandComponent));
		component.mapId = newMapId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the map-info request slot.
	/// </summary>
	public void RemoveGetMapInfoCommand() {
		RemoveComponent(CommandComponentsLookup.GetMapInfoCommand);
	}

	/// <summary>
	/// Returns the map-info response wrapper, kept under a lookup index separate from the request.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent getMapInfoResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent)GetComponent(CommandComponentsLookup.GetMapInfoResponseCommand); } }
	/// <summary>
	/// Presence test for the map-info response.
	/// </summary>
	public bool hasGetMapInfoResponseCommand { get { return HasComponent(CommandComponentsLookup.GetMapInfoResponseCommand); } }

	/// <summary>
	/// Wraps the GetMapInfoResponse in the value field and attaches it.
	/// </summary>
	public void AddGetMapInfoResponseCommand(TalmeRa.SurvivalCity.SVShared.GetMapInfoResponse newValue) {
		var index = CommandComponentsLookup.GetMapInfoResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent));
		component.value = newValue;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces the map-info response wrapper with a new instance holding newValue.
	/// </summary>
	public void ReplaceGetMapInfoResponseCommand(TalmeRa.SurvivalCity.SVShared.GetMapInfoResponse newValue) {
		var index = CommandComponentsLookup.GetMapInfoResponseCommand;
		var component = (TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Command.GetMapInfoResponseCommandComponent));
		component.value = newValue;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removes the map-info response slot.
	/// </summary>
	public void RemoveGetMapInfoResponseCommand() {
		RemoveComponent(CommandComponentsLookup.GetMapInfoResponseCommand);
	}

	/// <summary>
	/// Returns the IdComponent stored under CommandComponentsLookup.Id, cast to its type. This
	/// class gives it only this getter and hasId, with no Add, Replace or Remove.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.Command.IdComponent id { get { return (TalmeRa.SurvivalCity.SVShared.Command.IdComponent)GetComponent(CommandComponentsLookup.Id); } }
	/// <summary>
	/// Reports whether the Id slot holds a component; check it before reading id.
	/// </summary>
	public bool hasId { get { return HasComponent(CommandComponentsLookup.Id); } }
}
