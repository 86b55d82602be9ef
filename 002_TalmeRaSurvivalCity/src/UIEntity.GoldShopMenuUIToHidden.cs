/*
 * Gives UIEntity typed access to a block of listener components, one Entitas component slot per
 * kind. Add and Replace both take an instance for the slot from CreateComponent, set every field,
 * then pass it to AddComponent or ReplaceComponent. Remove, and the getter and has-check where
 * they are declared here, reach the slot through its UIComponentsLookup index. State listeners
 * store a target entity id next to the listener, while unique and event listeners store only the
 * listener. The isHasNextKillGoalLevel flag attaches or detaches one shared static instance
 * instead of creating a component.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using SVShared = TalmeRa.SurvivalCity.SVShared;

public sealed partial class UIEntity : Entitas.Entity
{
    #region Listener Events
    /// <summary>
    /// Takes no target id, so the component holds only the listener. Entitas's AddComponent raises
    /// an error if slot 339 is already filled, so a caller that may run twice should use the
    /// Replace form.
    /// </summary>
    public void AddGoldShopMenuUIUniqueStateListener(IGoldShopMenuUIUniqueStateListener newListener)
    {
        // The Add and Replace methods index the slot with a literal, while
        // RemoveGoldShopMenuUIUniqueStateListener uses
        // UIComponentsLookup.GoldShopMenuUIUniqueStateListener. Both have to name the same slot
        // for Remove to clear what Add attached.
        int tId = 339;

        // CreateComponent can return a pooled instance that still holds an earlier listener, which
        // is why the field is assigned before the component is attached.
        GoldShopMenuUIUniqueStateListenerComponent tComponent = CreateComponent<GoldShopMenuUIUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Works whether or not the slot is filled: ReplaceComponent adds the component when the slot
    /// is empty and swaps the instance when it is not.
    /// </summary>
    public void ReplaceGoldShopMenuUIUniqueStateListener(IGoldShopMenuUIUniqueStateListener newListener)
    {
        int tId = 339;

        GoldShopMenuUIUniqueStateListenerComponent tComponent = CreateComponent<GoldShopMenuUIUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        // Passes a new component instead of changing the attached one, so Entitas's replace
        // notification reports both the previous and the new instance.
        ReplaceComponent(tId, tComponent);
    }

    /// <summary>
    /// Entitas's RemoveComponent raises an error when the slot is empty, so callers that cannot be
    /// sure the listener is attached need to check first.
    /// </summary>
    public void RemoveGoldShopMenuUIUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.GoldShopMenuUIUniqueStateListener);
    }


    /// <summary>
    /// GetComponent raises an error on an empty slot, so read hasGoldStateListener first. The cast
    /// assumes the GoldStateListener slot holds this component type.
    /// </summary>
    public GoldStateListenerComponent goldStateListener { get { return (GoldStateListenerComponent)GetComponent(UIComponentsLookup.GoldStateListener); } }
    public bool hasGoldStateListener { get { return HasComponent(UIComponentsLookup.GoldStateListener); } }

    /// <summary>
    /// State-listener form: a CoreEntityId target is stored next to the listener. Example: on an
    /// entity without this component, the call fills slot 340; a second call without Remove raises
    /// an error.
    /// </summary>
    public void AddGoldStateListener(SVShared.CoreEntityId newTargetEntityId, IGoldStateListener newListener)
    {
        // The literal 340 has to match UIComponentsLookup.GoldStateListener, which the getter, the
        // has-check and Remove use.
        int tId = 340;

        GoldStateListenerComponent tComponent = CreateComponent<GoldStateListenerComponent>(tId);
        // Both fields are written on every call, so a pooled instance never keeps the target id or
        // listener it held before.
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Target and listener change together. To move only the target, pass the listener read from
    /// goldStateListener.listener as the second argument.
    /// </summary>
    public void ReplaceGoldStateListener(SVShared.CoreEntityId newTargetEntityId, IGoldStateListener newListener)
    {
        int tId = 340;

        GoldStateListenerComponent tComponent = CreateComponent<GoldStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    /// <summary>
    /// Raises an error through Entitas if nothing is attached; guard with hasGoldStateListener.
    /// </summary>
    public void RemoveGoldStateListener()
    {
        RemoveComponent(UIComponentsLookup.GoldStateListener);
    }


    /// <summary>
    /// Same getter and has-check pair as goldStateListener, bound to the GridLockedStateListener
    /// slot.
    /// </summary>
    public GridLockedStateListenerComponent gridLockedStateListener { get { return (GridLockedStateListenerComponent)GetComponent(UIComponentsLookup.GridLockedStateListener); } }
    public bool hasGridLockedStateListener { get { return HasComponent(UIComponentsLookup.GridLockedStateListener); } }

    /// <summary>
    /// Fills slot 341 with a CoreEntityId target and listener. Attaching again without removing
    /// first raises an error.
    /// </summary>
    public void AddGridLockedStateListener(SVShared.CoreEntityId newTargetEntityId, IGridLockedStateListener newListener)
    {
        // Must equal UIComponentsLookup.GridLockedStateListener, or Remove and the getter would
        // address another slot.
        int tId = 341;

        GridLockedStateListenerComponent tComponent = CreateComponent<GridLockedStateListenerComponent>(tId);
        // Assigning both fields clears any values left in a pooled instance.
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Safe to call with the slot empty or filled. Callers that only want to change the listener
    /// still have to pass the current target id.
    /// </summary>
    public void ReplaceGridLockedStateListener(SVShared.CoreEntityId newTargetEntityId, IGridLockedStateListener newListener)
    {
        int tId = 341;

        GridLockedStateListenerComponent tComponent = CreateComponent<GridLockedStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    /// <summary>
    /// Clears slot GridLockedStateListener; check hasGridLockedStateListener first if it may be
    /// empty.
    /// </summary>
    public void RemoveGridLockedStateListener()
    {
        RemoveComponent(UIComponentsLookup.GridLockedStateListener);
    }


    /// <summary>
    /// Reading while hasGridMovableStateListener is false raises an error inside GetComponent.
    /// </summary>
    public GridMovableStateListenerComponent gridMovableStateListener { get { return (GridMovableStateListenerComponent)GetComponent(UIComponentsLookup.GridMovableStateListener); } }
    public bool hasGridMovableStateListener { get { return HasComponent(UIComponentsLookup.GridMovableStateListener); } }

    /// <summary>
    /// Same shape as AddGridLockedStateListener, on slot 342, with the IGridMovableStateListener
    /// interface as the listener type.
    /// </summary>
    public void AddGridMovableStateListener(SVShared.CoreEntityId newTargetEntityId, IGridMovableStateListener newListener)
    {
        // The literal and UIComponentsLookup.GridMovableStateListener have to stay equal.
        int tId = 342;

        GridMovableStateListenerComponent tComponent = CreateComponent<GridMovableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Builds a whole new component from both arguments, so nothing from the previous instance is
    /// carried over.
    /// </summary>
    public void ReplaceGridMovableStateListener(SVShared.CoreEntityId newTargetEntityId, IGridMovableStateListener newListener)
    {
        int tId = 342;

        GridMovableStateListenerComponent tComponent = CreateComponent<GridMovableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGridMovableStateListener()
    {
        RemoveComponent(UIComponentsLookup.GridMovableStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GridRotatableStateListener slot; guard reads with the
    /// has-check.
    /// </summary>
    public GridRotatableStateListenerComponent gridRotatableStateListener { get { return (GridRotatableStateListenerComponent)GetComponent(UIComponentsLookup.GridRotatableStateListener); } }
    public bool hasGridRotatableStateListener { get { return HasComponent(UIComponentsLookup.GridRotatableStateListener); } }

    /// <summary>
    /// Fills slot 343. A second Add without Remove raises an error; Replace covers both the empty
    /// and filled cases.
    /// </summary>
    public void AddGridRotatableStateListener(SVShared.CoreEntityId newTargetEntityId, IGridRotatableStateListener newListener)
    {
        int tId = 343;

        GridRotatableStateListenerComponent tComponent = CreateComponent<GridRotatableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces target and listener together for slot 343.
    /// </summary>
    public void ReplaceGridRotatableStateListener(SVShared.CoreEntityId newTargetEntityId, IGridRotatableStateListener newListener)
    {
        int tId = 343;

        GridRotatableStateListenerComponent tComponent = CreateComponent<GridRotatableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGridRotatableStateListener()
    {
        RemoveComponent(UIComponentsLookup.GridRotatableStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GridSizeStateListener slot; read only after the has-check is
    /// true.
    /// </summary>
    public GridSizeStateListenerComponent gridSizeStateListener { get { return (GridSizeStateListenerComponent)GetComponent(UIComponentsLookup.GridSizeStateListener); } }
    public bool hasGridSizeStateListener { get { return HasComponent(UIComponentsLookup.GridSizeStateListener); } }

    /// <summary>
    /// Fills slot 344 with a CoreEntityId target and an IGridSizeStateListener.
    /// </summary>
    public void AddGridSizeStateListener(SVShared.CoreEntityId newTargetEntityId, IGridSizeStateListener newListener)
    {
        int tId = 344;

        GridSizeStateListenerComponent tComponent = CreateComponent<GridSizeStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// The usual way to rebind this slot when the entity may already carry a listener.
    /// </summary>
    public void ReplaceGridSizeStateListener(SVShared.CoreEntityId newTargetEntityId, IGridSizeStateListener newListener)
    {
        int tId = 344;

        GridSizeStateListenerComponent tComponent = CreateComponent<GridSizeStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGridSizeStateListener()
    {
        RemoveComponent(UIComponentsLookup.GridSizeStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GrowingFinishedStateListener slot.
    /// </summary>
    public GrowingFinishedStateListenerComponent growingFinishedStateListener { get { return (GrowingFinishedStateListenerComponent)GetComponent(UIComponentsLookup.GrowingFinishedStateListener); } }
    public bool hasGrowingFinishedStateListener { get { return HasComponent(UIComponentsLookup.GrowingFinishedStateListener); } }

    /// <summary>
    /// Fills slot 345. Every field is set before attaching, because the instance may come from the
    /// slot's pool.
    /// </summary>
    public void AddGrowingFinishedStateListener(SVShared.CoreEntityId newTargetEntityId, IGrowingFinishedStateListener newListener)
    {
        int tId = 345;

        GrowingFinishedStateListenerComponent tComponent = CreateComponent<GrowingFinishedStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 345 whether or not it is filled.
    /// </summary>
    public void ReplaceGrowingFinishedStateListener(SVShared.CoreEntityId newTargetEntityId, IGrowingFinishedStateListener newListener)
    {
        int tId = 345;

        GrowingFinishedStateListenerComponent tComponent = CreateComponent<GrowingFinishedStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGrowingFinishedStateListener()
    {
        RemoveComponent(UIComponentsLookup.GrowingFinishedStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GrowingStateStateListener slot; the doubled word in the name is
    /// kept as the type spells it.
    /// </summary>
    public GrowingStateStateListenerComponent growingStateStateListener { get { return (GrowingStateStateListenerComponent)GetComponent(UIComponentsLookup.GrowingStateStateListener); } }
    public bool hasGrowingStateStateListener { get { return HasComponent(UIComponentsLookup.GrowingStateStateListener); } }

    /// <summary>
    /// Fills slot 346 with target and listener; raises an error if the slot is already in use.
    /// </summary>
    public void AddGrowingStateStateListener(SVShared.CoreEntityId newTargetEntityId, IGrowingStateStateListener newListener)
    {
        int tId = 346;

        GrowingStateStateListenerComponent tComponent = CreateComponent<GrowingStateStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    public void ReplaceGrowingStateStateListener(SVShared.CoreEntityId newTargetEntityId, IGrowingStateStateListener newListener)
    {
        int tId = 346;

        GrowingStateStateListenerComponent tComponent = CreateComponent<GrowingStateStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGrowingStateStateListener()
    {
        RemoveComponent(UIComponentsLookup.GrowingStateStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GrownStateStateListener slot.
    /// </summary>
    public GrownStateStateListenerComponent grownStateStateListener { get { return (GrownStateStateListenerComponent)GetComponent(UIComponentsLookup.GrownStateStateListener); } }
    public bool hasGrownStateStateListener { get { return HasComponent(UIComponentsLookup.GrownStateStateListener); } }

    /// <summary>
    /// Fills slot 347 with target and listener.
    /// </summary>
    public void AddGrownStateStateListener(SVShared.CoreEntityId newTargetEntityId, IGrownStateStateListener newListener)
    {
        int tId = 347;

        GrownStateStateListenerComponent tComponent = CreateComponent<GrownStateStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 347 whether or not it is filled.
    /// </summary>
    public void ReplaceGrownStateStateListener(SVShared.CoreEntityId newTargetEntityId, IGrownStateStateListener newListener)
    {
        int tId = 347;

        GrownStateStateListenerComponent tComponent = CreateComponent<GrownStateStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGrownStateStateListener()
    {
        RemoveComponent(UIComponentsLookup.GrownStateStateListener);
    }


    /// <summary>
    /// Unique-listener form, like GoldShopMenuUI: the component holds a listener but no target id.
    /// </summary>
    public GuideStepStartupUniqueStateListenerComponent guideStepStartupUniqueStateListener { get { return (GuideStepStartupUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GuideStepStartupUniqueStateListener); } }
    public bool hasGuideStepStartupUniqueStateListener { get { return HasComponent(UIComponentsLookup.GuideStepStartupUniqueStateListener); } }

    /// <summary>
    /// Fills slot 348 with only the listener. A second Add raises an error, so use Replace to swap
    /// one listener for another.
    /// </summary>
    public void AddGuideStepStartupUniqueStateListener(IGuideStepStartupUniqueStateListener newListener)
    {
        int tId = 348;

        GuideStepStartupUniqueStateListenerComponent tComponent = CreateComponent<GuideStepStartupUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Swaps or sets the single listener in slot 348.
    /// </summary>
    public void ReplaceGuideStepStartupUniqueStateListener(IGuideStepStartupUniqueStateListener newListener)
    {
        int tId = 348;

        GuideStepStartupUniqueStateListenerComponent tComponent = CreateComponent<GuideStepStartupUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGuideStepStartupUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.GuideStepStartupUniqueStateListener);
    }


    /// <summary>
    /// Getter and has-check for the GuideStepUniqueStateListener slot, which also stores no target
    /// id.
    /// </summary>
    public GuideStepUniqueStateListenerComponent guideStepUniqueStateListener { get { return (GuideStepUniqueStateListenerComponent)GetComponent(UIComponentsLookup.GuideStepUniqueStateListener); } }
    public bool hasGuideStepUniqueStateListener { get { return HasComponent(UIComponentsLookup.GuideStepUniqueStateListener); } }

    /// <summary>
    /// Fills slot 349 with only the listener.
    /// </summary>
    public void AddGuideStepUniqueStateListener(IGuideStepUniqueStateListener newListener)
    {
        int tId = 349;

        GuideStepUniqueStateListenerComponent tComponent = CreateComponent<GuideStepUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 349 whether or not it is filled.
    /// </summary>
    public void ReplaceGuideStepUniqueStateListener(IGuideStepUniqueStateListener newListener)
    {
        int tId = 349;

        GuideStepUniqueStateListenerComponent tComponent = CreateComponent<GuideStepUniqueStateListenerComponent>(tId);
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveGuideStepUniqueStateListener()
    {
        RemoveComponent(UIComponentsLookup.GuideStepUniqueStateListener);
    }


    /// <summary>
    /// Event-listener form: like the unique form, the component holds a listener and no target id.
    /// </summary>
    public HarvestableEventListenerComponent harvestableEventListener { get { return (HarvestableEventListenerComponent)GetComponent(UIComponentsLookup.HarvestableEventListener); } }
    public bool hasHarvestableEventListener { get { return HasComponent(UIComponentsLookup.HarvestableEventListener); } }

    /// <summary>
    /// Fills slot 350 with the listener; raises an error if the slot is already filled.
    /// </summary>
    public void AddHarvestableEventListener(IHarvestableEventListener newListener)
    {
        int tId = 350;

        HarvestableEventListenerComponent tComponent = CreateComponent<HarvestableEventListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 350 whether or not it is filled.
    /// </summary>
    public void ReplaceHarvestableEventListener(IHarvestableEventListener newListener)
    {
        int tId = 350;

        HarvestableEventListenerComponent tComponent = CreateComponent<HarvestableEventListenerComponent>(tId);
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHarvestableEventListener()
    {
        RemoveComponent(UIComponentsLookup.HarvestableEventListener);
    }


    /// <summary>
    /// Getter and has-check for the HarvestableStateListener slot. It sits next to the event form
    /// above in a different slot, so an entity can carry both at once.
    /// </summary>
    public HarvestableStateListenerComponent harvestableStateListener { get { return (HarvestableStateListenerComponent)GetComponent(UIComponentsLookup.HarvestableStateListener); } }
    public bool hasHarvestableStateListener { get { return HasComponent(UIComponentsLookup.HarvestableStateListener); } }

    /// <summary>
    /// Fills slot 351 with a CoreEntityId target and listener.
    /// </summary>
    public void AddHarvestableStateListener(SVShared.CoreEntityId newTargetEntityId, IHarvestableStateListener newListener)
    {
        int tId = 351;

        HarvestableStateListenerComponent tComponent = CreateComponent<HarvestableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 351 whether or not it is filled.
    /// </summary>
    public void ReplaceHarvestableStateListener(SVShared.CoreEntityId newTargetEntityId, IHarvestableStateListener newListener)
    {
        int tId = 351;

        HarvestableStateListenerComponent tComponent = CreateComponent<HarvestableStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHarvestableStateListener()
    {
        RemoveComponent(UIComponentsLookup.HarvestableStateListener);
    }


    /// <summary>
    /// A single instance is shared by every UIEntity that carries this flag. It holds no data, so
    /// sharing it means no object is created on each set.
    /// </summary>
    static readonly HasNextKillGoalLevelComponent hasNextKillGoalLevelComponent = new HasNextKillGoalLevelComponent();

    /// <summary>
    /// Presence of the component is the flag value, so reading it is a has-check on the
    /// HasNextKillGoalLevel slot.
    /// </summary>
    public bool isHasNextKillGoalLevel
    {
        get { return HasComponent(UIComponentsLookup.HasNextKillGoalLevel); }
        // Adds or removes the shared instance to match the assigned value.
        set
        {
            // The guard makes repeated writes do nothing. Setting true twice does one
            // AddComponent, avoiding the error Entitas raises on a second add. Setting false on an
            // entity without the flag skips RemoveComponent, which would also raise an error.
            if (value != isHasNextKillGoalLevel)
            {
                // Example: the flag is false and true is assigned, so the shared instance goes
                // into the slot and a later read returns true.
                if (value)
                {
                    AddComponent(UIComponentsLookup.HasNextKillGoalLevel, hasNextKillGoalLevelComponent);
                }
                else
                {
                    // Only reached when the flag is currently set, so the slot is known to be
                    // filled.
                    RemoveComponent(UIComponentsLookup.HasNextKillGoalLevel);
                }
            }
        }
    }

    /// <summary>
    /// Getter and has-check for the HasNextKillGoalLevelStateListener slot.
    /// </summary>
    public HasNextKillGoalLevelStateListenerComponent hasNextKillGoalLevelStateListener { get { return (HasNextKillGoalLevelStateListenerComponent)GetComponent(UIComponentsLookup.HasNextKillGoalLevelStateListener); } }
    public bool hasHasNextKillGoalLevelStateListener { get { return HasComponent(UIComponentsLookup.HasNextKillGoalLevelStateListener); } }

    /// <summary>
    /// Unlike the other state listeners here, this one takes a UIEntityId target instead of a
    /// CoreEntityId, so its target is identified as a UI entity.
    /// </summary>
    public void AddHasNextKillGoalLevelStateListener(SVShared.UIEntityId newTargetEntityId, IHasNextKillGoalLevelStateListener newListener)
    {
        // Fills slot 353 with the UIEntityId target and listener. The literal must match
        // UIComponentsLookup.HasNextKillGoalLevelStateListener.
        int tId = 353;

        HasNextKillGoalLevelStateListenerComponent tComponent = CreateComponent<HasNextKillGoalLevelStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 353; the target argument is likewise a UIEntityId.
    /// </summary>
    public void ReplaceHasNextKillGoalLevelStateListener(SVShared.UIEntityId newTargetEntityId, IHasNextKillGoalLevelStateListener newListener)
    {
        int tId = 353;

        HasNextKillGoalLevelStateListenerComponent tComponent = CreateComponent<HasNextKillGoalLevelStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHasNextKillGoalLevelStateListener()
    {
        RemoveComponent(UIComponentsLookup.HasNextKillGoalLevelStateListener);
    }


    /// <summary>
    /// Getter and has-check for the HealthBarEventListener slot, which holds only a listener.
    /// </summary>
    public HealthBarEventListenerComponent healthBarEventListener { get { return (HealthBarEventListenerComponent)GetComponent(UIComponentsLookup.HealthBarEventListener); } }
    public bool hasHealthBarEventListener { get { return HasComponent(UIComponentsLookup.HealthBarEventListener); } }

    /// <summary>
    /// Fills slot 354 with the listener; raises an error if the slot is already filled.
    /// </summary>
    public void AddHealthBarEventListener(IHealthBarEventListener newListener)
    {
        int tId = 354;

        HealthBarEventListenerComponent tComponent = CreateComponent<HealthBarEventListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    public void ReplaceHealthBarEventListener(IHealthBarEventListener newListener)
    {
        int tId = 354;

        HealthBarEventListenerComponent tComponent = CreateComponent<HealthBarEventListenerComponent>(tId);
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHealthBarEventListener()
    {
        RemoveComponent(UIComponentsLookup.HealthBarEventListener);
    }


    public HealthBarStateListenerComponent healthBarStateListener { get { return (HealthBarStateListenerComponent)GetComponent(UIComponentsLookup.HealthBarStateListener); } }
    public bool hasHealthBarStateListener { get { return HasComponent(UIComponentsLookup.HealthBarStateListener); } }

    /// <summary>
    /// State form for health bars in slot 355, separate from the event slot 354, with a
    /// CoreEntityId target.
    /// </summary>
    public void AddHealthBarStateListener(SVShared.CoreEntityId newTargetEntityId, IHealthBarStateListener newListener)
    {
        int tId = 355;

        HealthBarStateListenerComponent tComponent = CreateComponent<HealthBarStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    public void ReplaceHealthBarStateListener(SVShared.CoreEntityId newTargetEntityId, IHealthBarStateListener newListener)
    {
        int tId = 355;

        HealthBarStateListenerComponent tComponent = CreateComponent<HealthBarStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHealthBarStateListener()
    {
        RemoveComponent(UIComponentsLookup.HealthBarStateListener);
    }


    /// <summary>
    /// Getter and has-check for the HealthBarWithNotFullHealthAddedOrRemovedEventListener slot, an
    /// event form with no target id.
    /// </summary>
    public HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent healthBarWithNotFullHealthAddedOrRemovedEventListener { get { return (HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent)GetComponent(UIComponentsLookup.HealthBarWithNotFullHealthAddedOrRemovedEventListener); } }
    public bool hasHealthBarWithNotFullHealthAddedOrRemovedEventListener { get { return HasComponent(UIComponentsLookup.HealthBarWithNotFullHealthAddedOrRemovedEventListener); } }

    /// <summary>
    /// Fills slot 356 with the listener only.
    /// </summary>
    public void AddHealthBarWithNotFullHealthAddedOrRemovedEventListener(IHealthBarWithNotFullHealthAddedOrRemovedEventListener newListener)
    {
        int tId = 356;

        HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent tComponent = CreateComponent<HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent>(tId);
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 356 whether or not it is filled.
    /// </summary>
    public void ReplaceHealthBarWithNotFullHealthAddedOrRemovedEventListener(IHealthBarWithNotFullHealthAddedOrRemovedEventListener newListener)
    {
        int tId = 356;

        HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent tComponent = CreateComponent<HealthBarWithNotFullHealthAddedOrRemovedEventListenerComponent>(tId);
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHealthBarWithNotFullHealthAddedOrRemovedEventListener()
    {
        RemoveComponent(UIComponentsLookup.HealthBarWithNotFullHealthAddedOrRemovedEventListener);
    }


    /// <summary>
    /// Getter and has-check for the HealthStateListener slot.
    /// </summary>
    public HealthStateListenerComponent healthStateListener { get { return (HealthStateListenerComponent)GetComponent(UIComponentsLookup.HealthStateListener); } }
    public bool hasHealthStateListener { get { return HasComponent(UIComponentsLookup.HealthStateListener); } }

    /// <summary>
    /// Fills slot 357 with a CoreEntityId target and listener.
    /// </summary>
    public void AddHealthStateListener(SVShared.CoreEntityId newTargetEntityId, IHealthStateListener newListener)
    {
        int tId = 357;

        HealthStateListenerComponent tComponent = CreateComponent<HealthStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    public void ReplaceHealthStateListener(SVShared.CoreEntityId newTargetEntityId, IHealthStateListener newListener)
    {
        int tId = 357;

        HealthStateListenerComponent tComponent = CreateComponent<HealthStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHealthStateListener()
    {
        RemoveComponent(UIComponentsLookup.HealthStateListener);
    }


    /// <summary>
    /// Getter and has-check for the HeightStateListener slot.
    /// </summary>
    public HeightStateListenerComponent heightStateListener { get { return (HeightStateListenerComponent)GetComponent(UIComponentsLookup.HeightStateListener); } }
    public bool hasHeightStateListener { get { return HasComponent(UIComponentsLookup.HeightStateListener); } }

    /// <summary>
    /// Fills slot 358 with a CoreEntityId target and listener; raises an error if the slot is
    /// already filled.
    /// </summary>
    public void AddHeightStateListener(SVShared.CoreEntityId newTargetEntityId, IHeightStateListener newListener)
    {
        int tId = 358;

        HeightStateListenerComponent tComponent = CreateComponent<HeightStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    public void ReplaceHeightStateListener(SVShared.CoreEntityId newTargetEntityId, IHeightStateListener newListener)
    {
        int tId = 358;

        HeightStateListenerComponent tComponent = CreateComponent<HeightStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    public void RemoveHeightStateListener()
    {
        RemoveComponent(UIComponentsLookup.HeightStateListener);
    }


    /// <summary>
    /// Getter and has-check for the HiddenStateListener slot; guard reads with
    /// hasHiddenStateListener.
    /// </summary>
    public HiddenStateListenerComponent hiddenStateListener { get { return (HiddenStateListenerComponent)GetComponent(UIComponentsLookup.HiddenStateListener); } }
    public bool hasHiddenStateListener { get { return HasComponent(UIComponentsLookup.HiddenStateListener); } }

    /// <summary>
    /// Fills slot 359, the highest literal index in this block, with a CoreEntityId target and
    /// listener.
    /// </summary>
    public void AddHiddenStateListener(SVShared.CoreEntityId newTargetEntityId, IHiddenStateListener newListener)
    {
        int tId = 359;

        HiddenStateListenerComponent tComponent = CreateComponent<HiddenStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        AddComponent(tId, tComponent);
    }

    /// <summary>
    /// Replaces slot 359 whether or not it is filled, writing both fields.
    /// </summary>
    public void ReplaceHiddenStateListener(SVShared.CoreEntityId newTargetEntityId, IHiddenStateListener newListener)
    {
        int tId = 359;

        HiddenStateListenerComponent tComponent = CreateComponent<HiddenStateListenerComponent>(tId);
        tComponent.targetEntityId = newTargetEntityId;
        tComponent.listener = newListener;

        ReplaceComponent(tId, tComponent);
    }

    /// <summary>
    /// Raises an error through Entitas if the slot is empty; check hasHiddenStateListener first.
    /// </summary>
    public void RemoveHiddenStateListener()
    {
        RemoveComponent(UIComponentsLookup.HiddenStateListener);
    }
    #endregion Listener Events
}
