public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// These flag instances are static, so one object is attached to every UIEntity that carries
    /// the flag. They never come from the component pool, so nothing specific to one entity may be
    /// written into them.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIComponent shopLootCasesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIComponent();

    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedComponent shopMenuCategoryItemIsSelectedComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedComponent();

    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIComponent shopMenuDefensesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIComponent();

    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIComponent shopMenuGoldUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIComponent();

    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIComponent shopMenuMercenariesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIComponent();

    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuWindowComponent shopMenuWindowComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuWindowComponent();

    public void AddShopLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 644;
        // CreateComponent returns a pooled instance for index 644 when one is free, and it may
        // still hold the template id it had on another entity. The field must be assigned before
        // AddComponent. A new field on the component must be assigned here and in
        // ReplaceShopLootCase too.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent));
        component.templateId = newTemplateId;
        // AddComponent throws if this entity already has a component at 644 or has been destroyed.
        // Use ReplaceShopLootCase when the case may already be set.
        AddComponent(index, component);
    }

    public void ReplaceShopLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = 644;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent));
        component.templateId = newTemplateId;
        // ReplaceComponent adds the component when none is present, so this also works as the
        // first set. When one is present, the old instance goes back to the pool and listeners see
        // a replace, even if the new template id equals the old one.
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCase() {
        // RemoveComponent throws when nothing is at 644. Callers that cannot be sure the case is
        // set must check first.
        RemoveComponent(644);
    }

    /// <summary>
    /// GetComponent throws when the component is absent, so read hasShopLootCaseCosts first rather
    /// than testing the result for null.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent shopLootCaseCosts { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)GetComponent(645); } }
    public bool hasShopLootCaseCosts { get { return HasComponent(645); } }

    public void AddShopLootCaseCosts(TalmeRa.SurvivalCity.SVShared.Costs newValue) {
        // Every method in a group repeats the same index. Add, Replace, Remove, the getter and the
        // has check for costs must all use 645, or they would act on different slots.
        var index = 645;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseCosts(TalmeRa.SurvivalCity.SVShared.Costs newValue) {
        // The Costs value is assigned on the fresh component as passed in, so what is shared with
        // the caller depends on the Costs type itself.
        var index = 645;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseCosts() {
        RemoveComponent(645);
    }

    /// <summary>
    /// The getter returns the component instance itself. After a Replace, a reference kept from an
    /// earlier read points at an instance already returned to the pool.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent shopLootCaseCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)GetComponent(646); } }
    public bool hasShopLootCaseCostsStateListener { get { return HasComponent(646); } }

    public void AddShopLootCaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseCostsStateListener newListener) {
        var index = 646;
        // Both fields are assigned because the pooled instance may still hold another entity's
        // target id and listener. Setting only one would leave the other stale.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent));
        // State listeners store a target entity id next to the listener. Replacing the component
        // changes both at once, so to move a listener to another target, call Replace with the new
        // id and the same listener.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseCostsStateListener newListener) {
        var index = 646;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseCostsStateListener() {
        RemoveComponent(646);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent shopLootCaseEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)GetComponent(647); } }
    public bool hasShopLootCaseEventListener { get { return HasComponent(647); } }

    public void AddShopLootCaseEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseEventListener newListener) {
        var index = 647;
        // Event listeners in this file hold only the listener, with no target entity id, unlike
        // the state listener components.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseEventListener newListener) {
        var index = 647;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseEventListener() {
        RemoveComponent(647);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent shopLootCaseOrder { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)GetComponent(648); } }
    public bool hasShopLootCaseOrder { get { return HasComponent(648); } }

    /// <summary>
    /// The order is a plain int with no range check here. Any value, including zero and negative
    /// ones, is stored as given.
    /// </summary>
    public void AddShopLootCaseOrder(int newValue) {
        var index = 648;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing the order with the same number still counts as a replace for anything reacting to
    /// index 648.
    /// </summary>
    public void ReplaceShopLootCaseOrder(int newValue) {
        var index = 648;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseOrder() {
        RemoveComponent(648);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent shopLootCasePicks { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)GetComponent(649); } }
    public bool hasShopLootCasePicks { get { return HasComponent(649); } }

    /// <summary>
    /// Picks are stored the same way, as an unchecked int, so zero or a negative count reaches
    /// readers unchanged.
    /// </summary>
    public void AddShopLootCasePicks(int newValue) {
        var index = 649;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCasePicks(int newValue) {
        var index = 649;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCasePicks() {
        RemoveComponent(649);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent shopLootCasePicksStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)GetComponent(650); } }
    public bool hasShopLootCasePicksStateListener { get { return HasComponent(650); } }

    /// <summary>
    /// As with the other state listeners, Add throws if a picks listener is already attached at
    /// 650. Replace swaps both the target id and the listener.
    /// </summary>
    public void AddShopLootCasePicksStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCasePicksStateListener newListener) {
        var index = 650;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCasePicksStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCasePicksStateListener newListener) {
        var index = 650;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCasePicksStateListener() {
        RemoveComponent(650);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent shopLootCaseRarity { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)GetComponent(651); } }
    public bool hasShopLootCaseRarity { get { return HasComponent(651); } }

    /// <summary>
    /// Any RarityType value is stored unchecked, including one cast from a number outside the
    /// declared members.
    /// </summary>
    public void AddShopLootCaseRarity(TalmeRa.SurvivalCity.SVShared.RarityType newValue) {
        var index = 651;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseRarity(TalmeRa.SurvivalCity.SVShared.RarityType newValue) {
        var index = 651;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseRarity() {
        RemoveComponent(651);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent shopLootCaseRarityStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)GetComponent(652); } }
    public bool hasShopLootCaseRarityStateListener { get { return HasComponent(652); } }

    /// <summary>
    /// Add throws if a rarity listener is already present at 652. Use Replace to point the same
    /// entity at a new target.
    /// </summary>
    public void AddShopLootCaseRarityStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseRarityStateListener newListener) {
        var index = 652;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseRarityStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseRarityStateListener newListener) {
        var index = 652;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseRarityStateListener() {
        RemoveComponent(652);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent shopLootCaseStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)GetComponent(653); } }
    public bool hasShopLootCaseStateListener { get { return HasComponent(653); } }

    /// <summary>
    /// Add throws if a state listener is already present at 653. Only one such listener fits per
    /// entity, because each index holds a single component.
    /// </summary>
    public void AddShopLootCaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseStateListener newListener) {
        var index = 653;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseStateListener newListener) {
        var index = 653;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCaseStateListener() {
        RemoveComponent(653);
    }

    public bool isShopLootCasesUI {
        get { return HasComponent(654); }
        set {
            // Comparing with the current state makes the setter idempotent. Otherwise a second
            // true would make AddComponent throw, and a second false would make RemoveComponent
            // throw. Assigning the value the flag already has changes nothing and raises no event.
            if (value != isShopLootCasesUI) {
                if (value) {
                    // The shared static instance is added, not one from CreateComponent. Turning
                    // the flag off and on again reattaches that same object.
                    AddComponent(654, shopLootCasesUIComponent);
                } else {
                    RemoveComponent(654);
                }
            }
        }
    }

    /// <summary>
    /// Unique state listener components carry only a listener, like the event listeners, and no
    /// target entity id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent shopLootCasesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)GetComponent(655); } }
    public bool hasShopLootCasesUIUniqueStateListener { get { return HasComponent(655); } }

    public void AddShopLootCasesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCasesUIUniqueStateListener newListener) {
        var index = 655;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopLootCasesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCasesUIUniqueStateListener newListener) {
        var index = 655;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCasesUIUniqueStateListener() {
        RemoveComponent(655);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent shopMenuCategoryItem { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)GetComponent(656); } }
    public bool hasShopMenuCategoryItem { get { return HasComponent(656); } }

    /// <summary>
    /// The category type is the same ShopMenuCategoryItemType used by ShopMenuOpenWithType. A value
    /// read from one can be passed straight to the other.
    /// </summary>
    public void AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = 656;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = 656;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuCategoryItem() {
        RemoveComponent(656);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent shopMenuCategoryItemEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)GetComponent(657); } }
    public bool hasShopMenuCategoryItemEventListener { get { return HasComponent(657); } }

    public void AddShopMenuCategoryItemEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemEventListener newListener) {
        var index = 657;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuCategoryItemEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemEventListener newListener) {
        var index = 657;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuCategoryItemEventListener() {
        RemoveComponent(657);
    }

    /// <summary>
    /// Selection is a flag. It is true only while index 658 holds the shared instance and carries
    /// no data of its own.
    /// </summary>
    public bool isShopMenuCategoryItemIsSelected {
        get { return HasComponent(658); }
        set {
            // Setting the flag to its current value is a no-op, so selecting an already selected
            // item raises no add event.
            if (value != isShopMenuCategoryItemIsSelected) {
                if (value) {
                    AddComponent(658, shopMenuCategoryItemIsSelectedComponent);
                } else {
                    RemoveComponent(658);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent shopMenuCategoryItemIsSelectedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)GetComponent(659); } }
    public bool hasShopMenuCategoryItemIsSelectedStateListener { get { return HasComponent(659); } }

    /// <summary>
    /// A pooled instance may still carry the target id and listener from an earlier use, so both
    /// are set before the add.
    /// </summary>
    public void AddShopMenuCategoryItemIsSelectedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemIsSelectedStateListener newListener) {
        var index = 659;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuCategoryItemIsSelectedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemIsSelectedStateListener newListener) {
        var index = 659;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuCategoryItemIsSelectedStateListener() {
        RemoveComponent(659);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent shopMenuCategoryItemStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)GetComponent(660); } }
    public bool hasShopMenuCategoryItemStateListener { get { return HasComponent(660); } }

    /// <summary>
    /// One category item state listener fits per entity at 660. A second Add throws, so use Replace
    /// instead.
    /// </summary>
    public void AddShopMenuCategoryItemStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemStateListener newListener) {
        var index = 660;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuCategoryItemStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemStateListener newListener) {
        var index = 660;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuCategoryItemStateListener() {
        RemoveComponent(660);
    }

    /// <summary>
    /// Like the other page flags, this reports presence at 661 and toggles through the shared
    /// static instance.
    /// </summary>
    public bool isShopMenuDefensesUI {
        get { return HasComponent(661); }
        set {
            if (value != isShopMenuDefensesUI) {
                if (value) {
                    AddComponent(661, shopMenuDefensesUIComponent);
                } else {
                    RemoveComponent(661);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent shopMenuDefensesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)GetComponent(662); } }
    public bool hasShopMenuDefensesUIUniqueStateListener { get { return HasComponent(662); } }

    public void AddShopMenuDefensesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuDefensesUIUniqueStateListener newListener) {
        var index = 662;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuDefensesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuDefensesUIUniqueStateListener newListener) {
        var index = 662;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuDefensesUIUniqueStateListener() {
        RemoveComponent(662);
    }

    /// <summary>
    /// The gold page flag at 663 follows the same guarded add and remove as the other flags.
    /// </summary>
    public bool isShopMenuGoldUI {
        get { return HasComponent(663); }
        set {
            if (value != isShopMenuGoldUI) {
                if (value) {
                    AddComponent(663, shopMenuGoldUIComponent);
                } else {
                    RemoveComponent(663);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent shopMenuGoldUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)GetComponent(664); } }
    public bool hasShopMenuGoldUIUniqueStateListener { get { return HasComponent(664); } }

    public void AddShopMenuGoldUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuGoldUIUniqueStateListener newListener) {
        var index = 664;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuGoldUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuGoldUIUniqueStateListener newListener) {
        var index = 664;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuGoldUIUniqueStateListener() {
        RemoveComponent(664);
    }

    /// <summary>
    /// The mercenaries page flag at 665 follows the same guarded add and remove.
    /// </summary>
    public bool isShopMenuMercenariesUI {
        get { return HasComponent(665); }
        set {
            if (value != isShopMenuMercenariesUI) {
                if (value) {
                    AddComponent(665, shopMenuMercenariesUIComponent);
                } else {
                    RemoveComponent(665);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent shopMenuMercenariesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)GetComponent(666); } }
    public bool hasShopMenuMercenariesUIUniqueStateListener { get { return HasComponent(666); } }

    public void AddShopMenuMercenariesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuMercenariesUIUniqueStateListener newListener) {
        var index = 666;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuMercenariesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuMercenariesUIUniqueStateListener newListener) {
        var index = 666;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuMercenariesUIUniqueStateListener() {
        RemoveComponent(666);
    }

    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent shopMenuOpenWithType { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)GetComponent(667); } }
    public bool hasShopMenuOpenWithType { get { return HasComponent(667); } }

    /// <summary>
    /// Add throws if an open type is already present at 667. Use Replace to change the category on
    /// an entity that already has one.
    /// </summary>
    public void AddShopMenuOpenWithType(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = 667;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    public void ReplaceShopMenuOpenWithType(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = 667;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    public void RemoveShopMenuOpenWithType() {
        RemoveComponent(667);
    }

    /// <summary>
    /// The window flag at 668 is guarded the same way, so repeated true or false assignments are
    /// harmless.
    /// </summary>
    public bool isShopMenuWindow {
        get { return HasComponent(668); }
        set {
            if (value != isShopMenuWindow) {
                if (value) {
                    AddComponent(668, shopMenuWindowComponent);
                } else {
                    RemoveComponent(668);
                }
            }
        }
    }

    /// <summary>
    /// This getter throws like the others when nothing is at 669, so check
    /// hasShotFiredGroupEventListener first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShotFiredGroupEventListenerComponent shotFiredGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShotFiredGroupEventListenerComponent)GetComponent(669); } }
    public bool hasShotFiredGroupEventListener { get { return HasComponent(669); } }
}
