/*
 * Gives UI entities typed access to a run of Entitas components: listener components that hold a
 * callback interface, some also holding a target id from the core or meta world, two flag
 * components toggled through bool properties, and data components for village visits and a tick
 * countdown. Each data component follows one pattern: Add or Replace takes an instance from
 * CreateComponent at a fixed index, fills every field, then hands it to the entity. Remove and the
 * has and get accessors find the same slot through UIComponentsLookup. All state lives on the
 * entity, so callers check the has property before Add, Remove or the getter, or use Replace,
 * which works whether the slot is filled or not.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

using TalmeRa.SurvivalCity.Unity.UI;
	public sealed partial class UIEntity : Entity
	{
		/// <summary>
		/// Entitas AddComponent rejects an index the entity already holds, so call this only while
		/// the slot is empty; use the Replace variant to overwrite an existing listener.
		/// </summary>
		public void AddUpgradeConsumableCommandGroupEventListener(IUpgradeConsumableCommandGroupEventListener newListener)
		{

			// Add and Replace index the slot by this literal, while Remove uses
			// UIComponentsLookup, so both must name the same slot or Remove would clear a
			// different component from the one added.
			int componentId = 853; // UIComponentIds.UpgradeConsumableCommandGroupEventListener;
			// CreateComponent may return a reused pooled instance that still carries the previous
			// owner's listener, which is why the field is assigned before the component is
			// attached.
			UpgradeConsumableCommandGroupEventListenerComponent component = base.CreateComponent<UpgradeConsumableCommandGroupEventListenerComponent>(componentId);
			// The listener is set before AddComponent so anything reacting to the add event
			// already sees a filled component.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Unlike Add, this succeeds whether or not the slot is filled, so it is the call for
		/// swapping a listener on an entity already registered.
		/// </summary>
		public void ReplaceUpgradeConsumableCommandGroupEventListener(IUpgradeConsumableCommandGroupEventListener newListener)
		{

			int componentId = 853; // UIComponentIds.UpgradeConsumableCommandGroupEventListener;
			// A fresh component is built rather than the stored one being edited, so the entity
			// holds a new instance and the replaced one is released by the entity.
			UpgradeConsumableCommandGroupEventListenerComponent component = base.CreateComponent<UpgradeConsumableCommandGroupEventListenerComponent>(componentId);
			component.listener = newListener;
			// ReplaceComponent raises the entity's replace notification even when the new listener
			// equals the old one.
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Entitas RemoveComponent fails when the slot is empty, so check the matching has flag
		/// first when the listener may never have been added.
		/// </summary>
		public void RemoveUpgradeConsumableCommandGroupEventListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeConsumableCommandGroupEventListener); // UIComponentIds.UpgradeConsumableCommandGroupEventListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// GetComponent fails when the slot is empty rather than returning null, so read this only
		/// after hasUpgradeCostStateListener is true.
		/// </summary>
		public UpgradeCostStateListenerComponent upgradeCostStateListener { get { return (UpgradeCostStateListenerComponent)GetComponent(UIComponentsLookup.UpgradeCostStateListener); } } // UIComponentIds.UpgradeCostStateListener
		/// <summary>
		/// HasComponent only tests the slot, so this is the cheap guard before the getter, Add or
		/// Remove.
		/// </summary>
		public bool hasUpgradeCostStateListener { get { return HasComponent(UIComponentsLookup.UpgradeCostStateListener); } } // UIComponentIds.UpgradeCostStateListener

		/// <summary>
		/// Besides the callback, this component records a CoreEntityId, tying the listener to one
		/// entity of the core world instead of to every change of that kind.
		/// </summary>
		public void AddUpgradeCostStateListener(CoreEntityId newTargetEntityId, IUpgradeCostStateListener newListener)
		{

			int componentId = 854; // UIComponentIds.UpgradeCostStateListener;
			UpgradeCostStateListenerComponent component = base.CreateComponent<UpgradeCostStateListenerComponent>(componentId);
			// Both fields are written on every call because a pooled instance from CreateComponent
			// can still hold another entity's target id.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Use this to retarget an existing listener to another core entity; calling Add on an
		/// entity that already has this component fails.
		/// </summary>
		public void ReplaceUpgradeCostStateListener(CoreEntityId newTargetEntityId, IUpgradeCostStateListener newListener)
		{

			int componentId = 854; // UIComponentIds.UpgradeCostStateListener;
			UpgradeCostStateListenerComponent component = base.CreateComponent<UpgradeCostStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Removing the component is the only way shown to detach this listener; the entity keeps
		/// the callback reachable until then.
		/// </summary>
		public void RemoveUpgradeCostStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeCostStateListener); // UIComponentIds.UpgradeCostStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Reading this on an entity without the component fails inside GetComponent, so pair it
		/// with hasUpgradeEventListener.
		/// </summary>
		public UpgradeEventListenerComponent upgradeEventListener { get { return (UpgradeEventListenerComponent)GetComponent(UIComponentsLookup.UpgradeEventListener); } } // UIComponentIds.UpgradeEventListener
		public bool hasUpgradeEventListener { get { return HasComponent(UIComponentsLookup.UpgradeEventListener); } } // UIComponentIds.UpgradeEventListener

		/// <summary>
		/// This listener carries no target id, only the callback, unlike the state listeners around
		/// it that also store an entity id.
		/// </summary>
		public void AddUpgradeEventListener(IUpgradeEventListener newListener)
		{

			int componentId = 855; // UIComponentIds.UpgradeEventListener;
			UpgradeEventListenerComponent component = base.CreateComponent<UpgradeEventListenerComponent>(componentId);
			// Assigned before AddComponent so the stored component never exposes a stale listener
			// from the pool.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Swaps the callback in place; the slot index stays 855, so the has flag keeps reading
		/// true throughout.
		/// </summary>
		public void ReplaceUpgradeEventListener(IUpgradeEventListener newListener)
		{

			int componentId = 855; // UIComponentIds.UpgradeEventListener;
			UpgradeEventListenerComponent component = base.CreateComponent<UpgradeEventListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveUpgradeEventListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeEventListener); // UIComponentIds.UpgradeEventListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Cast is safe only while the slot holds this component type; the index and type are
		/// paired by UIComponentsLookup.
		/// </summary>
		public UpgradeFinishedStateListenerComponent upgradeFinishedStateListener { get { return (UpgradeFinishedStateListenerComponent)GetComponent(UIComponentsLookup.UpgradeFinishedStateListener); } } // UIComponentIds.UpgradeFinishedStateListener
		public bool hasUpgradeFinishedStateListener { get { return HasComponent(UIComponentsLookup.UpgradeFinishedStateListener); } } // UIComponentIds.UpgradeFinishedStateListener

		/// <summary>
		/// Same shape as the cost listener: a core entity id plus the callback, so one UI entity
		/// follows the finished state of one core entity.
		/// </summary>
		public void AddUpgradeFinishedStateListener(CoreEntityId newTargetEntityId, IUpgradeFinishedStateListener newListener)
		{

			int componentId = 856; // UIComponentIds.UpgradeFinishedStateListener;
			UpgradeFinishedStateListenerComponent component = base.CreateComponent<UpgradeFinishedStateListenerComponent>(componentId);
			// Target and listener must both be set before attaching, because the add event fires
			// inside AddComponent.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Replace also covers the case where no listener is present yet, so callers unsure of the
		/// current state can use it in place of Add.
		/// </summary>
		public void ReplaceUpgradeFinishedStateListener(CoreEntityId newTargetEntityId, IUpgradeFinishedStateListener newListener)
		{

			int componentId = 856; // UIComponentIds.UpgradeFinishedStateListener;
			UpgradeFinishedStateListenerComponent component = base.CreateComponent<UpgradeFinishedStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Fails on an entity that never had the component; guard with
		/// hasUpgradeFinishedStateListener.
		/// </summary>
		public void RemoveUpgradeFinishedStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeFinishedStateListener); // UIComponentIds.UpgradeFinishedStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Use the has property before this getter, since an absent slot makes GetComponent fail
		/// rather than yield null.
		/// </summary>
		public UpgradePausedStateListenerComponent upgradePausedStateListener { get { return (UpgradePausedStateListenerComponent)GetComponent(UIComponentsLookup.UpgradePausedStateListener); } } // UIComponentIds.UpgradePausedStateListener
		public bool hasUpgradePausedStateListener { get { return HasComponent(UIComponentsLookup.UpgradePausedStateListener); } } // UIComponentIds.UpgradePausedStateListener

		/// <summary>
		/// Keyed by a CoreEntityId, like the other upgrade state listeners, so the id must come
		/// from the core world.
		/// </summary>
		public void AddUpgradePausedStateListener(CoreEntityId newTargetEntityId, IUpgradePausedStateListener newListener)
		{

			int componentId = 857; // UIComponentIds.UpgradePausedStateListener;
			UpgradePausedStateListenerComponent component = base.CreateComponent<UpgradePausedStateListenerComponent>(componentId);
			// Both fields are written every time because CreateComponent can hand back a recycled
			// instance with old values.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Rebinding to another target or callback goes through here; Add would reject the occupied
		/// slot.
		/// </summary>
		public void ReplaceUpgradePausedStateListener(CoreEntityId newTargetEntityId, IUpgradePausedStateListener newListener)
		{

			int componentId = 857; // UIComponentIds.UpgradePausedStateListener;
			UpgradePausedStateListenerComponent component = base.CreateComponent<UpgradePausedStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Clears index 857 through the lookup constant, the same slot that Add fills by literal.
		/// </summary>
		public void RemoveUpgradePausedStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradePausedStateListener); // UIComponentIds.UpgradePausedStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// This getter and hasUpgradeStateListener both read index
		/// UIComponentsLookup.UpgradeStateListener, which must equal the literal 858 used below.
		/// </summary>
		public UpgradeStateListenerComponent upgradeStateListener { get { return (UpgradeStateListenerComponent)GetComponent(UIComponentsLookup.UpgradeStateListener); } } // UIComponentIds.UpgradeStateListener
		public bool hasUpgradeStateListener { get { return HasComponent(UIComponentsLookup.UpgradeStateListener); } } // UIComponentIds.UpgradeStateListener

		/// <summary>
		/// The general upgrade state listener also takes a core entity id, so it follows one core
		/// entity's upgrade state.
		/// </summary>
		public void AddUpgradeStateListener(CoreEntityId newTargetEntityId, IUpgradeStateListener newListener)
		{

			int componentId = 858; // UIComponentIds.UpgradeStateListener;
			UpgradeStateListenerComponent component = base.CreateComponent<UpgradeStateListenerComponent>(componentId);
			// Filled before attaching so observers of the add event receive a complete component.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Safe on an empty or filled slot; the old component is dropped by the entity and the new
		/// one takes its place.
		/// </summary>
		public void ReplaceUpgradeStateListener(CoreEntityId newTargetEntityId, IUpgradeStateListener newListener)
		{

			int componentId = 858; // UIComponentIds.UpgradeStateListener;
			UpgradeStateListenerComponent component = base.CreateComponent<UpgradeStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Call only when hasUpgradeStateListener is true, as removing an empty slot fails.
		/// </summary>
		public void RemoveUpgradeStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeStateListener); // UIComponentIds.UpgradeStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// The weapon command group listener has no target id; only the callback is stored.
		/// </summary>
		public UpgradeWeaponCommandGroupEventListenerComponent upgradeWeaponCommandGroupEventListener { get { return (UpgradeWeaponCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.UpgradeWeaponCommandGroupEventListener); } } // UIComponentIds.UpgradeWeaponCommandGroupEventListener
		public bool hasUpgradeWeaponCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.UpgradeWeaponCommandGroupEventListener); } } // UIComponentIds.UpgradeWeaponCommandGroupEventListener

		/// <summary>
		/// Fails if the entity already has this component; Replace is the tolerant form.
		/// </summary>
		public void AddUpgradeWeaponCommandGroupEventListener(IUpgradeWeaponCommandGroupEventListener newListener)
		{

			int componentId = 859; // UIComponentIds.UpgradeWeaponCommandGroupEventListener;
			UpgradeWeaponCommandGroupEventListenerComponent component = base.CreateComponent<UpgradeWeaponCommandGroupEventListenerComponent>(componentId);
			// The pooled instance may carry an older callback, so it is always overwritten here.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Replacing keeps exactly one weapon command group listener on the entity, since each slot
		/// holds at most one component.
		/// </summary>
		public void ReplaceUpgradeWeaponCommandGroupEventListener(IUpgradeWeaponCommandGroupEventListener newListener)
		{

			int componentId = 859; // UIComponentIds.UpgradeWeaponCommandGroupEventListener;
			UpgradeWeaponCommandGroupEventListenerComponent component = base.CreateComponent<UpgradeWeaponCommandGroupEventListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveUpgradeWeaponCommandGroupEventListener()
		{

			base.RemoveComponent(UIComponentsLookup.UpgradeWeaponCommandGroupEventListener); // UIComponentIds.UpgradeWeaponCommandGroupEventListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// From here the village listeners switch to MetaEntityId targets, so their ids come from
		/// the meta world, not the core world; the types keep the two apart at compile time.
		/// </summary>
		public VillageIdStateListenerComponent villageIdStateListener { get { return (VillageIdStateListenerComponent)GetComponent(UIComponentsLookup.VillageIdStateListener); } } // UIComponentIds.VillageIdStateListener
		public bool hasVillageIdStateListener { get { return HasComponent(UIComponentsLookup.VillageIdStateListener); } } // UIComponentIds.VillageIdStateListener

		/// <summary>
		/// Passing a CoreEntityId here does not compile; the target must be a meta world id.
		/// </summary>
		public void AddVillageIdStateListener(MetaEntityId newTargetEntityId, IVillageIdStateListener newListener)
		{

			int componentId = 860; // UIComponentIds.VillageIdStateListener;
			VillageIdStateListenerComponent component = base.CreateComponent<VillageIdStateListenerComponent>(componentId);
			// Both fields are written on every call so no target id from an earlier owner of the
			// pooled instance survives.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Moves an existing listener to another meta entity; Add would fail on the filled slot.
		/// </summary>
		public void ReplaceVillageIdStateListener(MetaEntityId newTargetEntityId, IVillageIdStateListener newListener)
		{

			int componentId = 860; // UIComponentIds.VillageIdStateListener;
			VillageIdStateListenerComponent component = base.CreateComponent<VillageIdStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Remove fails on an empty slot, so guard with hasVillageIdStateListener.
		/// </summary>
		public void RemoveVillageIdStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageIdStateListener); // UIComponentIds.VillageIdStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Event listener without target: the component stores only the callback.
		/// </summary>
		public VillageOfMapEventListenerComponent villageOfMapEventListener { get { return (VillageOfMapEventListenerComponent)GetComponent(UIComponentsLookup.VillageOfMapEventListener); } } // UIComponentIds.VillageOfMapEventListener
		public bool hasVillageOfMapEventListener { get { return HasComponent(UIComponentsLookup.VillageOfMapEventListener); } } // UIComponentIds.VillageOfMapEventListener

		/// <summary>
		/// The slot can hold one listener only, so a second Add on the same entity fails; use
		/// Replace to change it.
		/// </summary>
		public void AddVillageOfMapEventListener(IVillageOfMapEventListener newListener)
		{

			int componentId = 861; // UIComponentIds.VillageOfMapEventListener;
			VillageOfMapEventListenerComponent component = base.CreateComponent<VillageOfMapEventListenerComponent>(componentId);
			// Set before AddComponent so the component is complete when the add notification runs.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		public void ReplaceVillageOfMapEventListener(IVillageOfMapEventListener newListener)
		{

			int componentId = 861; // UIComponentIds.VillageOfMapEventListener;
			VillageOfMapEventListenerComponent component = base.CreateComponent<VillageOfMapEventListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Detaches the callback by removing the whole component; no partial clear of the listener
		/// field exists here.
		/// </summary>
		public void RemoveVillageOfMapEventListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageOfMapEventListener); // UIComponentIds.VillageOfMapEventListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// GetComponent fails on an absent slot, so read this only when
		/// hasVillageOfMapStateListener is true.
		/// </summary>
		public VillageOfMapStateListenerComponent villageOfMapStateListener { get { return (VillageOfMapStateListenerComponent)GetComponent(UIComponentsLookup.VillageOfMapStateListener); } } // UIComponentIds.VillageOfMapStateListener
		public bool hasVillageOfMapStateListener { get { return HasComponent(UIComponentsLookup.VillageOfMapStateListener); } } // UIComponentIds.VillageOfMapStateListener

		/// <summary>
		/// Targets a meta entity, like the other village state listeners bound by id.
		/// </summary>
		public void AddVillageOfMapStateListener(MetaEntityId newTargetEntityId, IVillageOfMapStateListener newListener)
		{

			int componentId = 862; // UIComponentIds.VillageOfMapStateListener;
			VillageOfMapStateListenerComponent component = base.CreateComponent<VillageOfMapStateListenerComponent>(componentId);
			// A pooled component may hold another village's id, so the target is written every
			// time.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Works with or without an existing component, and raises the replace notification each
		/// call.
		/// </summary>
		public void ReplaceVillageOfMapStateListener(MetaEntityId newTargetEntityId, IVillageOfMapStateListener newListener)
		{

			int componentId = 862; // UIComponentIds.VillageOfMapStateListener;
			VillageOfMapStateListenerComponent component = base.CreateComponent<VillageOfMapStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVillageOfMapStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageOfMapStateListener); // UIComponentIds.VillageOfMapStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Same guard rule: check hasVillageOwnedByPlayerStateListener before reading, since the
		/// cast runs on whatever GetComponent returns.
		/// </summary>
		public VillageOwnedByPlayerStateListenerComponent villageOwnedByPlayerStateListener { get { return (VillageOwnedByPlayerStateListenerComponent)GetComponent(UIComponentsLookup.VillageOwnedByPlayerStateListener); } } // UIComponentIds.VillageOwnedByPlayerStateListener
		public bool hasVillageOwnedByPlayerStateListener { get { return HasComponent(UIComponentsLookup.VillageOwnedByPlayerStateListener); } } // UIComponentIds.VillageOwnedByPlayerStateListener

		/// <summary>
		/// Binds the callback to one meta entity through its MetaEntityId.
		/// </summary>
		public void AddVillageOwnedByPlayerStateListener(MetaEntityId newTargetEntityId, IVillageOwnedByPlayerStateListener newListener)
		{

			int componentId = 863; // UIComponentIds.VillageOwnedByPlayerStateListener;
			VillageOwnedByPlayerStateListenerComponent component = base.CreateComponent<VillageOwnedByPlayerStateListenerComponent>(componentId);
			// Order of the two assignments does not matter, but both must come before
			// AddComponent.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Use to rebind to another meta entity without removing and re-adding the component.
		/// </summary>
		public void ReplaceVillageOwnedByPlayerStateListener(MetaEntityId newTargetEntityId, IVillageOwnedByPlayerStateListener newListener)
		{

			int componentId = 863; // UIComponentIds.VillageOwnedByPlayerStateListener;
			VillageOwnedByPlayerStateListenerComponent component = base.CreateComponent<VillageOwnedByPlayerStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVillageOwnedByPlayerStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageOwnedByPlayerStateListener); // UIComponentIds.VillageOwnedByPlayerStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Reading without the component present fails, so pair with
		/// hasVillagePerishedStateListener.
		/// </summary>
		public VillagePerishedStateListenerComponent villagePerishedStateListener { get { return (VillagePerishedStateListenerComponent)GetComponent(UIComponentsLookup.VillagePerishedStateListener); } } // UIComponentIds.VillagePerishedStateListener
		public bool hasVillagePerishedStateListener { get { return HasComponent(UIComponentsLookup.VillagePerishedStateListener); } } // UIComponentIds.VillagePerishedStateListener

		/// <summary>
		/// Meta world target again; ids from the core world are rejected by the parameter type.
		/// </summary>
		public void AddVillagePerishedStateListener(MetaEntityId newTargetEntityId, IVillagePerishedStateListener newListener)
		{

			int componentId = 864; // UIComponentIds.VillagePerishedStateListener;
			VillagePerishedStateListenerComponent component = base.CreateComponent<VillagePerishedStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Replace suits code that cannot tell whether the listener was added yet; Add would fail
		/// on a second call.
		/// </summary>
		public void ReplaceVillagePerishedStateListener(MetaEntityId newTargetEntityId, IVillagePerishedStateListener newListener)
		{

			int componentId = 864; // UIComponentIds.VillagePerishedStateListener;
			VillagePerishedStateListenerComponent component = base.CreateComponent<VillagePerishedStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Fails if the component is absent; check the has property first.
		/// </summary>
		public void RemoveVillagePerishedStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillagePerishedStateListener); // UIComponentIds.VillagePerishedStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Unlike the village listeners above, this one takes a CoreEntityId, so its target lives
		/// in the core world.
		/// </summary>
		public VillageResourceConsumerStateListenerComponent villageResourceConsumerStateListener { get { return (VillageResourceConsumerStateListenerComponent)GetComponent(UIComponentsLookup.VillageResourceConsumerStateListener); } } // UIComponentIds.VillageResourceConsumerStateListener
		public bool hasVillageResourceConsumerStateListener { get { return HasComponent(UIComponentsLookup.VillageResourceConsumerStateListener); } } // UIComponentIds.VillageResourceConsumerStateListener

		/// <summary>
		/// The id type here is CoreEntityId, so the target must come from the core world even
		/// though the name mentions a village.
		/// </summary>
		public void AddVillageResourceConsumerStateListener(CoreEntityId newTargetEntityId, IVillageResourceConsumerStateListener newListener)
		{

			int componentId = 865; // UIComponentIds.VillageResourceConsumerStateListener;
			VillageResourceConsumerStateListenerComponent component = base.CreateComponent<VillageResourceConsumerStateListenerComponent>(componentId);
			// Both fields are overwritten because CreateComponent can return a recycled instance.
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Swaps target and callback in one step; the slot stays filled throughout.
		/// </summary>
		public void ReplaceVillageResourceConsumerStateListener(CoreEntityId newTargetEntityId, IVillageResourceConsumerStateListener newListener)
		{

			int componentId = 865; // UIComponentIds.VillageResourceConsumerStateListener;
			VillageResourceConsumerStateListenerComponent component = base.CreateComponent<VillageResourceConsumerStateListenerComponent>(componentId);
			component.targetEntityId = newTargetEntityId;
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVillageResourceConsumerStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageResourceConsumerStateListener); // UIComponentIds.VillageResourceConsumerStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// This listener stores no target id, only the callback.
		/// </summary>
		public VillageResourcesUniqueStateListenerComponent villageResourcesUniqueStateListener { get { return (VillageResourcesUniqueStateListenerComponent)GetComponent(UIComponentsLookup.VillageResourcesUniqueStateListener); } } // UIComponentIds.VillageResourcesUniqueStateListener
		public bool hasVillageResourcesUniqueStateListener { get { return HasComponent(UIComponentsLookup.VillageResourcesUniqueStateListener); } } // UIComponentIds.VillageResourcesUniqueStateListener

		/// <summary>
		/// One listener per entity in this slot; a second Add fails, Replace does not.
		/// </summary>
		public void AddVillageResourcesUniqueStateListener(IVillageResourcesUniqueStateListener newListener)
		{

			int componentId = 866; // UIComponentIds.VillageResourcesUniqueStateListener;
			VillageResourcesUniqueStateListenerComponent component = base.CreateComponent<VillageResourcesUniqueStateListenerComponent>(componentId);
			// Written before AddComponent so the add notification never sees the pool's old
			// callback.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		public void ReplaceVillageResourcesUniqueStateListener(IVillageResourcesUniqueStateListener newListener)
		{

			int componentId = 866; // UIComponentIds.VillageResourcesUniqueStateListener;
			VillageResourcesUniqueStateListenerComponent component = base.CreateComponent<VillageResourcesUniqueStateListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVillageResourcesUniqueStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageResourcesUniqueStateListener); // UIComponentIds.VillageResourcesUniqueStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// The getter fails on an empty slot, so check hasVillageUniqueStateListener first.
		/// </summary>
		public VillageUniqueStateListenerComponent villageUniqueStateListener { get { return (VillageUniqueStateListenerComponent)GetComponent(UIComponentsLookup.VillageUniqueStateListener); } } // UIComponentIds.VillageUniqueStateListener
		public bool hasVillageUniqueStateListener { get { return HasComponent(UIComponentsLookup.VillageUniqueStateListener); } } // UIComponentIds.VillageUniqueStateListener

		/// <summary>
		/// Holds only a callback, with no target entity.
		/// </summary>
		public void AddVillageUniqueStateListener(IVillageUniqueStateListener newListener)
		{

			int componentId = 867; // UIComponentIds.VillageUniqueStateListener;
			VillageUniqueStateListenerComponent component = base.CreateComponent<VillageUniqueStateListenerComponent>(componentId);
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Replacing is how the callback is changed; the index stays 867 so the has flag is
		/// unaffected.
		/// </summary>
		public void ReplaceVillageUniqueStateListener(IVillageUniqueStateListener newListener)
		{

			int componentId = 867; // UIComponentIds.VillageUniqueStateListener;
			VillageUniqueStateListenerComponent component = base.CreateComponent<VillageUniqueStateListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVillageUniqueStateListener()
		{

			base.RemoveComponent(UIComponentsLookup.VillageUniqueStateListener); // UIComponentIds.VillageUniqueStateListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Only the callback is stored; GetComponent fails if the slot is empty, so guard with the
		/// has property.
		/// </summary>
		public VirtualGoodResponseCommandGroupEventListenerComponent virtualGoodResponseCommandGroupEventListener { get { return (VirtualGoodResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.VirtualGoodResponseCommandGroupEventListener); } } // UIComponentIds.VirtualGoodResponseCommandGroupEventListener
		public bool hasVirtualGoodResponseCommandGroupEventListener { get { return HasComponent(UIComponentsLookup.VirtualGoodResponseCommandGroupEventListener); } } // UIComponentIds.VirtualGoodResponseCommandGroupEventListener

		/// <summary>
		/// Add fails on an occupied slot; Replace is the tolerant form.
		/// </summary>
		public void AddVirtualGoodResponseCommandGroupEventListener(IVirtualGoodResponseCommandGroupEventListener newListener)
		{

			int componentId = 868; // UIComponentIds.VirtualGoodResponseCommandGroupEventListener;
			VirtualGoodResponseCommandGroupEventListenerComponent component = base.CreateComponent<VirtualGoodResponseCommandGroupEventListenerComponent>(componentId);
			// The callback is written every time since the instance may come back from the pool
			// with an old value.
			component.listener = newListener;
			base.AddComponent(componentId, component);
		}

		public void ReplaceVirtualGoodResponseCommandGroupEventListener(IVirtualGoodResponseCommandGroupEventListener newListener)
		{

			int componentId = 868; // UIComponentIds.VirtualGoodResponseCommandGroupEventListener;
			VirtualGoodResponseCommandGroupEventListenerComponent component = base.CreateComponent<VirtualGoodResponseCommandGroupEventListenerComponent>(componentId);
			component.listener = newListener;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVirtualGoodResponseCommandGroupEventListener()
		{

			base.RemoveComponent(UIComponentsLookup.VirtualGoodResponseCommandGroupEventListener); // UIComponentIds.VirtualGoodResponseCommandGroupEventListener;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// A flag component: presence alone carries the meaning, so a bool property stands in for
		/// Add and Remove.
		/// </summary>
		public bool isVisitStrangerVillage
		{
			// True exactly when the slot is filled, so the getter never fails the way the typed
			// component getters do.
			get { return HasComponent(UIComponentsLookup.VisitStrangerVillage); } // UIComponentIds.VisitStrangerVillage
			set
			{
				// Comparing with the current state first keeps the setter idempotent: setting true
				// twice skips a second AddComponent, which would fail, and setting false on an
				// absent flag skips RemoveComponent, which would fail, and neither raises an
				// event.
				if (value != isVisitStrangerVillage)
				{
					if (value)
					{
						// The same visitStrangerVillageComponent instance is attached each time
						// instead of a fresh one from CreateComponent, so the flag has no
						// per-entity fields to fill.
						base.AddComponent(UIComponentsLookup.VisitStrangerVillage, visitStrangerVillageComponent); // UIComponentIds.VisitStrangerVillage
					}
					else
					{
						// Reached only when the flag is currently set, so the removal cannot hit
						// an empty slot.
						RemoveComponent(UIComponentsLookup.VisitStrangerVillage); // UIComponentIds.VisitStrangerVillage
					}
				}
			}
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Reading this requires hasVisitVillage to be true, since GetComponent fails on an empty
		/// slot.
		/// </summary>
		public VisitVillageComponent visitVillage { get { return (VisitVillageComponent)GetComponent(UIComponentsLookup.VisitVillage); } } // UIComponentIds.VisitVillage
		public bool hasVisitVillage { get { return HasComponent(UIComponentsLookup.VisitVillage); } } // UIComponentIds.VisitVillage

		/// <summary>
		/// Stores the player id, the village id and the requested village type together, so all
		/// three arrive in a single add notification rather than in separate steps.
		/// </summary>
		public void AddVisitVillage(PlayerId newPlayerId, VillageId newVillageId, VillageType newRequestVillageType)
		{

			int componentId = 870; // UIComponentIds.VisitVillage;
			VisitVillageComponent component = base.CreateComponent<VisitVillageComponent>(componentId);
			component.playerId = newPlayerId;
			component.villageId = newVillageId;
			// Every field is written because the pooled instance may still hold a previous visit's
			// player, village or type.
			component.requestVillageType = newRequestVillageType;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Use to change any of the three values for a visit already recorded; Add would fail while
		/// the component is present.
		/// </summary>
		public void ReplaceVisitVillage(PlayerId newPlayerId, VillageId newVillageId, VillageType newRequestVillageType)
		{

			int componentId = 870; // UIComponentIds.VisitVillage;
			VisitVillageComponent component = base.CreateComponent<VisitVillageComponent>(componentId);
			component.playerId = newPlayerId;
			component.villageId = newVillageId;
			component.requestVillageType = newRequestVillageType;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Clears the whole request; there is no way shown to drop one of its three fields alone.
		/// </summary>
		public void RemoveVisitVillage()
		{

			base.RemoveComponent(UIComponentsLookup.VisitVillage); // UIComponentIds.VisitVillage;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Guard with hasVisitVillageConfig before reading, since the getter fails on an empty
		/// slot.
		/// </summary>
		public VisitVillageConfigComponent visitVillageConfig { get { return (VisitVillageConfigComponent)GetComponent(UIComponentsLookup.VisitVillageConfig); } } // UIComponentIds.VisitVillageConfig
		public bool hasVisitVillageConfig { get { return HasComponent(UIComponentsLookup.VisitVillageConfig); } } // UIComponentIds.VisitVillageConfig

		/// <summary>
		/// Holds only a village id, without the player or village type that VisitVillage carries.
		/// </summary>
		public void AddVisitVillageConfig(VillageId newVillageId)
		{

			int componentId = 871; // UIComponentIds.VisitVillageConfig;
			VisitVillageConfigComponent component = base.CreateComponent<VisitVillageConfigComponent>(componentId);
			// Overwritten every time so a pooled instance cannot carry an earlier village id.
			component.villageId = newVillageId;
			base.AddComponent(componentId, component);
		}

		public void ReplaceVisitVillageConfig(VillageId newVillageId)
		{

			int componentId = 871; // UIComponentIds.VisitVillageConfig;
			VisitVillageConfigComponent component = base.CreateComponent<VisitVillageConfigComponent>(componentId);
			component.villageId = newVillageId;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVisitVillageConfig()
		{

			base.RemoveComponent(UIComponentsLookup.VisitVillageConfig); // UIComponentIds.VisitVillageConfig;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// The getter fails when the component is absent; check hasVisitVillageLoadingProgress
		/// first.
		/// </summary>
		public VisitVillageLoadingProgressComponent visitVillageLoadingProgress { get { return (VisitVillageLoadingProgressComponent)GetComponent(UIComponentsLookup.VisitVillageLoadingProgress); } } // UIComponentIds.VisitVillageLoadingProgress
		public bool hasVisitVillageLoadingProgress { get { return HasComponent(UIComponentsLookup.VisitVillageLoadingProgress); } } // UIComponentIds.VisitVillageLoadingProgress

		/// <summary>
		/// Stores a UIEntityId, an id of a UI entity, which may be a different entity from the one
		/// holding this component.
		/// </summary>
		public void AddVisitVillageLoadingProgress(UIEntityId newUiEntityId)
		{

			int componentId = 872; // UIComponentIds.VisitVillageLoadingProgress;
			VisitVillageLoadingProgressComponent component = base.CreateComponent<VisitVillageLoadingProgressComponent>(componentId);
			// Written before AddComponent so the add notification carries the right id.
			component.uiEntityId = newUiEntityId;
			base.AddComponent(componentId, component);
		}

		public void ReplaceVisitVillageLoadingProgress(UIEntityId newUiEntityId)
		{

			int componentId = 872; // UIComponentIds.VisitVillageLoadingProgress;
			VisitVillageLoadingProgressComponent component = base.CreateComponent<VisitVillageLoadingProgressComponent>(componentId);
			component.uiEntityId = newUiEntityId;
			base.ReplaceComponent(componentId, component);
		}

		public void RemoveVisitVillageLoadingProgress()
		{

			base.RemoveComponent(UIComponentsLookup.VisitVillageLoadingProgress); // UIComponentIds.VisitVillageLoadingProgress;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Read only after hasWaitCoreTicks is true; GetComponent fails otherwise.
		/// </summary>
		public WaitCoreTicksComponent waitCoreTicks { get { return (WaitCoreTicksComponent)GetComponent(UIComponentsLookup.WaitCoreTicks); } } // UIComponentIds.WaitCoreTicks
		public bool hasWaitCoreTicks { get { return HasComponent(UIComponentsLookup.WaitCoreTicks); } } // UIComponentIds.WaitCoreTicks

		/// <summary>
		/// The count is stored as given with no range check, so zero or negative values are
		/// accepted unchanged.
		/// </summary>
		public void AddWaitCoreTicks(int newRemainingTicks)
		{

			int componentId = 873; // UIComponentIds.WaitCoreTicks;
			WaitCoreTicksComponent component = base.CreateComponent<WaitCoreTicksComponent>(componentId);
			// Set on every call because a pooled instance may hold the count left by a previous
			// use.
			component.remainingTicks = newRemainingTicks;
			base.AddComponent(componentId, component);
		}

		/// <summary>
		/// Replace updates the count on a filled slot: with 3 stored, ReplaceWaitCoreTicks(2)
		/// leaves the component present holding 2 and raises a replace notification, while
		/// AddWaitCoreTicks(2) would fail.
		/// </summary>
		public void ReplaceWaitCoreTicks(int newRemainingTicks)
		{

			int componentId = 873; // UIComponentIds.WaitCoreTicks;
			WaitCoreTicksComponent component = base.CreateComponent<WaitCoreTicksComponent>(componentId);
			component.remainingTicks = newRemainingTicks;
			base.ReplaceComponent(componentId, component);
		}

		/// <summary>
		/// Fails if no countdown is present; guard with hasWaitCoreTicks.
		/// </summary>
		public void RemoveWaitCoreTicks()
		{

			base.RemoveComponent(UIComponentsLookup.WaitCoreTicks); // UIComponentIds.WaitCoreTicks;
		}
	}

	public partial class UIEntity
	{
		/// <summary>
		/// Second flag component, with the same idempotent setter as isVisitStrangerVillage.
		/// </summary>
		public bool isWaitForSurvivorUnlockScreenCloseAction {
			// Presence test only, so reading the flag never fails.
			get { return HasComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseAction); } // UIComponentIds.WaitForSurvivorUnlockScreenCloseAction
			set {
				// The equality guard keeps repeated sets from adding twice or removing an empty
				// slot, both of which fail in Entitas.
				if (value != isWaitForSurvivorUnlockScreenCloseAction) {
					if (value) {
						// Attaches the shared waitForSurvivorUnlockScreenCloseActionComponent
						// instance rather than a pooled one, since the flag stores nothing per
						// entity.
						base.AddComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseAction, waitForSurvivorUnlockScreenCloseActionComponent); // UIComponentIds.WaitForSurvivorUnlockScreenCloseAction
					}
					else {
						// Only reached while the flag is set, so the slot is filled when removed.
						RemoveComponent(UIComponentsLookup.WaitForSurvivorUnlockScreenCloseAction); // UIComponentIds.WaitForSurvivorUnlockScreenCloseAction
					}
				}
			}
		}
	}
