/*
 * Gives the UI entity typed access to a run of components, each stored under a slot index taken
 * from UIComponentsLookup. Data components follow one pattern: a getter that casts GetComponent's
 * result, a has-check, and Add, Replace and Remove methods. Those methods take an instance from
 * CreateComponent, fill its fields and hand it to the Entitas entity under the same index. Flag
 * components are bool properties whose setter adds or removes an instance only when the requested
 * state differs from the current one. Most listener components pair a listener with the id of the
 * UI or core entity it watches, while others hold only a listener.
 */
using Entitas;

public sealed partial class UIEntity : Entity
{
	/// <summary>
	/// Registers a listener for the UI entity named by newTargetEntityId. The index is read once
	/// and used for both CreateComponent and AddComponent, so the instance drawn from the pool and
	/// the slot it is stored in always match. Entitas AddComponent throws if this entity already
	/// holds the component, so code that may run twice should call the Replace variant instead.
	/// </summary>
	public void AddDailyOfferRedeemedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferRedeemedStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferRedeemedStateListener;
		// CreateComponent reuses a pooled instance for this index when one is free, so its fields
		// may still hold values from an earlier use; both fields are assigned next to overwrite
		// them.
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferRedeemedStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		// Adding raises the entity's component-added event, which groups and reactive systems use
		// to see the change, so the fields are filled before this call and observers never see a
		// half-set component.
		AddComponent(index, component);
	}

	/// <summary>
	/// Unlike Add, this works whether or not the component is present: Entitas adds it when
	/// missing, and otherwise stores the new instance and returns the old one to the pool. A caller
	/// that kept a reference to the previous component may find it reused later.
	/// </summary>
	public void ReplaceDailyOfferRedeemedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferRedeemedStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferRedeemedStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferRedeemedStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Entitas throws when asked to remove a component the entity does not hold, so callers must
	/// know this listener is present before calling.
	/// </summary>
	public void RemoveDailyOfferRedeemedStateListener() {
		RemoveComponent(UIComponentsLookup.DailyOfferRedeemedStateListener);
	}

	/// <summary>
	/// The getter casts whatever is stored under the DailyOfferSlot index to its concrete type, and
	/// Entitas throws if the slot is empty, so read hasDailyOfferSlot first when presence is
	/// unknown.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotComponent dailyOfferSlot { get { return (TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotComponent)GetComponent(UIComponentsLookup.DailyOfferSlot); } }
	/// <summary>
	/// Only checks the slot, never fetches or allocates a component, so it can run on every frame.
	/// </summary>
	public bool hasDailyOfferSlot { get { return HasComponent(UIComponentsLookup.DailyOfferSlot); } }

	/// <summary>
	/// newSlotNumber is stored as given with no range check, so zero, negative or very large values
	/// are all accepted here.
	/// </summary>
	public void AddDailyOfferSlot(int newSlotNumber) {
		var index = UIComponentsLookup.DailyOfferSlot;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotComponent>(index);
		component.slotNumber = newSlotNumber;
		AddComponent(index, component);
	}

	/// <summary>
	/// A fresh instance is built on every call, so the entity reports a replacement even when
	/// newSlotNumber equals the current value; reactive systems watching this component run again.
	/// For example, replacing 3 with 3 still fires the replaced event.
	/// </summary>
	public void ReplaceDailyOfferSlot(int newSlotNumber) {
		var index = UIComponentsLookup.DailyOfferSlot;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotComponent>(index);
		component.slotNumber = newSlotNumber;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Removal returns the slot component to its pool, so any reference to it read earlier through
	/// dailyOfferSlot must not be used afterwards.
	/// </summary>
	public void RemoveDailyOfferSlot() {
		RemoveComponent(UIComponentsLookup.DailyOfferSlot);
	}

	/// <summary>
	/// Holds only a listener and no target id, unlike the state listeners around it.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotEventListenerComponent dailyOfferSlotEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotEventListenerComponent)GetComponent(UIComponentsLookup.DailyOfferSlotEventListener); } }
	public bool hasDailyOfferSlotEventListener { get { return HasComponent(UIComponentsLookup.DailyOfferSlotEventListener); } }

	/// <summary>
	/// Throws on a second add for the same entity, since an entity holds at most one component per
	/// index; one entity can therefore carry only one listener of this kind.
	/// </summary>
	public void AddDailyOfferSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IDailyOfferSlotEventListener newListener) {
		var index = UIComponentsLookup.DailyOfferSlotEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Swapping listeners goes through here, because Add would throw if a listener is already
	/// attached.
	/// </summary>
	public void ReplaceDailyOfferSlotEventListener(TalmeRa.SurvivalCity.Unity.UI.IDailyOfferSlotEventListener newListener) {
		var index = UIComponentsLookup.DailyOfferSlotEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDailyOfferSlotEventListener() {
		RemoveComponent(UIComponentsLookup.DailyOfferSlotEventListener);
	}

	/// <summary>
	/// Same shape as the other state listeners: the component pairs a target UIEntityId with the
	/// listener to notify.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotStateListenerComponent dailyOfferSlotStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotStateListenerComponent)GetComponent(UIComponentsLookup.DailyOfferSlotStateListener); } }
	public bool hasDailyOfferSlotStateListener { get { return HasComponent(UIComponentsLookup.DailyOfferSlotStateListener); } }

	/// <summary>
	/// newTargetEntityId is a UIEntityId, so the compiler rejects a core entity id here.
	/// </summary>
	public void AddDailyOfferSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferSlotStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferSlotStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Both the target and the listener are replaced together; there is no variant that changes
	/// only one of them, so callers pass the current value for the field they keep.
	/// </summary>
	public void ReplaceDailyOfferSlotStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferSlotStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferSlotStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferSlotStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDailyOfferSlotStateListener() {
		RemoveComponent(UIComponentsLookup.DailyOfferSlotStateListener);
	}

	/// <summary>
	/// The getter casts on every read and throws when the component is absent;
	/// hasDailyOfferStateListener is the check to run first.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DailyOfferStateListenerComponent dailyOfferStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DailyOfferStateListenerComponent)GetComponent(UIComponentsLookup.DailyOfferStateListener); } }
	public bool hasDailyOfferStateListener { get { return HasComponent(UIComponentsLookup.DailyOfferStateListener); } }

	/// <summary>
	/// Stores the watched UI entity's id with the listener; nothing here checks that the id refers
	/// to an existing entity.
	/// </summary>
	public void AddDailyOfferStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Usable whether or not the listener is attached, so it is the form to use when the current
	/// state is unknown.
	/// </summary>
	public void ReplaceDailyOfferStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDailyOfferStateListener() {
		RemoveComponent(UIComponentsLookup.DailyOfferStateListener);
	}

	/// <summary>
	/// A flag carries no data, so presence of the component under this index is the whole value,
	/// and the getter is a plain has-check.
	/// </summary>
	public bool isDailyOfferUnavailable {
		get { return HasComponent(UIComponentsLookup.DailyOfferUnavailable); }
		set {
			// The comparison with the current state makes repeated sets harmless. Setting true
			// twice skips the second AddComponent, which would throw for a duplicate. Setting
			// false on an entity without the flag skips RemoveComponent, which would throw for a
			// missing component.
			if (value != isDailyOfferUnavailable) {
				if (value) {
					// The instance held in dailyOfferUnavailableComponent is passed directly
					// instead of one from CreateComponent, since there are no fields to fill.
					AddComponent(UIComponentsLookup.DailyOfferUnavailable, dailyOfferUnavailableComponent);
				} else {
					// Removal raises the component-removed event, so observers see the flag drop
					// exactly once per true-to-false change.
					RemoveComponent(UIComponentsLookup.DailyOfferUnavailable);
				}
			}
		}
	}

	/// <summary>
	/// Pairs the listener with the id of a UI entity, like the other daily offer state listeners.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DailyOfferUnavailableStateListenerComponent dailyOfferUnavailableStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DailyOfferUnavailableStateListenerComponent)GetComponent(UIComponentsLookup.DailyOfferUnavailableStateListener); } }
	public bool hasDailyOfferUnavailableStateListener { get { return HasComponent(UIComponentsLookup.DailyOfferUnavailableStateListener); } }

	/// <summary>
	/// AddComponent throws if the entity already carries this listener, so check
	/// hasDailyOfferUnavailableStateListener first or use the Replace method.
	/// </summary>
	public void AddDailyOfferUnavailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferUnavailableStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferUnavailableStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferUnavailableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDailyOfferUnavailableStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDailyOfferUnavailableStateListener newListener) {
		var index = UIComponentsLookup.DailyOfferUnavailableStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DailyOfferUnavailableStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDailyOfferUnavailableStateListener() {
		RemoveComponent(UIComponentsLookup.DailyOfferUnavailableStateListener);
	}

	/// <summary>
	/// The target is a CoreEntityId rather than a UIEntityId, so this listener names an entity by
	/// the core id type and not by a UI entity id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DamageTargetListenerComponent damageTargetListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DamageTargetListenerComponent)GetComponent(UIComponentsLookup.DamageTargetListener); } }
	public bool hasDamageTargetListener { get { return HasComponent(UIComponentsLookup.DamageTargetListener); } }

	/// <summary>
	/// Passing a UIEntityId here fails at compile time, since the parameter type is CoreEntityId.
	/// </summary>
	public void AddDamageTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDamageTargetListener newListener) {
		var index = UIComponentsLookup.DamageTargetListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DamageTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replace builds a new component even if both arguments match the current ones, so the
	/// replaced event still fires.
	/// </summary>
	public void ReplaceDamageTargetListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDamageTargetListener newListener) {
		var index = UIComponentsLookup.DamageTargetListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DamageTargetListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDamageTargetListener() {
		RemoveComponent(UIComponentsLookup.DamageTargetListener);
	}

	/// <summary>
	/// Unlike the targeted listeners, this component stores only a listener with no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DateUniqueStateListenerComponent dateUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DateUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DateUniqueStateListener); } }
	public bool hasDateUniqueStateListener { get { return HasComponent(UIComponentsLookup.DateUniqueStateListener); } }

	/// <summary>
	/// Only the listener is stored; there is no target id to supply.
	/// </summary>
	public void AddDateUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDateUniqueStateListener newListener) {
		var index = UIComponentsLookup.DateUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DateUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Usable whether or not a listener is attached, so it is the choice when re-registering after
	/// a view is rebuilt.
	/// </summary>
	public void ReplaceDateUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDateUniqueStateListener newListener) {
		var index = UIComponentsLookup.DateUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DateUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDateUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.DateUniqueStateListener);
	}

	/// <summary>
	/// Presence of the DayPreparationUI component is the whole value of this property.
	/// </summary>
	public bool isDayPreparationUI {
		get { return HasComponent(UIComponentsLookup.DayPreparationUI); }
		set {
			// The equality check keeps Add and Remove from throwing: assigning the value the
			// entity already has is a no-op, so no add or remove event fires for it.
			if (value != isDayPreparationUI) {
				if (value) {
					// Passes the instance held in dayPreparationUIComponent rather than creating
					// one, since the flag has no fields to set.
					AddComponent(UIComponentsLookup.DayPreparationUI, dayPreparationUIComponent);
				} else {
					RemoveComponent(UIComponentsLookup.DayPreparationUI);
				}
			}
		}
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DayPreparationUIUniqueStateListenerComponent dayPreparationUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DayPreparationUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DayPreparationUIUniqueStateListener); } }
	public bool hasDayPreparationUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.DayPreparationUIUniqueStateListener); } }

	/// <summary>
	/// Entitas throws on a duplicate add, so a second listener for the same entity needs Replace
	/// instead.
	/// </summary>
	public void AddDayPreparationUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayPreparationUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayPreparationUIUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayPreparationUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDayPreparationUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayPreparationUIUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayPreparationUIUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayPreparationUIUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDayPreparationUIUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.DayPreparationUIUniqueStateListener);
	}

	/// <summary>
	/// The getter throws when the component is absent, so pair reads with
	/// hasDayUniqueStateListener.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DayUniqueStateListenerComponent dayUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DayUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DayUniqueStateListener); } }
	public bool hasDayUniqueStateListener { get { return HasComponent(UIComponentsLookup.DayUniqueStateListener); } }

	/// <summary>
	/// Stores the listener alone; this component has no target field.
	/// </summary>
	public void AddDayUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDayUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDayUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.DayUniqueStateListener);
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DayWeatherUniqueStateListenerComponent dayWeatherUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DayWeatherUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DayWeatherUniqueStateListener); } }
	public bool hasDayWeatherUniqueStateListener { get { return HasComponent(UIComponentsLookup.DayWeatherUniqueStateListener); } }

	/// <summary>
	/// CreateComponent may hand back a reused instance, and assigning listener overwrites whatever
	/// it held before.
	/// </summary>
	public void AddDayWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayWeatherUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayWeatherUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayWeatherUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDayWeatherUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDayWeatherUniqueStateListener newListener) {
		var index = UIComponentsLookup.DayWeatherUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DayWeatherUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDayWeatherUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.DayWeatherUniqueStateListener);
	}

	/// <summary>
	/// The target is a CoreEntityId, so this listener names a core entity, unlike the daily offer
	/// listeners which take UI entity ids.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DeadStateListenerComponent deadStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DeadStateListenerComponent)GetComponent(UIComponentsLookup.DeadStateListener); } }
	public bool hasDeadStateListener { get { return HasComponent(UIComponentsLookup.DeadStateListener); } }

	/// <summary>
	/// The target id and listener are stored together; nothing here checks that the target entity
	/// exists.
	/// </summary>
	public void AddDeadStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDeadStateListener newListener) {
		var index = UIComponentsLookup.DeadStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DeadStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces both fields at once and works whether or not the listener was already attached.
	/// </summary>
	public void ReplaceDeadStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDeadStateListener newListener) {
		var index = UIComponentsLookup.DeadStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DeadStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDeadStateListener() {
		RemoveComponent(UIComponentsLookup.DeadStateListener);
	}

	/// <summary>
	/// The flag's presence alone carries its meaning; there is no data field.
	/// </summary>
	public bool isDeclinedSocialConnect {
		get { return HasComponent(UIComponentsLookup.DeclinedSocialConnect); }
		set {
			// For example, setting true on an entity without the flag adds it; setting true again
			// finds the getter already true and does nothing, so no exception and no second added
			// event.
			if (value != isDeclinedSocialConnect) {
				if (value) {
					AddComponent(UIComponentsLookup.DeclinedSocialConnect, declinedSocialConnectComponent);
				} else {
					RemoveComponent(UIComponentsLookup.DeclinedSocialConnect);
				}
			}
		}
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DefeatCommandGroupEventListenerComponent defeatCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DefeatCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.DefeatCommandGroupEventListener); } }
	public bool hasDefeatCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.DefeatCommandGroupEventListener); } }

	/// <summary>
	/// AddComponent throws if this listener is already attached to the entity.
	/// </summary>
	public void AddDefeatCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.DefeatCommandGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDefeatCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.DefeatCommandGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDefeatCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.DefeatCommandGroupEventListener);
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DefeatResponseCommandGroupEventListenerComponent defeatResponseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DefeatResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.DefeatResponseCommandGroupEventListener); } }
	public bool hasDefeatResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.DefeatResponseCommandGroupEventListener); } }

	/// <summary>
	/// Stores only the listener; use Replace when one may already be attached.
	/// </summary>
	public void AddDefeatResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatResponseCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.DefeatResponseCommandGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDefeatResponseCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatResponseCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.DefeatResponseCommandGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatResponseCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDefeatResponseCommandGroupEventListener() {
		RemoveComponent(UIComponentsLookup.DefeatResponseCommandGroupEventListener);
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DefeatUniqueStateListenerComponent defeatUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DefeatUniqueStateListenerComponent)GetComponent(UIComponentsLookup.DefeatUniqueStateListener); } }
	public bool hasDefeatUniqueStateListener { get { return HasComponent(UIComponentsLookup.DefeatUniqueStateListener); } }

	/// <summary>
	/// A second add on the same entity throws, so only one listener of this kind exists per entity.
	/// </summary>
	public void AddDefeatUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatUniqueStateListener newListener) {
		var index = UIComponentsLookup.DefeatUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatUniqueStateListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDefeatUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IDefeatUniqueStateListener newListener) {
		var index = UIComponentsLookup.DefeatUniqueStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DefeatUniqueStateListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDefeatUniqueStateListener() {
		RemoveComponent(UIComponentsLookup.DefeatUniqueStateListener);
	}

	/// <summary>
	/// This event listener holds a listener alone, while the state listener that follows also
	/// stores a target CoreEntityId.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitEventListenerComponent delayedProjectileHitEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitEventListenerComponent)GetComponent(UIComponentsLookup.DelayedProjectileHitEventListener); } }
	public bool hasDelayedProjectileHitEventListener { get { return HasComponent(UIComponentsLookup.DelayedProjectileHitEventListener); } }

	/// <summary>
	/// Stores only the listener; no entity id is involved.
	/// </summary>
	public void AddDelayedProjectileHitEventListener(TalmeRa.SurvivalCity.Unity.UI.IDelayedProjectileHitEventListener newListener) {
		var index = UIComponentsLookup.DelayedProjectileHitEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDelayedProjectileHitEventListener(TalmeRa.SurvivalCity.Unity.UI.IDelayedProjectileHitEventListener newListener) {
		var index = UIComponentsLookup.DelayedProjectileHitEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitEventListenerComponent>(index);
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDelayedProjectileHitEventListener() {
		RemoveComponent(UIComponentsLookup.DelayedProjectileHitEventListener);
	}

	/// <summary>
	/// Pairs a CoreEntityId target with the listener, the same layout as the other core-targeted
	/// state listeners.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitStateListenerComponent delayedProjectileHitStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitStateListenerComponent)GetComponent(UIComponentsLookup.DelayedProjectileHitStateListener); } }
	public bool hasDelayedProjectileHitStateListener { get { return HasComponent(UIComponentsLookup.DelayedProjectileHitStateListener); } }

	/// <summary>
	/// newTargetEntityId is stored without validation, so a stale id is kept as is.
	/// </summary>
	public void AddDelayedProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDelayedProjectileHitStateListener newListener) {
		var index = UIComponentsLookup.DelayedProjectileHitStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	public void ReplaceDelayedProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IDelayedProjectileHitStateListener newListener) {
		var index = UIComponentsLookup.DelayedProjectileHitStateListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedProjectileHitStateListenerComponent>(index);
		component.targetEntityId = newTargetEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDelayedProjectileHitStateListener() {
		RemoveComponent(UIComponentsLookup.DelayedProjectileHitStateListener);
	}

	/// <summary>
	/// Its id field is named entityId rather than targetEntityId, so code reading this component
	/// must use that name.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DelayedShotFiredSingleGroupEventListenerComponent delayedShotFiredSingleGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DelayedShotFiredSingleGroupEventListenerComponent)GetComponent(UIComponentsLookup.DelayedShotFiredSingleGroupEventListener); } }
	public bool hasDelayedShotFiredSingleGroupEventListener { get { return HasComponent(UIComponentsLookup.DelayedShotFiredSingleGroupEventListener); } }

	/// <summary>
	/// The id parameter fills entityId, not targetEntityId as in the state listeners.
	/// </summary>
	public void AddDelayedShotFiredSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IDelayedShotFiredSingleGroupEventListener newListener) {
		var index = UIComponentsLookup.DelayedShotFiredSingleGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedShotFiredSingleGroupEventListenerComponent>(index);
		component.entityId = newEntityId;
		component.listener = newListener;
		AddComponent(index, component);
	}

	/// <summary>
	/// Replaces both the id and the listener in one event.
	/// </summary>
	public void ReplaceDelayedShotFiredSingleGroupEventListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.Unity.UI.IDelayedShotFiredSingleGroupEventListener newListener) {
		var index = UIComponentsLookup.DelayedShotFiredSingleGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DelayedShotFiredSingleGroupEventListenerComponent>(index);
		component.entityId = newEntityId;
		component.listener = newListener;
		ReplaceComponent(index, component);
	}

	public void RemoveDelayedShotFiredSingleGroupEventListener() {
		RemoveComponent(UIComponentsLookup.DelayedShotFiredSingleGroupEventListener);
	}

	/// <summary>
	/// Stores the id of a parent UI entity in parentEntityId; the getter throws if the component is
	/// absent.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DependencyComponent dependency { get { return (TalmeRa.SurvivalCity.Unity.UI.DependencyComponent)GetComponent(UIComponentsLookup.Dependency); } }
	public bool hasDependency { get { return HasComponent(UIComponentsLookup.Dependency); } }

	/// <summary>
	/// newParentEntityId is a UIEntityId, so the parent must be named by a UI entity id; no check
	/// is made that it exists.
	/// </summary>
	public void AddDependency(TalmeRa.SurvivalCity.SVShared.UIEntityId newParentEntityId) {
		var index = UIComponentsLookup.Dependency;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DependencyComponent>(index);
		component.parentEntityId = newParentEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Changing the parent goes through here, since AddDependency throws when the component is
	/// already present.
	/// </summary>
	public void ReplaceDependency(TalmeRa.SurvivalCity.SVShared.UIEntityId newParentEntityId) {
		var index = UIComponentsLookup.Dependency;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DependencyComponent>(index);
		component.parentEntityId = newParentEntityId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Throws if the entity has no dependency, so check hasDependency first when unsure.
	/// </summary>
	public void RemoveDependency() {
		RemoveComponent(UIComponentsLookup.Dependency);
	}

	/// <summary>
	/// Presence of the Destroy component is the whole value of this flag.
	/// </summary>
	public bool isDestroy {
		get { return HasComponent(UIComponentsLookup.Destroy); }
		set {
			// For example, isDestroy = true on an entity without the flag adds it and raises one
			// added event; a later isDestroy = false removes it, and a second false does nothing.
			if (value != isDestroy) {
				if (value) {
					AddComponent(UIComponentsLookup.Destroy, destroyComponent);
				} else {
					RemoveComponent(UIComponentsLookup.Destroy);
				}
			}
		}
	}

	/// <summary>
	/// Presence of the DestroyOnVisitVillage component is the whole value of this flag.
	/// </summary>
	public bool isDestroyOnVisitVillage {
		get { return HasComponent(UIComponentsLookup.DestroyOnVisitVillage); }
		set {
			// The equality check stops repeated assignments from throwing on a duplicate add or a
			// missing remove.
			if (value != isDestroyOnVisitVillage) {
				if (value) {
					AddComponent(UIComponentsLookup.DestroyOnVisitVillage, destroyOnVisitVillageComponent);
				} else {
					RemoveComponent(UIComponentsLookup.DestroyOnVisitVillage);
				}
			}
		}
	}

	/// <summary>
	/// Holds only a listener and no target id.
	/// </summary>
	public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinCommandGroupEventListenerComponent destroyRuinCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.DestroyRuinCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.DestroyRuinCommandGroupEventListener); } }
	public bool hasDestroyRuinCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.DestroyRuinCommandGroupEventListener); } }

	/// <summary>
	/// AddComponent throws if the entity already carries this listener; the listener is stored as
	/// given.
	/// </summary>
	public void AddDestroyRuinCommandGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IDestroyRuinCommandGroupEventListener newListener) {
		var index = UIComponentsLookup.DestroyRuinCommandGroupEventListener;
		var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.DestroyRuinCommandGroupEventListenerComponent>(index);
		component.listener = newListener;
		AddComponent(index, component);
	}
}
