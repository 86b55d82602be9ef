/*
 * Gives UIEntity typed access to Entitas components stored at the fixed indices 104 through 122.
 * Most of them are listener components holding an interface reference, and the state listeners
 * also hold a target entity id; the rest carry data for a pending purchase confirmation, plus one
 * flag component. Each component follows the same cycle: a getter and a has-property read its
 * slot, Add takes a pooled instance from CreateComponent, fills it and attaches it, Replace does
 * the same but swaps out any existing component, and Remove detaches it. All members for one
 * component must use the same index number, because that number is the only thing tying them to
 * the context's component slot.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed partial class UIEntity : Entity
{
    /// <summary>
    /// Replace works whether or not the slot is already filled: Entitas adds the component when the
    /// slot is empty and swaps it when it is full. Use it instead of Add when the listener may
    /// already be registered.
    /// </summary>
    public void ReplaceCollectableResourceInfoGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.ICollectableResourceInfoGroupEventListener newListener ) 
    {
        // The index is the component's position in the context's component table; if this number
        // differs from the one in RemoveCollectableResourceInfoGroupEventListener, the two calls
        // act on different components.
        const int index = 104;
        // CreateComponent draws from the per-index component pool, so the instance may be a reused
        // one that still carries an earlier listener until the next line overwrites it.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.CollectableResourceInfoGroupEventListenerComponent>( index );
        component.listener = newListener;
        // When a different instance already sits in slot 104, Entitas returns the old one to the
        // pool after the swap, so code must not keep a reference to a component taken before a
        // Replace.
        ReplaceComponent ( index, component );
    }

    public void RemoveCollectableResourceInfoGroupEventListener() 
    { 
        // Entitas throws if the entity has no component at this index, so callers that are unsure
        // should check the matching has-property first.
        RemoveComponent ( 104 ); 
    }

    /// <summary>
    /// GetComponent throws when slot 105 is empty rather than returning null; check
    /// hasCollectKillGoalRewardCommandGroupEventListener before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CollectKillGoalRewardCommandGroupEventListenerComponent collectKillGoalRewardCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.CollectKillGoalRewardCommandGroupEventListenerComponent)GetComponent( 105 ); } }
    /// <summary>
    /// Only reports whether slot 105 is filled, without fetching or casting the component.
    /// </summary>
    public bool hasCollectKillGoalRewardCommandGroupEventListener { get { return HasComponent( 105 ); } }

    /// <summary>
    /// Add is strict: calling it on an entity that already has slot 105 filled throws, so a second
    /// registration must go through the Replace variant or follow a Remove.
    /// </summary>
    public void AddCollectKillGoalRewardCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.ICollectKillGoalRewardCommandGroupEventListener newListener ) 
    {
        const int index = 105;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.CollectKillGoalRewardCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        // Attaching triggers the entity's component-added notification, so any groups matching
        // index 105 pick the entity up at this point.
        AddComponent( index, component );
    }

    /// <summary>
    /// Same pooled build as the Add above, but ReplaceComponent tolerates an existing component.
    /// For example, calling this twice with listeners A then B leaves B in slot 105, with A's
    /// component back in the pool.
    /// </summary>
    public void ReplaceCollectKillGoalRewardCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.ICollectKillGoalRewardCommandGroupEventListener newListener ) 
    {
        const int index = 105;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.CollectKillGoalRewardCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveCollectKillGoalRewardCommandGroupEventListener() 
    { 
        // Detaching returns the component to the pool for index 105, and the listener reference it
        // held stays in the pooled instance until the next CreateComponent overwrites it.
        RemoveComponent ( 105 ); 
    }

    /// <summary>
    /// Reads slot 106 and casts it to the collider event listener type; the cast is only valid
    /// because every writer of index 106 in this class stores that same type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ColliderEventListenerComponent colliderEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ColliderEventListenerComponent)GetComponent( 106 ); } }
    public bool hasColliderEventListener { get { return HasComponent( 106 ); } }

    /// <summary>
    /// Throws if slot 106 is already filled; for example, AddColliderEventListener(x) followed by
    /// AddColliderEventListener(y) fails on the second call, while ReplaceColliderEventListener(y)
    /// would succeed.
    /// </summary>
    public void AddColliderEventListener( TalmeRa.SurvivalCity.Unity.UI.IColliderEventListener newListener ) 
    {
        const int index = 106;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ColliderEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Rebuilds the slot-106 component around newListener, whether or not one was attached before.
    /// </summary>
    public void ReplaceColliderEventListener( TalmeRa.SurvivalCity.Unity.UI.IColliderEventListener newListener ) 
    {
        const int index = 106;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ColliderEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveColliderEventListener() 
    { 
        // Throws when slot 106 is empty, so Remove calls must be paired with a prior Add or
        // Replace.
        RemoveComponent ( 106 ); 
    }

    /// <summary>
    /// Unlike the group listeners, this component also stores the CoreEntityId whose state the
    /// listener is tied to.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ColliderStateListenerComponent colliderStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ColliderStateListenerComponent)GetComponent( 107 ); } }
    public bool hasColliderStateListener { get { return HasComponent( 107 ); } }

    /// <summary>
    /// Both fields are written before AddComponent, so observers of the add notification never see
    /// a pooled instance with a stale target id.
    /// </summary>
    public void AddColliderStateListener( TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IColliderStateListener newListener ) 
    {
        const int index = 107;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ColliderStateListenerComponent>( index );
        // The target id is stored by value in the component; changing which entity is watched
        // needs a Replace, not an edit to a previously read component.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Use this to retarget: passing a new CoreEntityId with the same listener swaps the whole
    /// component, so the replacement notification carries the new target.
    /// </summary>
    public void ReplaceColliderStateListener( TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IColliderStateListener newListener ) 
    {
        const int index = 107;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ColliderStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveColliderStateListener() 
    { 
        // Removes the target id and the listener together, since both live in the one component at
        // index 107.
        RemoveComponent ( 107 ); 
    }

    /// <summary>
    /// Throws if index 108 is absent; guard with
    /// hasConfirmBuildingPurchaseCommandGroupEventListener.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingPurchaseCommandGroupEventListenerComponent confirmBuildingPurchaseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingPurchaseCommandGroupEventListenerComponent)GetComponent( 108 ); } }
    public bool hasConfirmBuildingPurchaseCommandGroupEventListener { get { return HasComponent( 108 ); } }

    /// <summary>
    /// Fails on an entity that already has index 108; re-registration needs the Replace method
    /// below.
    /// </summary>
    public void AddConfirmBuildingPurchaseCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmBuildingPurchaseCommandGroupEventListener newListener ) 
    {
        const int index = 108;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingPurchaseCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Creates a fresh pooled component for index 108 and replaces any existing one.
    /// </summary>
    public void ReplaceConfirmBuildingPurchaseCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmBuildingPurchaseCommandGroupEventListener newListener ) 
    {
        const int index = 108;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingPurchaseCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmBuildingPurchaseCommandGroupEventListener() 
    { 
        RemoveComponent ( 108 ); 
    }

    /// <summary>
    /// Typed read of index 109; GetComponent throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingUpgradeCommandGroupEventListenerComponent confirmBuildingUpgradeCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingUpgradeCommandGroupEventListenerComponent)GetComponent( 109 ); } }
    public bool hasConfirmBuildingUpgradeCommandGroupEventListener { get { return HasComponent( 109 ); } }

    /// <summary>
    /// Strict add for index 109, throwing if the slot is taken.
    /// </summary>
    public void AddConfirmBuildingUpgradeCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmBuildingUpgradeCommandGroupEventListener newListener ) 
    {
        const int index = 109;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingUpgradeCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replace for index 109 succeeds whether the slot was empty or filled.
    /// </summary>
    public void ReplaceConfirmBuildingUpgradeCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmBuildingUpgradeCommandGroupEventListener newListener ) 
    {
        const int index = 109;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmBuildingUpgradeCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmBuildingUpgradeCommandGroupEventListener() 
    { 
        RemoveComponent ( 109 ); 
    }

    /// <summary>
    /// Typed read of index 110, valid only after an Add or Replace for that index.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmHarvestCommandGroupEventListenerComponent confirmHarvestCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmHarvestCommandGroupEventListenerComponent)GetComponent( 110 ); } }
    public bool hasConfirmHarvestCommandGroupEventListener { get { return HasComponent( 110 ); } }

    /// <summary>
    /// Strict add for index 110; a second call without a Remove between them throws.
    /// </summary>
    public void AddConfirmHarvestCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmHarvestCommandGroupEventListener newListener ) 
    {
        const int index = 110;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmHarvestCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Overwrites index 110 through a newly pooled component instead of mutating the one in place,
    /// so replacement observers fire.
    /// </summary>
    public void ReplaceConfirmHarvestCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmHarvestCommandGroupEventListener newListener ) 
    {
        const int index = 110;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmHarvestCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmHarvestCommandGroupEventListener() 
    { 
        RemoveComponent ( 110 ); 
    }

    /// <summary>
    /// Typed read of index 111; check the has-property first, since an empty slot throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingPurchaseCommandGroupEventListenerComponent confirmInstantBuildingPurchaseCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingPurchaseCommandGroupEventListenerComponent)GetComponent( 111 ); } }
    public bool hasConfirmInstantBuildingPurchaseCommandGroupEventListener { get { return HasComponent( 111 ); } }

    /// <summary>
    /// Strict add for index 111.
    /// </summary>
    public void AddConfirmInstantBuildingPurchaseCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmInstantBuildingPurchaseCommandGroupEventListener newListener ) 
    {
        const int index = 111;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingPurchaseCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replace for index 111, usable for both first registration and later swaps.
    /// </summary>
    public void ReplaceConfirmInstantBuildingPurchaseCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmInstantBuildingPurchaseCommandGroupEventListener newListener ) 
    {
        const int index = 111;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingPurchaseCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmInstantBuildingPurchaseCommandGroupEventListener() 
    { 
        RemoveComponent ( 111 ); 
    }

    /// <summary>
    /// Typed read of index 112.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingUpgradeCommandGroupEventListenerComponent confirmInstantBuildingUpgradeCommandGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingUpgradeCommandGroupEventListenerComponent)GetComponent( 112 ); } }
    public bool hasConfirmInstantBuildingUpgradeCommandGroupEventListener { get { return HasComponent( 112 ); } }

    /// <summary>
    /// Strict add for index 112; throws if a listener is already attached there.
    /// </summary>
    public void AddConfirmInstantBuildingUpgradeCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmInstantBuildingUpgradeCommandGroupEventListener newListener ) 
    {
        const int index = 112;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingUpgradeCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replace for index 112, returning any previous component to the pool.
    /// </summary>
    public void ReplaceConfirmInstantBuildingUpgradeCommandGroupEventListener( TalmeRa.SurvivalCity.Unity.UI.IConfirmInstantBuildingUpgradeCommandGroupEventListener newListener ) 
    {
        const int index = 112;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmInstantBuildingUpgradeCommandGroupEventListenerComponent>( index );
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmInstantBuildingUpgradeCommandGroupEventListener() 
    { 
        RemoveComponent ( 112 ); 
    }

    /// <summary>
    /// A data component rather than a listener: it holds the slot position, reward contents and
    /// price of a daily offer awaiting confirmation.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosComponent confirmPurchaseDailyOfferInfos { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosComponent)GetComponent( 113 ); } }
    public bool hasConfirmPurchaseDailyOfferInfos { get { return HasComponent( 113 ); } }

    /// <summary>
    /// All three values are written into the pooled instance before it is attached, so a reused
    /// component cannot leak a slot index or price from an earlier offer.
    /// </summary>
    public void AddConfirmPurchaseDailyOfferInfos( int newSlotIndex, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceValues newItem, TalmeRa.SurvivalCity.SVShared.Costs newPrice ) 
    {
        const int index = 113;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosComponent>( index );
        // newSlotIndex is stored as given, with no range check against any offer list here.
        component.slotIndex = newSlotIndex;
        component.item = newItem;
        component.price = newPrice;
        AddComponent( index, component );
    }

    /// <summary>
    /// Switching the pending offer, for example from slot 0 to slot 2, goes through here so a
    /// single component is replaced and observers see one replacement instead of a remove and add.
    /// </summary>
    public void ReplaceConfirmPurchaseDailyOfferInfos( int newSlotIndex, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceValues newItem, TalmeRa.SurvivalCity.SVShared.Costs newPrice ) 
    {
        const int index = 113;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosComponent>( index );
        component.slotIndex = newSlotIndex;
        component.item = newItem;
        component.price = newPrice;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseDailyOfferInfos() 
    { 
        RemoveComponent ( 113 ); 
    }

    /// <summary>
    /// Pairs a listener with the UIEntityId whose daily-offer confirmation data it follows.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosStateListenerComponent confirmPurchaseDailyOfferInfosStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosStateListenerComponent)GetComponent( 114 ); } }
    public bool hasConfirmPurchaseDailyOfferInfosStateListener { get { return HasComponent( 114 ); } }

    /// <summary>
    /// Throws if index 114 is already filled; the target id and listener are set together before
    /// attaching.
    /// </summary>
    public void AddConfirmPurchaseDailyOfferInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseDailyOfferInfosStateListener newListener ) 
    {
        const int index = 114;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replacing is the way to point the listener at another UI entity, since the target id lives
    /// inside the component.
    /// </summary>
    public void ReplaceConfirmPurchaseDailyOfferInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseDailyOfferInfosStateListener newListener ) 
    {
        const int index = 114;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseDailyOfferInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseDailyOfferInfosStateListener() 
    { 
        RemoveComponent ( 114 ); 
    }

    /// <summary>
    /// Holds the gold package awaiting confirmation: template id, amount, costs and two string ids.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosComponent confirmPurchaseGoldPackageInfos { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosComponent)GetComponent( 115 ); } }
    public bool hasConfirmPurchaseGoldPackageInfos { get { return HasComponent( 115 ); } }

    /// <summary>
    /// All five fields are copied into the pooled component before attaching; the strings are
    /// stored by reference exactly as passed, null included.
    /// </summary>
    public void AddConfirmPurchaseGoldPackageInfos( TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newAmount, TalmeRa.SurvivalCity.SVShared.Costs newCosts, string newVisualisationId, string newTitleId ) 
    {
        const int index = 115;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosComponent>( index );
        component.templateId = newTemplateId;
        component.amount = newAmount;
        component.costs = newCosts;
        component.visualisationId = newVisualisationId;
        component.titleId = newTitleId;
        AddComponent( index, component );
    }

    /// <summary>
    /// Same five-field fill as the Add above, but usable when a confirmation is already pending,
    /// swapping it in one step.
    /// </summary>
    public void ReplaceConfirmPurchaseGoldPackageInfos( TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, int newAmount, TalmeRa.SurvivalCity.SVShared.Costs newCosts, string newVisualisationId, string newTitleId ) 
    {
        const int index = 115;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosComponent>( index );
        component.templateId = newTemplateId;
        component.amount = newAmount;
        component.costs = newCosts;
        component.visualisationId = newVisualisationId;
        component.titleId = newTitleId;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseGoldPackageInfos() 
    { 
        RemoveComponent ( 115 ); 
    }

    /// <summary>
    /// State listener for the gold package data, keyed by a UIEntityId target.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosStateListenerComponent confirmPurchaseGoldPackageInfosStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosStateListenerComponent)GetComponent( 116 ); } }
    public bool hasConfirmPurchaseGoldPackageInfosStateListener { get { return HasComponent( 116 ); } }

    /// <summary>
    /// Strict add for index 116; fails if the entity already has this listener.
    /// </summary>
    public void AddConfirmPurchaseGoldPackageInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseGoldPackageInfosStateListener newListener ) 
    {
        const int index = 116;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Swaps the index-116 listener and its target together.
    /// </summary>
    public void ReplaceConfirmPurchaseGoldPackageInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseGoldPackageInfosStateListener newListener ) 
    {
        const int index = 116;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseGoldPackageInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseGoldPackageInfosStateListener() 
    { 
        RemoveComponent ( 116 ); 
    }

    /// <summary>
    /// Holds the loot case awaiting confirmation: template, rarity, costs and a pick count.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosComponent confirmPurchaseLootCaseInfos { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosComponent)GetComponent( 117 ); } }
    public bool hasConfirmPurchaseLootCaseInfos { get { return HasComponent( 117 ); } }

    /// <summary>
    /// newPicks is stored as given; nothing here rejects zero or negative counts.
    /// </summary>
    public void AddConfirmPurchaseLootCaseInfos( TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RarityType newRarityType, TalmeRa.SurvivalCity.SVShared.Costs newCosts, int newPicks ) 
    {
        const int index = 117;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosComponent>( index );
        component.templateId = newTemplateId;
        component.rarityType = newRarityType;
        component.costs = newCosts;
        component.picks = newPicks;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replaces the pending loot case as a whole, so all four fields change together in one
    /// replacement notification.
    /// </summary>
    public void ReplaceConfirmPurchaseLootCaseInfos( TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RarityType newRarityType, TalmeRa.SurvivalCity.SVShared.Costs newCosts, int newPicks ) 
    {
        const int index = 117;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosComponent>( index );
        component.templateId = newTemplateId;
        component.rarityType = newRarityType;
        component.costs = newCosts;
        component.picks = newPicks;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseLootCaseInfos() 
    { 
        RemoveComponent ( 117 ); 
    }

    /// <summary>
    /// State listener for the loot case data, tied to a UIEntityId target.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosStateListenerComponent confirmPurchaseLootCaseInfosStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosStateListenerComponent)GetComponent( 118 ); } }
    public bool hasConfirmPurchaseLootCaseInfosStateListener { get { return HasComponent( 118 ); } }

    public void AddConfirmPurchaseLootCaseInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseLootCaseInfosStateListener newListener ) 
    {
        const int index = 118;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replace for index 118, whether or not a listener was already attached.
    /// </summary>
    public void ReplaceConfirmPurchaseLootCaseInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseLootCaseInfosStateListener newListener ) 
    {
        const int index = 118;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseLootCaseInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseLootCaseInfosStateListener() 
    { 
        RemoveComponent ( 118 ); 
    }

    /// <summary>
    /// Holds the mercenary awaiting confirmation, referenced by both a UI entity id and a meta
    /// entity id, plus its costs and level.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosComponent confirmPurchaseMercenaryInfos { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosComponent)GetComponent( 119 ); } }
    public bool hasConfirmPurchaseMercenaryInfos { get { return HasComponent( 119 ); } }

    /// <summary>
    /// Both ids are stored side by side and nothing here checks that they refer to the same
    /// mercenary; the caller must keep them consistent.
    /// </summary>
    public void AddConfirmPurchaseMercenaryInfos( TalmeRa.SurvivalCity.SVShared.UIEntityId newMercenaryUiEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMercenaryMetaEntityId, TalmeRa.SurvivalCity.SVShared.Costs newCosts, int newLevel ) 
    {
        const int index = 119;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosComponent>( index );
        component.mercenaryUiEntityId = newMercenaryUiEntityId;
        component.mercenaryMetaEntityId = newMercenaryMetaEntityId;
        component.costs = newCosts;
        component.level = newLevel;
        AddComponent( index, component );
    }

    /// <summary>
    /// Replaces all four mercenary fields at once; changing only the level still requires passing
    /// the other three again.
    /// </summary>
    public void ReplaceConfirmPurchaseMercenaryInfos( TalmeRa.SurvivalCity.SVShared.UIEntityId newMercenaryUiEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newMercenaryMetaEntityId, TalmeRa.SurvivalCity.SVShared.Costs newCosts, int newLevel ) 
    {
        const int index = 119;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosComponent>( index );
        component.mercenaryUiEntityId = newMercenaryUiEntityId;
        component.mercenaryMetaEntityId = newMercenaryMetaEntityId;
        component.costs = newCosts;
        component.level = newLevel;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseMercenaryInfos() 
    { 
        RemoveComponent ( 119 ); 
    }

    /// <summary>
    /// State listener for the mercenary confirmation data at index 120.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosStateListenerComponent confirmPurchaseMercenaryInfosStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosStateListenerComponent)GetComponent( 120 ); } }
    public bool hasConfirmPurchaseMercenaryInfosStateListener { get { return HasComponent( 120 ); } }

    /// <summary>
    /// Strict add for index 120; throws if the slot is already filled.
    /// </summary>
    public void AddConfirmPurchaseMercenaryInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseMercenaryInfosStateListener newListener ) 
    {
        const int index = 120;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent( index, component );
    }

    /// <summary>
    /// Swaps the index-120 listener and target in one replacement.
    /// </summary>
    public void ReplaceConfirmPurchaseMercenaryInfosStateListener( TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IConfirmPurchaseMercenaryInfosStateListener newListener ) 
    {
        const int index = 120;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseMercenaryInfosStateListenerComponent>( index );
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent ( index, component );
    }

    public void RemoveConfirmPurchaseMercenaryInfosStateListener() 
    { 
        RemoveComponent ( 120 ); 
    }

    /// <summary>
    /// A flag component: having slot 121 filled means true, and setting the property adds or
    /// removes the component instead of storing a bool.
    /// </summary>
    public bool isConfirmPurchaseUI
    {
        get { return HasComponent( 121 ); }
        set
        {
            // Setting the current value again is a no-op, which keeps AddComponent from throwing
            // on a filled slot and RemoveComponent from throwing on an empty one; for example,
            // true then true adds once.
            if( value != isConfirmPurchaseUI )
            {
                if( value )
                {
                    // The same component object referenced by confirmPurchaseUIComponent is
                    // attached on every set to true, instead of a pooled one from CreateComponent.
                    AddComponent( 121, confirmPurchaseUIComponent );
                }
                else
                {
                    // Reached only when the flag is currently set, so the slot is known to be
                    // filled.
                    RemoveComponent( 121 );
                }
            }
        }
    }

    /// <summary>
    /// Read of index 122, holding which kind of item the confirmation UI is about; throws if
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent confirmPurchaseUIInfo { get { return (TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent)GetComponent( 122 ); } }
    public bool hasConfirmPurchaseUIInfo { get { return HasComponent( 122 ); } }

    /// <summary>
    /// Strict add for index 122: the item type is written into a pooled instance, and the call
    /// throws if a ConfirmPurchaseUIInfo is already attached.
    /// </summary>
    public void AddConfirmPurchaseUIInfo(TalmeRa.SurvivalCity.ConfirmPurchaseItemType newItemType ) 
    {
        const int index = 122;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent>( index );
        component.itemType = newItemType;
        AddComponent( index, component );
    }
}
