/*
 * Gives UIEntity typed accessors over Entitas component slots for consumable upgrade state, gear
 * slot and shop flags, gem and gold purchase listeners, map-info command listeners and gold
 * package items. Most data components follow one pattern: a getter casts GetComponent at its
 * UIComponentsLookup index, a has property tests HasComponent, Add and Replace fill every field of
 * an instance from CreateComponent at a literal index and hand it to the entity, and Remove clears
 * the slot. Flag components carry no data, and their is-properties add or remove one stored
 * instance. Listener components hold a listener object, some also a target id of UI, Meta or Core
 * entity id type.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity : Entity
{
    /// <summary>
    /// Stores a new required player level by building a fresh component and swapping it in with
    /// ReplaceComponent. In Entitas, ReplaceComponent adds the component when the slot is empty and
    /// replaces it otherwise, so this works whether or not a level was set before. For example,
    /// calling it with 12 on an entity that has no level yet leaves it holding 12.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeRequiredPlayerLevel(int newRequiredPlayerLevel)
    {
        // This literal must equal
        // UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevel, the index
        // RemoveGearDetailsConsumableUpgradeRequiredPlayerLevel uses. If the two differ, the value
        // is written to one slot and removed from another.
        const int index = 316;
        // CreateComponent can return an instance from the Entitas pool kept for this index, so it
        // may still hold an old value. Every field is set before the instance is handed to the
        // entity.
        var component = CreateComponent<GearDetailsConsumableUpgradeRequiredPlayerLevelComponent>(index);
        component.requiredPlayerLevel = newRequiredPlayerLevel;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws when the slot is empty, so callers should check presence
    /// first if the component may be missing.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeRequiredPlayerLevel()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevel);
    }

    /// <summary>
    /// Casts whatever sits at the listener index. Entitas GetComponent throws when the slot is
    /// empty, so callers should check
    /// hasGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener first.
    /// </summary>
    public GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerComponent gearDetailsConsumableUpgradeRequiredPlayerLevelStateListener
    {
        get { return (GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevelStateListener); }
    }

    public bool hasGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevelStateListener); }
    }

    /// <summary>
    /// Pairs a UIEntityId target with the listener in one component at index 317. AddComponent
    /// throws if the slot is already filled, so a second registration on the same entity needs the
    /// Replace variant.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener newListener)
    {
        const int index = 317;
        var component = CreateComponent<GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same build as the Add method, but goes through ReplaceComponent. Either argument can change,
    /// and an empty slot is filled rather than rejected.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener newListener)
    {
        const int index = 317;
        var component = CreateComponent<GearDetailsConsumableUpgradeRequiredPlayerLevelStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the target id and listener together, since both live in one component.
    /// </summary>
    public void RemoveGearDetailsConsumableUpgradeRequiredPlayerLevelStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeRequiredPlayerLevelStateListener);
    }

    /// <summary>
    /// Read accessor for the upgrade-state listener at index 318. It has the same precondition as
    /// the other getters: the component must be present or GetComponent throws.
    /// </summary>
    public GearDetailsConsumableUpgradeStateListenerComponent gearDetailsConsumableUpgradeStateListener
    {
        get { return (GearDetailsConsumableUpgradeStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeStateListener); }
    }

    public bool hasGearDetailsConsumableUpgradeStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeStateListener); }
    }

    /// <summary>
    /// Registers the listener with its UIEntityId target at index 318. The slot must be empty
    /// first.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeStateListener newListener)
    {
        const int index = 318;
        var component = CreateComponent<GearDetailsConsumableUpgradeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites or creates the upgrade-state listener. This is the choice when an existing
    /// registration may already be there.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeStateListener newListener)
    {
        const int index = 318;
        var component = CreateComponent<GearDetailsConsumableUpgradeStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeStateListener);
    }

    /// <summary>
    /// Flag with no data: presence of the component is the true state. The getter only tests
    /// HasComponent, so reading it never throws.
    /// </summary>
    public bool isGearDetailsConsumableUpgradeUnlocked
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlocked); }
        set
        {
            // This comparison keeps the setter idempotent. Setting true on an entity that already
            // has the flag, or false on one without it, does nothing, so AddComponent never sees a
            // filled slot and RemoveComponent never sees an empty one, both of which would throw.
            if (value != isGearDetailsConsumableUpgradeUnlocked)
            {
                // Adds the instance held in gearDetailsConsumableUpgradeUnlockedComponent instead
                // of creating a new one, since the flag has no fields to fill.
                if (value)
                    AddComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlocked, gearDetailsConsumableUpgradeUnlockedComponent);
                else
                    RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlocked);
            }
        }
    }

    /// <summary>
    /// Listener for changes to the unlocked flag, stored at index 320. The getter throws if no
    /// listener has been added.
    /// </summary>
    public GearDetailsConsumableUpgradeUnlockedStateListenerComponent gearDetailsConsumableUpgradeUnlockedStateListener
    {
        get { return (GearDetailsConsumableUpgradeUnlockedStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlockedStateListener); }
    }

    public bool hasGearDetailsConsumableUpgradeUnlockedStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlockedStateListener); }
    }

    /// <summary>
    /// Adds the unlocked-flag listener with its UIEntityId target. It fails if one is already
    /// registered on this entity.
    /// </summary>
    public void AddGearDetailsConsumableUpgradeUnlockedStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeUnlockedStateListener newListener)
    {
        const int index = 320;
        var component = CreateComponent<GearDetailsConsumableUpgradeUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or creates the unlocked-flag listener registration, with no need for the slot to be
    /// empty.
    /// </summary>
    public void ReplaceGearDetailsConsumableUpgradeUnlockedStateListener(UIEntityId newTargetEntityId, IGearDetailsConsumableUpgradeUnlockedStateListener newListener)
    {
        const int index = 320;
        var component = CreateComponent<GearDetailsConsumableUpgradeUnlockedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsConsumableUpgradeUnlockedStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsConsumableUpgradeUnlockedStateListener);
    }

    /// <summary>
    /// Marks this entity as the selected consumable by the presence of a component. It works like
    /// isGearDetailsConsumableUpgradeUnlocked.
    /// </summary>
    public bool isGearDetailsSelectedConsumable
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsSelectedConsumable); }
        set
        {
            // Setting the flag to its current value is a no-op. This keeps repeated selection
            // calls from throwing.
            if (value != isGearDetailsSelectedConsumable)
            {
                if (value)
                    AddComponent(UIComponentsLookup.GearDetailsSelectedConsumable, gearDetailsSelectedConsumableComponent);
                else
                    RemoveComponent(UIComponentsLookup.GearDetailsSelectedConsumable);
            }
        }
    }

    /// <summary>
    /// The selected-consumable listener lives at index 322. Check
    /// hasGearDetailsSelectedConsumableStateListener before reading it.
    /// </summary>
    public GearDetailsSelectedConsumableStateListenerComponent gearDetailsSelectedConsumableStateListener
    {
        get { return (GearDetailsSelectedConsumableStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsSelectedConsumableStateListener); }
    }

    public bool hasGearDetailsSelectedConsumableStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsSelectedConsumableStateListener); }
    }

    /// <summary>
    /// Builds the listener component from a UIEntityId target and a listener, then adds it. The
    /// slot must be empty.
    /// </summary>
    public void AddGearDetailsSelectedConsumableStateListener(UIEntityId newTargetEntityId, IGearDetailsSelectedConsumableStateListener newListener)
    {
        const int index = 322;
        var component = CreateComponent<GearDetailsSelectedConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant for the selected-consumable listener. It is usable whether or not one is
    /// registered.
    /// </summary>
    public void ReplaceGearDetailsSelectedConsumableStateListener(UIEntityId newTargetEntityId, IGearDetailsSelectedConsumableStateListener newListener)
    {
        const int index = 322;
        var component = CreateComponent<GearDetailsSelectedConsumableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsSelectedConsumableStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsSelectedConsumableStateListener);
    }

    /// <summary>
    /// Flag that tags this entity as a gear-details slot. Its setter adds or removes the shared
    /// gearDetailsSlotComponent instance only when the state actually changes.
    /// </summary>
    public bool isGearDetailsSlot
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsSlot); }
        set
        {
            if (value != isGearDetailsSlot)
            {
                if (value)
                    AddComponent(UIComponentsLookup.GearDetailsSlot, gearDetailsSlotComponent);
                else
                    RemoveComponent(UIComponentsLookup.GearDetailsSlot);
            }
        }
    }

    /// <summary>
    /// Event listener for the slot flag. Unlike the state listeners above, it holds only a listener
    /// and no target id.
    /// </summary>
    public GearDetailsSlotEventListenerComponent gearDetailsSlotEventListener
    {
        get { return (GearDetailsSlotEventListenerComponent)GetComponent(UIComponentsLookup.GearDetailsSlotEventListener); }
    }

    public bool hasGearDetailsSlotEventListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsSlotEventListener); }
    }

    /// <summary>
    /// Adds the slot event listener at index 324. It throws if one is already present.
    /// </summary>
    public void AddGearDetailsSlotEventListener(IGearDetailsSlotEventListener newListener)
    {
        const int index = 324;
        var component = CreateComponent<GearDetailsSlotEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new slot event listener, or adds it if none exists.
    /// </summary>
    public void ReplaceGearDetailsSlotEventListener(IGearDetailsSlotEventListener newListener)
    {
        const int index = 324;
        var component = CreateComponent<GearDetailsSlotEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsSlotEventListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsSlotEventListener);
    }

    /// <summary>
    /// Flag that tags this entity as the gear-details UI. The same change-only add and remove guard
    /// applies.
    /// </summary>
    public bool isGearDetailsUI
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsUI); }
        set
        {
            if (value != isGearDetailsUI)
            {
                if (value)
                    AddComponent(UIComponentsLookup.GearDetailsUI, gearDetailsUIComponent);
                else
                    RemoveComponent(UIComponentsLookup.GearDetailsUI);
            }
        }
    }

    /// <summary>
    /// Listener stored at index 326 with no target id, only the listener object. Reading it
    /// requires the component to be present.
    /// </summary>
    public GearDetailsUIUniqueStateListenerComponent gearDetailsUIUniqueStateListener
    {
        get { return (GearDetailsUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsUIUniqueStateListener); }
    }

    public bool hasGearDetailsUIUniqueStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsUIUniqueStateListener); }
    }

    /// <summary>
    /// Registers the gear-details UI listener. AddComponent rejects a second one on the same
    /// entity.
    /// </summary>
    public void AddGearDetailsUIUniqueStateListener(IGearDetailsUIUniqueStateListener newListener)
    {
        const int index = 326;
        var component = CreateComponent<GearDetailsUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant for the gear-details UI listener. It fills an empty slot or overwrites the
    /// current listener.
    /// </summary>
    public void ReplaceGearDetailsUIUniqueStateListener(IGearDetailsUIUniqueStateListener newListener)
    {
        const int index = 326;
        var component = CreateComponent<GearDetailsUIUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsUIUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsUIUniqueStateListener);
    }

    /// <summary>
    /// Holds the TemplateId of the selected upgrade. The getter throws if nothing has been
    /// selected, so test hasGearDetailsUpgradeSelected first.
    /// </summary>
    public GearDetailsUpgradeSelectedComponent gearDetailsUpgradeSelected
    {
        get { return (GearDetailsUpgradeSelectedComponent)GetComponent(UIComponentsLookup.GearDetailsUpgradeSelected); }
    }

    public bool hasGearDetailsUpgradeSelected
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsUpgradeSelected); }
    }

    /// <summary>
    /// Records a first selection at index 327. To change an existing selection, call
    /// ReplaceGearDetailsUpgradeSelected, because Add throws on a filled slot.
    /// </summary>
    public void AddGearDetailsUpgradeSelected(TemplateId newTemplateId)
    {
        const int index = 327;
        var component = CreateComponent<GearDetailsUpgradeSelectedComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Sets the selection whether or not one exists. For example, replacing template A with
    /// template B leaves one component holding B.
    /// </summary>
    public void ReplaceGearDetailsUpgradeSelected(TemplateId newTemplateId)
    {
        const int index = 327;
        var component = CreateComponent<GearDetailsUpgradeSelectedComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the selection. It throws if none is set.
    /// </summary>
    public void RemoveGearDetailsUpgradeSelected()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsUpgradeSelected);
    }

    /// <summary>
    /// Listener for the selected-upgrade component at index 328. It has no target id.
    /// </summary>
    public GearDetailsUpgradeSelectedUniqueStateListenerComponent gearDetailsUpgradeSelectedUniqueStateListener
    {
        get { return (GearDetailsUpgradeSelectedUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GearDetailsUpgradeSelectedUniqueStateListener); }
    }

    public bool hasGearDetailsUpgradeSelectedUniqueStateListener
    {
        get { return HasComponent(UIComponentsLookup.GearDetailsUpgradeSelectedUniqueStateListener); }
    }

    /// <summary>
    /// Adds the selected-upgrade listener. The slot must be empty.
    /// </summary>
    public void AddGearDetailsUpgradeSelectedUniqueStateListener(IGearDetailsUpgradeSelectedUniqueStateListener newListener)
    {
        const int index = 328;
        var component = CreateComponent<GearDetailsUpgradeSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or creates the selected-upgrade listener.
    /// </summary>
    public void ReplaceGearDetailsUpgradeSelectedUniqueStateListener(IGearDetailsUpgradeSelectedUniqueStateListener newListener)
    {
        const int index = 328;
        var component = CreateComponent<GearDetailsUpgradeSelectedUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGearDetailsUpgradeSelectedUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.GearDetailsUpgradeSelectedUniqueStateListener);
    }

    /// <summary>
    /// Gem purchase event listener at index 329, holding only the listener object.
    /// </summary>
    public GemPurchaseProductEventListenerComponent gemPurchaseProductEventListener
    {
        get { return (GemPurchaseProductEventListenerComponent)GetComponent(UIComponentsLookup.GemPurchaseProductEventListener); }
    }

    public bool hasGemPurchaseProductEventListener
    {
        get { return HasComponent(UIComponentsLookup.GemPurchaseProductEventListener); }
    }

    /// <summary>
    /// Adds the gem purchase event listener. It throws if one is already attached.
    /// </summary>
    public void AddGemPurchaseProductEventListener(IGemPurchaseProductEventListener newListener)
    {
        const int index = 329;
        var component = CreateComponent<GemPurchaseProductEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant for the gem purchase event listener. It tolerates an empty slot.
    /// </summary>
    public void ReplaceGemPurchaseProductEventListener(IGemPurchaseProductEventListener newListener)
    {
        const int index = 329;
        var component = CreateComponent<GemPurchaseProductEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGemPurchaseProductEventListener()
    {
        RemoveComponent(UIComponentsLookup.GemPurchaseProductEventListener);
    }

    /// <summary>
    /// Gem purchase state listener at index 330. Its target id is a MetaEntityId, not a UIEntityId,
    /// so the id type differs from the gear-details listeners.
    /// </summary>
    public GemPurchaseProductStateListenerComponent gemPurchaseProductStateListener
    {
        get { return (GemPurchaseProductStateListenerComponent)GetComponent(UIComponentsLookup.GemPurchaseProductStateListener); }
    }

    public bool hasGemPurchaseProductStateListener
    {
        get { return HasComponent(UIComponentsLookup.GemPurchaseProductStateListener); }
    }

    /// <summary>
    /// Stores the MetaEntityId target and listener together in one component. The slot must be
    /// empty.
    /// </summary>
    public void AddGemPurchaseProductStateListener(MetaEntityId newTargetEntityId, IGemPurchaseProductStateListener newListener)
    {
        const int index = 330;
        var component = CreateComponent<GemPurchaseProductStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both the MetaEntityId target and the listener at once. It also adds them if absent.
    /// </summary>
    public void ReplaceGemPurchaseProductStateListener(MetaEntityId newTargetEntityId, IGemPurchaseProductStateListener newListener)
    {
        const int index = 330;
        var component = CreateComponent<GemPurchaseProductStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGemPurchaseProductStateListener()
    {
        RemoveComponent(UIComponentsLookup.GemPurchaseProductStateListener);
    }

    /// <summary>
    /// Gem state listener at index 331. It carries a CoreEntityId target, a third id type alongside
    /// UIEntityId and MetaEntityId.
    /// </summary>
    public GemStateListenerComponent gemStateListener
    {
        get { return (GemStateListenerComponent)GetComponent(UIComponentsLookup.GemStateListener); }
    }

    public bool hasGemStateListener
    {
        get { return HasComponent(UIComponentsLookup.GemStateListener); }
    }

    /// <summary>
    /// Adds the gem state listener with its CoreEntityId target. It throws on a filled slot.
    /// </summary>
    public void AddGemStateListener(CoreEntityId newTargetEntityId, IGemStateListener newListener)
    {
        const int index = 331;
        var component = CreateComponent<GemStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or creates the gem state listener and its CoreEntityId target.
    /// </summary>
    public void ReplaceGemStateListener(CoreEntityId newTargetEntityId, IGemStateListener newListener)
    {
        const int index = 331;
        var component = CreateComponent<GemStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGemStateListener()
    {
        RemoveComponent(UIComponentsLookup.GemStateListener);
    }

    /// <summary>
    /// Map-info command event listener at index 332, holding only the listener.
    /// </summary>
    public GetMapInfoCommandGroupEventListenerComponent getMapInfoCommandGroupEventListener
    {
        get { return (GetMapInfoCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.GetMapInfoCommandGroupEventListener); }
    }

    public bool hasGetMapInfoCommandGroupEventListener
    {
        get { return HasComponent(UIComponentsLookup.GetMapInfoCommandGroupEventListener); }
    }

    /// <summary>
    /// Adds the map-info command listener. One per entity, since Add rejects a filled slot.
    /// </summary>
    public void AddGetMapInfoCommandGroupEventListener(IGetMapInfoCommandGroupEventListener newListener)
    {
        const int index = 332;
        var component = CreateComponent<GetMapInfoCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGetMapInfoCommandGroupEventListener(IGetMapInfoCommandGroupEventListener newListener)
    {
        const int index = 332;
        var component = CreateComponent<GetMapInfoCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGetMapInfoCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.GetMapInfoCommandGroupEventListener);
    }

    /// <summary>
    /// Event listener at index 333 for the map-info response, kept in a slot separate from the
    /// command listener at 332.
    /// </summary>
    public GetMapInfoResponseCommandGroupEventListenerComponent getMapInfoResponseCommandGroupEventListener
    {
        get { return (GetMapInfoResponseCommandGroupEventListenerComponent)GetComponent(UIComponentsLookup.GetMapInfoResponseCommandGroupEventListener); }
    }

    public bool hasGetMapInfoResponseCommandGroupEventListener
    {
        get { return HasComponent(UIComponentsLookup.GetMapInfoResponseCommandGroupEventListener); }
    }

    /// <summary>
    /// Adds the map-info response listener. It is independent of whether the command listener is
    /// present.
    /// </summary>
    public void AddGetMapInfoResponseCommandGroupEventListener(IGetMapInfoResponseCommandGroupEventListener newListener)
    {
        const int index = 333;
        var component = CreateComponent<GetMapInfoResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGetMapInfoResponseCommandGroupEventListener(IGetMapInfoResponseCommandGroupEventListener newListener)
    {
        const int index = 333;
        var component = CreateComponent<GetMapInfoResponseCommandGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGetMapInfoResponseCommandGroupEventListener()
    {
        RemoveComponent(UIComponentsLookup.GetMapInfoResponseCommandGroupEventListener);
    }

    /// <summary>
    /// Gold package balance state listener at index 334 with a MetaEntityId target.
    /// </summary>
    public GoldPackageBalanceValuesStateListenerComponent goldPackageBalanceValuesStateListener
    {
        get { return (GoldPackageBalanceValuesStateListenerComponent)GetComponent(UIComponentsLookup.GoldPackageBalanceValuesStateListener); }
    }

    public bool hasGoldPackageBalanceValuesStateListener
    {
        get { return HasComponent(UIComponentsLookup.GoldPackageBalanceValuesStateListener); }
    }

    /// <summary>
    /// Adds the balance listener and its MetaEntityId target. The slot must be empty.
    /// </summary>
    public void AddGoldPackageBalanceValuesStateListener(MetaEntityId newTargetEntityId, IGoldPackageBalanceValuesStateListener newListener)
    {
        const int index = 334;
        var component = CreateComponent<GoldPackageBalanceValuesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace variant for the balance listener. It is usable with or without an existing
    /// registration.
    /// </summary>
    public void ReplaceGoldPackageBalanceValuesStateListener(MetaEntityId newTargetEntityId, IGoldPackageBalanceValuesStateListener newListener)
    {
        const int index = 334;
        var component = CreateComponent<GoldPackageBalanceValuesStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGoldPackageBalanceValuesStateListener()
    {
        RemoveComponent(UIComponentsLookup.GoldPackageBalanceValuesStateListener);
    }

    /// <summary>
    /// Links this UI entity to a MetaEntityId through a gold package item component. The getter
    /// throws if no link is set.
    /// </summary>
    public GoldPackageItemComponent goldPackageItem
    {
        get { return (GoldPackageItemComponent)GetComponent(UIComponentsLookup.GoldPackageItem); }
    }

    public bool hasGoldPackageItem
    {
        get { return HasComponent(UIComponentsLookup.GoldPackageItem); }
    }

    /// <summary>
    /// Creates the link at index 335. It fails if the entity already has one; use
    /// ReplaceGoldPackageItem to repoint it.
    /// </summary>
    public void AddGoldPackageItem(MetaEntityId newMetaEntityId)
    {
        const int index = 335;
        var component = CreateComponent<GoldPackageItemComponent>(index);
        component.metaEntityId = newMetaEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Repoints or creates the link. For example, replacing id 7 with id 9 leaves one component
    /// holding 9.
    /// </summary>
    public void ReplaceGoldPackageItem(MetaEntityId newMetaEntityId)
    {
        const int index = 335;
        var component = CreateComponent<GoldPackageItemComponent>(index);
        component.metaEntityId = newMetaEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveGoldPackageItem()
    {
        RemoveComponent(UIComponentsLookup.GoldPackageItem);
    }

    /// <summary>
    /// Gold purchase event listener at index 336, holding only the listener.
    /// </summary>
    public GoldPurchaseProductEventListenerComponent goldPurchaseProductEventListener
    {
        get { return (GoldPurchaseProductEventListenerComponent)GetComponent(UIComponentsLookup.GoldPurchaseProductEventListener); }
    }

    public bool hasGoldPurchaseProductEventListener
    {
        get { return HasComponent(UIComponentsLookup.GoldPurchaseProductEventListener); }
    }

    /// <summary>
    /// Adds the gold purchase event listener. It throws if already present.
    /// </summary>
    public void AddGoldPurchaseProductEventListener(IGoldPurchaseProductEventListener newListener)
    {
        const int index = 336;
        var component = CreateComponent<GoldPurchaseProductEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceGoldPurchaseProductEventListener(IGoldPurchaseProductEventListener newListener)
    {
        const int index = 336;
        var component = CreateComponent<GoldPurchaseProductEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGoldPurchaseProductEventListener()
    {
        RemoveComponent(UIComponentsLookup.GoldPurchaseProductEventListener);
    }

    /// <summary>
    /// Gold purchase state listener at index 337 with a MetaEntityId target, the same shape as the
    /// gem purchase state listener at 330.
    /// </summary>
    public GoldPurchaseProductStateListenerComponent goldPurchaseProductStateListener
    {
        get { return (GoldPurchaseProductStateListenerComponent)GetComponent(UIComponentsLookup.GoldPurchaseProductStateListener); }
    }

    public bool hasGoldPurchaseProductStateListener
    {
        get { return HasComponent(UIComponentsLookup.GoldPurchaseProductStateListener); }
    }

    /// <summary>
    /// Adds the gold purchase state listener. The slot must be empty.
    /// </summary>
    public void AddGoldPurchaseProductStateListener(MetaEntityId newTargetEntityId, IGoldPurchaseProductStateListener newListener)
    {
        const int index = 337;
        var component = CreateComponent<GoldPurchaseProductStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces or creates the gold purchase state listener with its target.
    /// </summary>
    public void ReplaceGoldPurchaseProductStateListener(MetaEntityId newTargetEntityId, IGoldPurchaseProductStateListener newListener)
    {
        const int index = 337;
        var component = CreateComponent<GoldPurchaseProductStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveGoldPurchaseProductStateListener()
    {
        RemoveComponent(UIComponentsLookup.GoldPurchaseProductStateListener);
    }

    /// <summary>
    /// Flag that tags this entity as the gold shop menu UI. The setter touches components only when
    /// the requested state differs from the current one.
    /// </summary>
    public bool isGoldShopMenuUI
    {
        get { return HasComponent(UIComponentsLookup.GoldShopMenuUI); }
        set
        {
            if (value != isGoldShopMenuUI)
            {
                if (value)
                    AddComponent(UIComponentsLookup.GoldShopMenuUI, goldShopMenuUIComponent);
                else
                    RemoveComponent(UIComponentsLookup.GoldShopMenuUI);
            }
        }
    }

    /// <summary>
    /// Reads the gold shop menu listener. GetComponent throws when absent, so pair it with
    /// hasGoldShopMenuUIUniqueStateListener.
    /// </summary>
    public GoldShopMenuUIUniqueStateListenerComponent goldShopMenuUIUniqueStateListener
    {
        get { return (GoldShopMenuUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GoldShopMenuUIUniqueStateListener); }
    }

    /// <summary>
    /// Only tests presence, so it is the safe check before the getter above.
    /// </summary>
    public bool hasGoldShopMenuUIUniqueStateListener
    {
        get { return HasComponent(UIComponentsLookup.GoldShopMenuUIUniqueStateListener); }
    }
}
