/*
 * Gives command entities typed accessors for a set of Entitas command components, each kept in a
 * slot whose index comes from CommandComponentsLookup. Most data-carrying commands get a getter, a
 * has-check and Add, Replace and Remove methods. The four flag commands (start-night spawn,
 * unfreeze game time, unload village, update player countdowns) get a single bool property
 * instead. Every Add and Replace takes an instance from CreateComponent for the slot's index,
 * fills its fields from the arguments, then passes it to AddComponent or ReplaceComponent with
 * that same index. Callers use Add when the slot must be empty and Replace when it may be filled,
 * and check the has-property before reading or removing.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

#pragma warning disable 1591
	public sealed partial class CommandEntity
    {
		/// <summary>
		/// Stores the caller's dictionary reference itself, not a copy, so later changes the caller
		/// makes to that dictionary are visible through the component. In Entitas, ReplaceComponent
		/// also adds the component when the entity does not have it yet, so this works on an entity
		/// with or without a pending start-night command.
		/// </summary>
		public void ReplaceStartNightCommand(System.Collections.Generic.Dictionary < TalmeRa.SurvivalCity.SVShared.SurvivorId , TalmeRa.SurvivalCity.SVShared.SurvivorSpotId > newActiveSurvivorWithPosition) {
			// The same index is used for CreateComponent and ReplaceComponent, so the instance
			// comes from the pool that belongs to the slot it fills; mixing indices would put a
			// component of one type into another type's slot.
			var index = CommandComponentsLookup.StartNightCommand;
			// In Entitas, CreateComponent usually hands out a pooled instance that may still hold
			// values from an earlier use. That is why every field set here must be written again
			// on each call.
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartNightCommandComponent>(index);
			component.activeSurvivorWithPosition = newActiveSurvivorWithPosition;
			// If the slot is already filled, Entitas swaps in the new instance and returns the old
			// one to its pool. A reference to the old component held elsewhere may therefore later
			// show another command's data.
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// Entitas throws when removing a component the entity does not have, so call this only
		/// while the start-night command is present.
		/// </summary>
		public void RemoveStartNightCommand() {
			RemoveComponent(CommandComponentsLookup.StartNightCommand);
		}

		/// <summary>
		/// GetComponent throws if the slot is empty, so read this only after
		/// hasStartNightResponseCommand is true. The cast matches the type that the Add and Replace
		/// methods below put at this index.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent startNightResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent)GetComponent(CommandComponentsLookup.StartNightResponseCommand); } }
		/// <summary>
		/// Only tests the slot. It never creates or reads the component, so it can be called freely
		/// before any get or remove.
		/// </summary>
		public bool hasStartNightResponseCommand { get { return HasComponent(CommandComponentsLookup.StartNightResponseCommand); } }

		/// <summary>
		/// AddComponent throws in Entitas if the entity already has this response. Use
		/// ReplaceStartNightResponseCommand when a second response may arrive while the first is
		/// still attached.
		/// </summary>
		public void AddStartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.StartNightResponse newValue) {
			var index = CommandComponentsLookup.StartNightResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent>(index);
			component.value = newValue;
			// The field is filled before AddComponent runs, so groups and reactive systems that
			// see the add already get the complete value.
			AddComponent(index, component);
		}

		public void ReplaceStartNightResponseCommand(TalmeRa.SurvivalCity.SVShared.StartNightResponse newValue) {
			var index = CommandComponentsLookup.StartNightResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartNightResponseCommandComponent>(index);
			component.value = newValue;
			// Replacing with an equal value still swaps in a fresh instance, and Entitas raises
			// its replaced event either way.
			ReplaceComponent(index, component);
		}

		public void RemoveStartNightResponseCommand() {
			// Throws in Entitas when the response is absent; guard with
			// hasStartNightResponseCommand.
			RemoveComponent(CommandComponentsLookup.StartNightResponseCommand);
		}

		/// <summary>
		/// A flag with no data: being true means only that the component sits in its slot. Reading
		/// it is a HasComponent call.
		/// </summary>
		public bool isStartNightSpawnCommand {
			get { return HasComponent(CommandComponentsLookup.StartNightSpawnCommand); }
			set {
				// Comparing with the current state first makes setting the same value twice a
				// no-op. Without it, setting true twice would hit AddComponent's duplicate error,
				// and setting false twice would remove a missing component.
				if (value != isStartNightSpawnCommand) {
					if (value) {
						// Adds the object held by startNightSpawnCommandComponent rather than one
						// from CreateComponent, since a flag has no fields to fill.
						AddComponent(CommandComponentsLookup.StartNightSpawnCommand, startNightSpawnCommandComponent);
					} else {
						RemoveComponent(CommandComponentsLookup.StartNightSpawnCommand);
					}
				}
			}
		}

		public TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent startRepairBuildingCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent)GetComponent(CommandComponentsLookup.StartRepairBuildingCommand); } }
		public bool hasStartRepairBuildingCommand { get { return HasComponent(CommandComponentsLookup.StartRepairBuildingCommand); } }

		/// <summary>
		/// All three values are written before AddComponent, so listeners reacting to the add see
		/// the building, the survivor and the start time together. Throws in Entitas if a repair
		/// command is already on the entity.
		/// </summary>
		public void AddStartRepairBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId, TalmeRa.SurvivalCity.GameTime newRepairStartTime) {
			var index = CommandComponentsLookup.StartRepairBuildingCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent>(index);
			component.buildingId = newBuildingId;
			component.assignedSurvivorId = newAssignedSurvivorId;
			component.repairStartTime = newRepairStartTime;
			AddComponent(index, component);
		}

		/// <summary>
		/// Takes plain values, not the old component. To change only the start time, read
		/// startRepairBuildingCommand first and pass its buildingId and assignedSurvivorId back
		/// together with the new repairStartTime; otherwise the other two fields would be replaced
		/// as well.
		/// </summary>
		public void ReplaceStartRepairBuildingCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newAssignedSurvivorId, TalmeRa.SurvivalCity.GameTime newRepairStartTime) {
			var index = CommandComponentsLookup.StartRepairBuildingCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartRepairBuildingCommandComponent>(index);
			component.buildingId = newBuildingId;
			component.assignedSurvivorId = newAssignedSurvivorId;
			component.repairStartTime = newRepairStartTime;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// After removal, reading startRepairBuildingCommand throws until a new repair command is
		/// added.
		/// </summary>
		public void RemoveStartRepairBuildingCommand() {
			RemoveComponent(CommandComponentsLookup.StartRepairBuildingCommand);
		}

		/// <summary>
		/// Throws when no survivors response is attached; check hasStartSurvivorsResponseCommand
		/// first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent startSurvivorsResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent)GetComponent(CommandComponentsLookup.StartSurvivorsResponseCommand); } }
		public bool hasStartSurvivorsResponseCommand { get { return HasComponent(CommandComponentsLookup.StartSurvivorsResponseCommand); } }

		/// <summary>
		/// Wraps the response object in a component without changing it; the response's own
		/// contents are stored as given.
		/// </summary>
		public void AddStartSurvivorsResponseCommand(TalmeRa.SurvivalCity.SVShared.StartSurvivorsResponse newValue) {
			var index = CommandComponentsLookup.StartSurvivorsResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent>(index);
			component.value = newValue;
			AddComponent(index, component);
		}

		/// <summary>
		/// Use this instead of Add when the entity may still carry an earlier survivors response,
		/// since Add would throw.
		/// </summary>
		public void ReplaceStartSurvivorsResponseCommand(TalmeRa.SurvivalCity.SVShared.StartSurvivorsResponse newValue) {
			var index = CommandComponentsLookup.StartSurvivorsResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.StartSurvivorsResponseCommandComponent>(index);
			component.value = newValue;
			ReplaceComponent(index, component);
		}

		public void RemoveStartSurvivorsResponseCommand() {
			RemoveComponent(CommandComponentsLookup.StartSurvivorsResponseCommand);
		}

		/// <summary>
		/// Holds one entity id identifying the survivor AI spot action target.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent survivorAISpotActionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent)GetComponent(CommandComponentsLookup.SurvivorAISpotActionCommand); } }
		public bool hasSurvivorAISpotActionCommand { get { return HasComponent(CommandComponentsLookup.SurvivorAISpotActionCommand); } }

		/// <summary>
		/// The id is stored as given; nothing here checks that an entity with that id exists.
		/// </summary>
		public void AddSurvivorAISpotActionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.SurvivorAISpotActionCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent>(index);
			component.entityId = newEntityId;
			AddComponent(index, component);
		}

		/// <summary>
		/// Overwrites the target of a pending spot action, or adds one if none is pending.
		/// </summary>
		public void ReplaceSurvivorAISpotActionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.SurvivorAISpotActionCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorAISpotActionCommandComponent>(index);
			component.entityId = newEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveSurvivorAISpotActionCommand() {
			RemoveComponent(CommandComponentsLookup.SurvivorAISpotActionCommand);
		}

		/// <summary>
		/// Throws when the limit-exceeded command is absent; guard with
		/// hasSurvivorLimitExceededCommand.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent survivorLimitExceededCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent)GetComponent(CommandComponentsLookup.SurvivorLimitExceededCommand); } }
		public bool hasSurvivorLimitExceededCommand { get { return HasComponent(CommandComponentsLookup.SurvivorLimitExceededCommand); } }

		/// <summary>
		/// Records only the id of the survivor that was just added. Throws in Entitas if this
		/// command is already on the entity.
		/// </summary>
		public void AddSurvivorLimitExceededCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newRecentlyAddedSurvivorId) {
			var index = CommandComponentsLookup.SurvivorLimitExceededCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent>(index);
			component.recentlyAddedSurvivorId = newRecentlyAddedSurvivorId;
			AddComponent(index, component);
		}

		/// <summary>
		/// When several survivors exceed the limit before the command is handled, each Replace
		/// keeps only the latest id.
		/// </summary>
		public void ReplaceSurvivorLimitExceededCommand(TalmeRa.SurvivalCity.SVShared.SurvivorId newRecentlyAddedSurvivorId) {
			var index = CommandComponentsLookup.SurvivorLimitExceededCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorLimitExceededCommandComponent>(index);
			component.recentlyAddedSurvivorId = newRecentlyAddedSurvivorId;
			ReplaceComponent(index, component);
		}

		public void RemoveSurvivorLimitExceededCommand() {
			RemoveComponent(CommandComponentsLookup.SurvivorLimitExceededCommand);
		}

		/// <summary>
		/// Same shape as the spot action command, one entity id, but in its own slot, so an entity
		/// can carry both at once.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent survivorSkillCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent)GetComponent(CommandComponentsLookup.SurvivorSkillCommand); } }
		public bool hasSurvivorSkillCommand { get { return HasComponent(CommandComponentsLookup.SurvivorSkillCommand); } }

		/// <summary>
		/// Throws in Entitas if a skill command is already pending on this entity.
		/// </summary>
		public void AddSurvivorSkillCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.SurvivorSkillCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent>(index);
			component.entityId = newEntityId;
			AddComponent(index, component);
		}

		public void ReplaceSurvivorSkillCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.SurvivorSkillCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SurvivorSkillCommandComponent>(index);
			component.entityId = newEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveSurvivorSkillCommand() {
			RemoveComponent(CommandComponentsLookup.SurvivorSkillCommand);
		}

		public TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent swapConsumableSlotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent)GetComponent(CommandComponentsLookup.SwapConsumableSlotCommand); } }
		public bool hasSwapConsumableSlotCommand { get { return HasComponent(CommandComponentsLookup.SwapConsumableSlotCommand); } }

		/// <summary>
		/// Keeps the two slot ids in the order given as A and B. Nothing here checks that they
		/// differ; passing the same id twice just stores it in both fields.
		/// </summary>
		public void AddSwapConsumableSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotIdA, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotIdB) {
			var index = CommandComponentsLookup.SwapConsumableSlotCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent>(index);
			component.consumableSlotIdA = newConsumableSlotIdA;
			// Both ids are set before AddComponent so the add event never exposes a half-filled
			// swap.
			component.consumableSlotIdB = newConsumableSlotIdB;
			AddComponent(index, component);
		}

		/// <summary>
		/// Both slots must be passed again even if only one of them changes, because the component
		/// is rebuilt from the arguments.
		/// </summary>
		public void ReplaceSwapConsumableSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotIdA, TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotIdB) {
			var index = CommandComponentsLookup.SwapConsumableSlotCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapConsumableSlotCommandComponent>(index);
			component.consumableSlotIdA = newConsumableSlotIdA;
			component.consumableSlotIdB = newConsumableSlotIdB;
			ReplaceComponent(index, component);
		}

		public void RemoveSwapConsumableSlotCommand() {
			RemoveComponent(CommandComponentsLookup.SwapConsumableSlotCommand);
		}

		/// <summary>
		/// Throws when no survivor swap is pending; check hasSwapSurvivorsCommand first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent swapSurvivorsCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent)GetComponent(CommandComponentsLookup.SwapSurvivorsCommand); } }
		public bool hasSwapSurvivorsCommand { get { return HasComponent(CommandComponentsLookup.SwapSurvivorsCommand); } }

		/// <summary>
		/// Direction matters: the first argument goes to survivorSpotFromId and the second to
		/// survivorSpotToId, so passing them the other way round records the opposite move.
		/// </summary>
		public void AddSwapSurvivorsCommand(TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSurvivorSpotFromId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSurvivorSpotToId) {
			var index = CommandComponentsLookup.SwapSurvivorsCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent>(index);
			component.survivorSpotFromId = newSurvivorSpotFromId;
			component.survivorSpotToId = newSurvivorSpotToId;
			AddComponent(index, component);
		}

		/// <summary>
		/// Rebuilds both fields from the arguments; the previous from and to spots are not kept.
		/// </summary>
		public void ReplaceSwapSurvivorsCommand(TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSurvivorSpotFromId, TalmeRa.SurvivalCity.SVShared.SurvivorSpotId newSurvivorSpotToId) {
			var index = CommandComponentsLookup.SwapSurvivorsCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorsCommandComponent>(index);
			component.survivorSpotFromId = newSurvivorSpotFromId;
			component.survivorSpotToId = newSurvivorSpotToId;
			ReplaceComponent(index, component);
		}

		public void RemoveSwapSurvivorsCommand() {
			RemoveComponent(CommandComponentsLookup.SwapSurvivorsCommand);
		}

		/// <summary>
		/// Throws when the entity has no to-be-removed swap; guard with
		/// hasSwapSurvivorToBeRemovedCommand.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent swapSurvivorToBeRemovedCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent)GetComponent(CommandComponentsLookup.SwapSurvivorToBeRemovedCommand); } }
		public bool hasSwapSurvivorToBeRemovedCommand { get { return HasComponent(CommandComponentsLookup.SwapSurvivorToBeRemovedCommand); } }

		/// <summary>
		/// Unlike the spot swap above, this swap refers to survivors by entity id, again with from
		/// and to kept in argument order.
		/// </summary>
		public void AddSwapSurvivorToBeRemovedCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newFromSurvivorEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newToSurvivorEntityId) {
			var index = CommandComponentsLookup.SwapSurvivorToBeRemovedCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent>(index);
			component.fromSurvivorEntityId = newFromSurvivorEntityId;
			component.toSurvivorEntityId = newToSurvivorEntityId;
			AddComponent(index, component);
		}

		/// <summary>
		/// Both survivor ids are taken from the arguments, so a caller changing one must pass the
		/// other again.
		/// </summary>
		public void ReplaceSwapSurvivorToBeRemovedCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newFromSurvivorEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newToSurvivorEntityId) {
			var index = CommandComponentsLookup.SwapSurvivorToBeRemovedCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.SwapSurvivorToBeRemovedCommandComponent>(index);
			component.fromSurvivorEntityId = newFromSurvivorEntityId;
			component.toSurvivorEntityId = newToSurvivorEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveSwapSurvivorToBeRemovedCommand() {
			RemoveComponent(CommandComponentsLookup.SwapSurvivorToBeRemovedCommand);
		}

		/// <summary>
		/// Throws when no drop is pending; check hasTryDropEntityCommand first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent tryDropEntityCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent)GetComponent(CommandComponentsLookup.TryDropEntityCommand); } }
		public bool hasTryDropEntityCommand { get { return HasComponent(CommandComponentsLookup.TryDropEntityCommand); } }

		/// <summary>
		/// Records the id of the entity to drop. Throws in Entitas if a drop command is already on
		/// the entity.
		/// </summary>
		public void AddTryDropEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
			var index = CommandComponentsLookup.TryDropEntityCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent>(index);
			component.id = newId;
			AddComponent(index, component);
		}

		/// <summary>
		/// A second drop request before the first is handled overwrites the earlier id instead of
		/// queuing it.
		/// </summary>
		public void ReplaceTryDropEntityCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newId) {
			var index = CommandComponentsLookup.TryDropEntityCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.TryDropEntityCommandComponent>(index);
			component.id = newId;
			ReplaceComponent(index, component);
		}

		public void RemoveTryDropEntityCommand() {
			RemoveComponent(CommandComponentsLookup.TryDropEntityCommand);
		}

		/// <summary>
		/// Throws when the command is absent; guard with hasTryStationSurvivorAfterMissionCommand.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent tryStationSurvivorAfterMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent)GetComponent(CommandComponentsLookup.TryStationSurvivorAfterMissionCommand); } }
		public bool hasTryStationSurvivorAfterMissionCommand { get { return HasComponent(CommandComponentsLookup.TryStationSurvivorAfterMissionCommand); } }

		/// <summary>
		/// Only the survivor's entity id is stored; any station to use is not part of this
		/// component.
		/// </summary>
		public void AddTryStationSurvivorAfterMissionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
			var index = CommandComponentsLookup.TryStationSurvivorAfterMissionCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent>(index);
			component.survivorEntityId = newSurvivorEntityId;
			AddComponent(index, component);
		}

		/// <summary>
		/// Replaces the pending survivor, or adds the command if none is pending.
		/// </summary>
		public void ReplaceTryStationSurvivorAfterMissionCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
			var index = CommandComponentsLookup.TryStationSurvivorAfterMissionCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.TryStationSurvivorAfterMissionCommandComponent>(index);
			component.survivorEntityId = newSurvivorEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveTryStationSurvivorAfterMissionCommand() {
			RemoveComponent(CommandComponentsLookup.TryStationSurvivorAfterMissionCommand);
		}

		/// <summary>
		/// Throws when no unequip is pending; check hasUnequipConsumableFromSlotCommand first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent unequipConsumableFromSlotCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent)GetComponent(CommandComponentsLookup.UnequipConsumableFromSlotCommand); } }
		public bool hasUnequipConsumableFromSlotCommand { get { return HasComponent(CommandComponentsLookup.UnequipConsumableFromSlotCommand); } }

		/// <summary>
		/// Names the slot, not the consumable, as the thing to clear.
		/// </summary>
		public void AddUnequipConsumableFromSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
			var index = CommandComponentsLookup.UnequipConsumableFromSlotCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent>(index);
			component.consumableSlotId = newConsumableSlotId;
			AddComponent(index, component);
		}

		/// <summary>
		/// Only one slot can be pending at a time; a new Replace overwrites the earlier slot id.
		/// </summary>
		public void ReplaceUnequipConsumableFromSlotCommand(TalmeRa.SurvivalCity.SVShared.ConsumableSlotId newConsumableSlotId) {
			var index = CommandComponentsLookup.UnequipConsumableFromSlotCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipConsumableFromSlotCommandComponent>(index);
			component.consumableSlotId = newConsumableSlotId;
			ReplaceComponent(index, component);
		}

		public void RemoveUnequipConsumableFromSlotCommand() {
			RemoveComponent(CommandComponentsLookup.UnequipConsumableFromSlotCommand);
		}

		/// <summary>
		/// The backend and client unequip commands use separate indices, so both can be on one
		/// entity at once and each is added, replaced and removed on its own.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent unequipWeaponBackendCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent)GetComponent(CommandComponentsLookup.UnequipWeaponBackendCommand); } }
		public bool hasUnequipWeaponBackendCommand { get { return HasComponent(CommandComponentsLookup.UnequipWeaponBackendCommand); } }

		/// <summary>
		/// Throws in Entitas if a backend unequip is already pending on this entity.
		/// </summary>
		public void AddUnequipWeaponBackendCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
			var index = CommandComponentsLookup.UnequipWeaponBackendCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent>(index);
			component.weaponEntityId = newWeaponEntityId;
			AddComponent(index, component);
		}

		public void ReplaceUnequipWeaponBackendCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
			var index = CommandComponentsLookup.UnequipWeaponBackendCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponBackendCommandComponent>(index);
			component.weaponEntityId = newWeaponEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveUnequipWeaponBackendCommand() {
			RemoveComponent(CommandComponentsLookup.UnequipWeaponBackendCommand);
		}

		/// <summary>
		/// Same data as the backend variant, a weapon entity id, but read from the client command's
		/// slot.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent unequipWeaponClientCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent)GetComponent(CommandComponentsLookup.UnequipWeaponClientCommand); } }
		public bool hasUnequipWeaponClientCommand { get { return HasComponent(CommandComponentsLookup.UnequipWeaponClientCommand); } }

		/// <summary>
		/// Adding this does not touch the backend unequip slot; callers wanting both must add both.
		/// </summary>
		public void AddUnequipWeaponClientCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
			var index = CommandComponentsLookup.UnequipWeaponClientCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent>(index);
			component.weaponEntityId = newWeaponEntityId;
			AddComponent(index, component);
		}

		public void ReplaceUnequipWeaponClientCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId) {
			var index = CommandComponentsLookup.UnequipWeaponClientCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UnequipWeaponClientCommandComponent>(index);
			component.weaponEntityId = newWeaponEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveUnequipWeaponClientCommand() {
			RemoveComponent(CommandComponentsLookup.UnequipWeaponClientCommand);
		}

		/// <summary>
		/// Same guarded add-or-remove pattern as the other flags, so repeated sets with the same
		/// value have no effect.
		/// </summary>
		public bool isUnfreezeGameTimeCommand {
			get { return HasComponent(CommandComponentsLookup.UnfreezeGameTimeCommand); }
			set {
				if (value != isUnfreezeGameTimeCommand) {
					if (value) {
						// Uses the object held by unfreezeGameTimeCommandComponent, since this
						// flag has no fields to fill.
						AddComponent(CommandComponentsLookup.UnfreezeGameTimeCommand, unfreezeGameTimeCommandComponent);
					} else {
						RemoveComponent(CommandComponentsLookup.UnfreezeGameTimeCommand);
					}
				}
			}
		}

		/// <summary>
		/// True only while the unload-village flag component sits in its slot.
		/// </summary>
		public bool isUnloadVillageCommand {
			get { return HasComponent(CommandComponentsLookup.UnloadVillageCommand); }
			set {
				if (value != isUnloadVillageCommand) {
					if (value) {
						// Adding and removing this flag fires the usual Entitas added and removed
						// events, which is what systems watching it react to.
						AddComponent(CommandComponentsLookup.UnloadVillageCommand, unloadVillageCommandComponent);
					} else {
						RemoveComponent(CommandComponentsLookup.UnloadVillageCommand);
					}
				}
			}
		}

		/// <summary>
		/// Setting true requests a countdown update; the result arrives in the separate response
		/// slot below, not in this flag.
		/// </summary>
		public bool isUpdatePlayerCountdownsCommand {
			get { return HasComponent(CommandComponentsLookup.UpdatePlayerCountdownsCommand); }
			set {
				if (value != isUpdatePlayerCountdownsCommand) {
					if (value) {
						// Adds the object held by updatePlayerCountdownsCommandComponent rather
						// than creating one, as the flag carries no data.
						AddComponent(CommandComponentsLookup.UpdatePlayerCountdownsCommand, updatePlayerCountdownsCommandComponent);
					} else {
						RemoveComponent(CommandComponentsLookup.UpdatePlayerCountdownsCommand);
					}
				}
			}
		}

		/// <summary>
		/// Throws when no countdown response is attached; check
		/// hasUpdatePlayerCountdownsResponseCommand first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent updatePlayerCountdownsResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent)GetComponent(CommandComponentsLookup.UpdatePlayerCountdownsResponseCommand); } }
		public bool hasUpdatePlayerCountdownsResponseCommand { get { return HasComponent(CommandComponentsLookup.UpdatePlayerCountdownsResponseCommand); } }

		/// <summary>
		/// Throws in Entitas if a countdown response is already attached; use the Replace method
		/// when one may still be present.
		/// </summary>
		public void AddUpdatePlayerCountdownsResponseCommand(TalmeRa.SurvivalCity.SVShared.UpdatePlayerCountdownsResponse newValue) {
			var index = CommandComponentsLookup.UpdatePlayerCountdownsResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent>(index);
			component.value = newValue;
			AddComponent(index, component);
		}

		/// <summary>
		/// The newest response replaces the old one, so only the latest countdowns stay on the
		/// entity.
		/// </summary>
		public void ReplaceUpdatePlayerCountdownsResponseCommand(TalmeRa.SurvivalCity.SVShared.UpdatePlayerCountdownsResponse newValue) {
			var index = CommandComponentsLookup.UpdatePlayerCountdownsResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpdatePlayerCountdownsResponseCommandComponent>(index);
			component.value = newValue;
			ReplaceComponent(index, component);
		}

		public void RemoveUpdatePlayerCountdownsResponseCommand() {
			RemoveComponent(CommandComponentsLookup.UpdatePlayerCountdownsResponseCommand);
		}

		/// <summary>
		/// Throws when no upgrade response is attached; guard with
		/// hasUpgradeBuildingResponseCommand.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent upgradeBuildingResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent)GetComponent(CommandComponentsLookup.UpgradeBuildingResponseCommand); } }
		public bool hasUpgradeBuildingResponseCommand { get { return HasComponent(CommandComponentsLookup.UpgradeBuildingResponseCommand); } }

		/// <summary>
		/// Stores the response object as given inside a freshly taken component.
		/// </summary>
		public void AddUpgradeBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.UpgradeBuildingResponse newValue) {
			var index = CommandComponentsLookup.UpgradeBuildingResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent>(index);
			component.value = newValue;
			AddComponent(index, component);
		}

		public void ReplaceUpgradeBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.UpgradeBuildingResponse newValue) {
			var index = CommandComponentsLookup.UpgradeBuildingResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeBuildingResponseCommandComponent>(index);
			component.value = newValue;
			ReplaceComponent(index, component);
		}

		/// <summary>
		/// After this, hasUpgradeBuildingResponseCommand is false and the getter throws.
		/// </summary>
		public void RemoveUpgradeBuildingResponseCommand() {
			RemoveComponent(CommandComponentsLookup.UpgradeBuildingResponseCommand);
		}

		/// <summary>
		/// Identifies the consumable to upgrade by class, not by a slot or entity id.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent upgradeConsumableCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent)GetComponent(CommandComponentsLookup.UpgradeConsumableCommand); } }
		public bool hasUpgradeConsumableCommand { get { return HasComponent(CommandComponentsLookup.UpgradeConsumableCommand); } }

		/// <summary>
		/// Throws in Entitas if an upgrade for a consumable class is already pending on this
		/// entity.
		/// </summary>
		public void AddUpgradeConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
			var index = CommandComponentsLookup.UpgradeConsumableCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent>(index);
			component.consumableClass = newConsumableClass;
			AddComponent(index, component);
		}

		public void ReplaceUpgradeConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
			var index = CommandComponentsLookup.UpgradeConsumableCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeConsumableCommandComponent>(index);
			component.consumableClass = newConsumableClass;
			ReplaceComponent(index, component);
		}

		public void RemoveUpgradeConsumableCommand() {
			RemoveComponent(CommandComponentsLookup.UpgradeConsumableCommand);
		}

		/// <summary>
		/// Throws when no weapon upgrade is pending; check hasUpgradeWeaponCommand first.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent upgradeWeaponCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent)GetComponent(CommandComponentsLookup.UpgradeWeaponCommand); } }
		public bool hasUpgradeWeaponCommand { get { return HasComponent(CommandComponentsLookup.UpgradeWeaponCommand); } }

		/// <summary>
		/// The weapon is named by entity id; a second upgrade on the same command entity needs
		/// Replace instead.
		/// </summary>
		public void AddUpgradeWeaponCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.UpgradeWeaponCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent>(index);
			component.entityId = newEntityId;
			AddComponent(index, component);
		}

		public void ReplaceUpgradeWeaponCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
			var index = CommandComponentsLookup.UpgradeWeaponCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.UpgradeWeaponCommandComponent>(index);
			component.entityId = newEntityId;
			ReplaceComponent(index, component);
		}

		public void RemoveUpgradeWeaponCommand() {
			RemoveComponent(CommandComponentsLookup.UpgradeWeaponCommand);
		}

		/// <summary>
		/// Throws when no virtual good response is attached; guard with
		/// hasVirtualGoodResponseCommand.
		/// </summary>
		public TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent virtualGoodResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent)GetComponent(CommandComponentsLookup.VirtualGoodResponseCommand); } }
		public bool hasVirtualGoodResponseCommand { get { return HasComponent(CommandComponentsLookup.VirtualGoodResponseCommand); } }

		/// <summary>
		/// Throws in Entitas if a virtual good response is already on the entity.
		/// </summary>
		public void AddVirtualGoodResponseCommand(TalmeRa.SurvivalCity.SVShared.VirtualGoodResponse newValue) {
			var index = CommandComponentsLookup.VirtualGoodResponseCommand;
			var component = CreateComponent<global::TalmeRa.SurvivalCity.SVShared.Command.VirtualGoodResponseCommandComponent>(index);
			// The response is set before AddComponent so systems reacting to the add read the
			// filled value.
			component.value = newValue;
			AddComponent(index, component);
		}
    }
#pragma warning restore 1591
