public sealed partial class UIEntity : Entitas.Entity {
    /// <summary>
    /// One component instance serves every entity that has the ShopLootCasesUI flag.
    /// isShopLootCasesUI adds this same object instead of a new or pooled one. Sharing works only
    /// because a flag carries no data, so no entity can change what another entity sees.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIComponent shopLootCasesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIComponent();

    /// <summary>
    /// Shared flag instance that isShopMenuCategoryItemIsSelected attaches to any number of
    /// entities. Nothing is ever written to it; holding the component at its index is what the flag
    /// means.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedComponent shopMenuCategoryItemIsSelectedComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedComponent();

    /// <summary>
    /// Shared flag instance for isShopMenuDefensesUI. Like the other flag fields, it is static and
    /// readonly, so its reference never changes and it is never taken from or given back to a pool
    /// by these setters.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIComponent shopMenuDefensesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIComponent();

    /// <summary>
    /// Shared flag instance for isShopMenuGoldUI, added by reference whenever that property is set
    /// to true on an entity that lacks the flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIComponent shopMenuGoldUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIComponent();

    /// <summary>
    /// Shared flag instance for isShopMenuMercenariesUI, attached in the same way as the other
    /// flags.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIComponent shopMenuMercenariesUIComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIComponent();

    /// <summary>
    /// Shared flag instance for isShopMenuWindow. Removing the flag from one entity takes this
    /// object off that entity only; every other entity keeps pointing at it.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.UI.ShopMenuWindowComponent shopMenuWindowComponent = new TalmeRa.SurvivalCity.Unity.UI.ShopMenuWindowComponent();

    /// <summary>
    /// Attaches a ShopLootCase component that holds the given template id. Entitas AddComponent
    /// throws if the entity already has a component at this index, so use ReplaceShopLootCase when
    /// the entity may already hold one.
    /// </summary>
    public void AddShopLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = UIComponentsLookup.ShopLootCase;
        // CreateComponent may hand back a recycled instance from the pool for this index rather
        // than a fresh one. It is cast to the concrete type so its field can be written.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent));
        // The field is written before the component is attached. Listeners reacting to the add
        // therefore never see a recycled instance still carrying an earlier template id.
        component.templateId = newTemplateId;
        // Fires the entity's component-added event, so groups and systems that match ShopLootCase
        // see the entity from this point on.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not the component is present: Entitas ReplaceComponent adds it when missing
    /// and swaps it in when present. It does not compare values, so passing the same template id
    /// still goes through a replace.
    /// </summary>
    public void ReplaceShopLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = UIComponentsLookup.ShopLootCase;
        // A new or pooled instance is always built instead of editing the attached one in place.
        // The old instance can then go back to the pool and the replace notification carries both
        // components.
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseComponent));
        component.templateId = newTemplateId;
        // When a component was already there, the previous instance goes back to the pool. A
        // caller still holding a reference to it may later see its fields overwritten by another
        // entity's add.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws if the entity has no ShopLootCase component, so callers that
    /// are unsure should check first.
    /// </summary>
    public void RemoveShopLootCase() {
        RemoveComponent(UIComponentsLookup.ShopLootCase);
    }

    /// <summary>
    /// Reads the attached costs component. Entitas GetComponent throws when the component is
    /// absent, so guard with hasShopLootCaseCosts if it may be missing.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent shopLootCaseCosts { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)GetComponent(UIComponentsLookup.ShopLootCaseCosts); } }
    /// <summary>
    /// Only tests whether something is at the ShopLootCaseCosts index. It never throws and never
    /// reads the value.
    /// </summary>
    public bool hasShopLootCaseCosts { get { return HasComponent(UIComponentsLookup.ShopLootCaseCosts); } }

    /// <summary>
    /// Stores the Costs value as given; nothing here checks it for null or content. Calling this
    /// twice without removing in between throws on the second call.
    /// </summary>
    public void AddShopLootCaseCosts(TalmeRa.SurvivalCity.SVShared.Costs newValue) {
        var index = UIComponentsLookup.ShopLootCaseCosts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to update the costs shown for a case already on screen. For example, calling it
    /// with new costs on an entity that already has costs swaps in a fresh component holding the
    /// new value and pools the old one.
    /// </summary>
    public void ReplaceShopLootCaseCosts(TalmeRa.SurvivalCity.SVShared.Costs newValue) {
        var index = UIComponentsLookup.ShopLootCaseCosts;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws inside Entitas if the costs component is not present.
    /// </summary>
    public void RemoveShopLootCaseCosts() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseCosts);
    }

    /// <summary>
    /// The returned component carries both a target entity id and a listener. The pair is stored
    /// together, and nothing in this accessor checks that the id refers to a live entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent shopLootCaseCostsStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)GetComponent(UIComponentsLookup.ShopLootCaseCostsStateListener); } }
    /// <summary>
    /// True only while a costs state listener component is attached to this entity.
    /// </summary>
    public bool hasShopLootCaseCostsStateListener { get { return HasComponent(UIComponentsLookup.ShopLootCaseCostsStateListener); } }

    /// <summary>
    /// Stores the target entity id and the listener side by side in one component. Both are
    /// assigned before AddComponent, so a pooled instance never carries an old target or listener
    /// into the add event.
    /// </summary>
    public void AddShopLootCaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseCostsStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseCostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent));
        // The target id is kept exactly as passed; it is not resolved or checked against existing
        // UI entities here.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Assigns a new target/listener pair in one step, whether or not a pair was already attached.
    /// Both fields are always set, so to change only the listener, pass the current target id
    /// again.
    /// </summary>
    public void ReplaceShopLootCaseCostsStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseCostsStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseCostsStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseCostsStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the target/listener pair as a whole. It throws if none is attached.
    /// </summary>
    public void RemoveShopLootCaseCostsStateListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseCostsStateListener);
    }

    /// <summary>
    /// Holds one listener object, with no target id, unlike the state listener components in this
    /// class.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent shopLootCaseEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)GetComponent(UIComponentsLookup.ShopLootCaseEventListener); } }
    public bool hasShopLootCaseEventListener { get { return HasComponent(UIComponentsLookup.ShopLootCaseEventListener); } }

    /// <summary>
    /// Attaches a single listener reference. A second Add without a Remove throws, so this entity
    /// can hold at most one ShopLootCase event listener at a time.
    /// </summary>
    public void AddShopLootCaseEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseEventListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a component holding the new listener. The old component goes back to the pool, so
    /// keeping references to it after this call is not reliable.
    /// </summary>
    public void ReplaceShopLootCaseEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseEventListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no ShopLootCase event listener is attached.
    /// </summary>
    public void RemoveShopLootCaseEventListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseEventListener);
    }

    /// <summary>
    /// Throws through Entitas GetComponent when no order is set; check hasShopLootCaseOrder first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent shopLootCaseOrder { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)GetComponent(UIComponentsLookup.ShopLootCaseOrder); } }
    public bool hasShopLootCaseOrder { get { return HasComponent(UIComponentsLookup.ShopLootCaseOrder); } }

    /// <summary>
    /// Accepts any int, including zero and negative numbers. No range or uniqueness among cases is
    /// enforced here, so two entities can hold the same order value.
    /// </summary>
    public void AddShopLootCaseOrder(int newValue) {
        var index = UIComponentsLookup.ShopLootCaseOrder;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: on an entity whose order is 2, ReplaceShopLootCaseOrder(5) builds a component with
    /// value 5, swaps it in and pools the one holding 2. ReplaceShopLootCaseOrder(2) on an entity
    /// with no order simply adds it.
    /// </summary>
    public void ReplaceShopLootCaseOrder(int newValue) {
        var index = UIComponentsLookup.ShopLootCaseOrder;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseOrderComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the order component is absent.
    /// </summary>
    public void RemoveShopLootCaseOrder() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseOrder);
    }

    /// <summary>
    /// Throws when no picks component is attached; guard with hasShopLootCasePicks.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent shopLootCasePicks { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)GetComponent(UIComponentsLookup.ShopLootCasePicks); } }
    public bool hasShopLootCasePicks { get { return HasComponent(UIComponentsLookup.ShopLootCasePicks); } }

    /// <summary>
    /// Stores the int as given, with no lower or upper bound; zero and negative values are stored
    /// unchanged.
    /// </summary>
    public void AddShopLootCasePicks(int newValue) {
        var index = UIComponentsLookup.ShopLootCasePicks;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Goes through ReplaceComponent even when newValue equals the current count, so a replace
    /// always happens on this index.
    /// </summary>
    public void ReplaceShopLootCasePicks(int newValue) {
        var index = UIComponentsLookup.ShopLootCasePicks;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the picks component is absent.
    /// </summary>
    public void RemoveShopLootCasePicks() {
        RemoveComponent(UIComponentsLookup.ShopLootCasePicks);
    }

    /// <summary>
    /// Returns the pair of target id and listener registered for picks; throws if none is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent shopLootCasePicksStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)GetComponent(UIComponentsLookup.ShopLootCasePicksStateListener); } }
    public bool hasShopLootCasePicksStateListener { get { return HasComponent(UIComponentsLookup.ShopLootCasePicksStateListener); } }

    /// <summary>
    /// Like the other state listener adders, both fields are written before the add. Adding when
    /// one is already present throws.
    /// </summary>
    public void AddShopLootCasePicksStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCasePicksStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCasePicksStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both the target and the listener at once. There is no partial update path.
    /// </summary>
    public void ReplaceShopLootCasePicksStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCasePicksStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCasePicksStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasePicksStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no picks state listener is attached.
    /// </summary>
    public void RemoveShopLootCasePicksStateListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCasePicksStateListener);
    }

    /// <summary>
    /// The rarity is stored as a RarityType value; this accessor throws when the component is
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent shopLootCaseRarity { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)GetComponent(UIComponentsLookup.ShopLootCaseRarity); } }
    public bool hasShopLootCaseRarity { get { return HasComponent(UIComponentsLookup.ShopLootCaseRarity); } }

    /// <summary>
    /// Any RarityType value is accepted, including values outside the enum's named members, since
    /// C# enums do not restrict the underlying integer.
    /// </summary>
    public void AddShopLootCaseRarity(TalmeRa.SurvivalCity.SVShared.RarityType newValue) {
        var index = UIComponentsLookup.ShopLootCaseRarity;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the rarity when missing, replaces it when present; either way the index ends up holding
    /// a component with newValue.
    /// </summary>
    public void ReplaceShopLootCaseRarity(TalmeRa.SurvivalCity.SVShared.RarityType newValue) {
        var index = UIComponentsLookup.ShopLootCaseRarity;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the rarity component is absent.
    /// </summary>
    public void RemoveShopLootCaseRarity() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseRarity);
    }

    /// <summary>
    /// Returns the target id and listener pair for rarity; throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent shopLootCaseRarityStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)GetComponent(UIComponentsLookup.ShopLootCaseRarityStateListener); } }
    public bool hasShopLootCaseRarityStateListener { get { return HasComponent(UIComponentsLookup.ShopLootCaseRarityStateListener); } }

    /// <summary>
    /// Stores both fields before attaching, which keeps pooled instances from leaking a previous
    /// target or listener into the add event.
    /// </summary>
    public void AddShopLootCaseRarityStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseRarityStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseRarityStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the target/listener pair as a whole, adding it if the entity had none.
    /// </summary>
    public void ReplaceShopLootCaseRarityStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseRarityStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseRarityStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseRarityStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no rarity state listener is attached.
    /// </summary>
    public void RemoveShopLootCaseRarityStateListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseRarityStateListener);
    }

    /// <summary>
    /// Returns the target id and listener pair for the ShopLootCase component itself; throws if
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent shopLootCaseStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)GetComponent(UIComponentsLookup.ShopLootCaseStateListener); } }
    public bool hasShopLootCaseStateListener { get { return HasComponent(UIComponentsLookup.ShopLootCaseStateListener); } }

    /// <summary>
    /// Adding a second one without removing the first throws, so each entity holds at most one such
    /// pair.
    /// </summary>
    public void AddShopLootCaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Always writes both fields, so the previous pair is fully superseded.
    /// </summary>
    public void ReplaceShopLootCaseStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopLootCaseStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCaseStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCaseStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no ShopLootCase state listener is attached.
    /// </summary>
    public void RemoveShopLootCaseStateListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCaseStateListener);
    }

    /// <summary>
    /// Exposes a data-less flag as a bool: true means the shared component sits at the
    /// ShopLootCasesUI index.
    /// </summary>
    public bool isShopLootCasesUI {
        get { return HasComponent(UIComponentsLookup.ShopLootCasesUI); }
        set {
            // This equality guard is what makes the setter idempotent. Setting true twice would
            // otherwise call AddComponent on a present flag, and setting false twice would call
            // RemoveComponent on an absent one; both throw in Entitas. With it, repeated sets do
            // nothing and raise no events.
            if (value != isShopLootCasesUI) {
                if (value) {
                    // Attaches the shared static instance, not a pooled one, so no allocation or
                    // pool access happens when the flag turns on.
                    AddComponent(UIComponentsLookup.ShopLootCasesUI, shopLootCasesUIComponent);
                } else {
                    // Only runs when the flag was present, since the guard above filters the
                    // false-to-false case.
                    RemoveComponent(UIComponentsLookup.ShopLootCasesUI);
                }
            }
        }
    }

    /// <summary>
    /// Holds one listener with no target id, unlike the per-target state listeners; throws if
    /// absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent shopLootCasesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ShopLootCasesUIUniqueStateListener); } }
    public bool hasShopLootCasesUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.ShopLootCasesUIUniqueStateListener); } }

    /// <summary>
    /// Throws if this entity already has a ShopLootCasesUI unique state listener.
    /// </summary>
    public void AddShopLootCasesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCasesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCasesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the single listener held on this entity.
    /// </summary>
    public void ReplaceShopLootCasesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopLootCasesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopLootCasesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopLootCasesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no such listener is attached.
    /// </summary>
    public void RemoveShopLootCasesUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ShopLootCasesUIUniqueStateListener);
    }

    /// <summary>
    /// The category item component holds a ShopMenuCategoryItemType; reading it throws when absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent shopMenuCategoryItem { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)GetComponent(UIComponentsLookup.ShopMenuCategoryItem); } }
    public bool hasShopMenuCategoryItem { get { return HasComponent(UIComponentsLookup.ShopMenuCategoryItem); } }

    /// <summary>
    /// Stores the category type as given. The same type can be placed on several entities, since
    /// nothing here checks other entities.
    /// </summary>
    public void AddShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = UIComponentsLookup.ShopMenuCategoryItem;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes the category type carried by this entity, or adds it if missing.
    /// </summary>
    public void ReplaceShopMenuCategoryItem(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = UIComponentsLookup.ShopMenuCategoryItem;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the category item component is absent.
    /// </summary>
    public void RemoveShopMenuCategoryItem() {
        RemoveComponent(UIComponentsLookup.ShopMenuCategoryItem);
    }

    /// <summary>
    /// Returns the single category item event listener; throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent shopMenuCategoryItemEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)GetComponent(UIComponentsLookup.ShopMenuCategoryItemEventListener); } }
    public bool hasShopMenuCategoryItemEventListener { get { return HasComponent(UIComponentsLookup.ShopMenuCategoryItemEventListener); } }

    /// <summary>
    /// Adding when one already exists throws.
    /// </summary>
    public void AddShopMenuCategoryItemEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemEventListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener; the previous component goes back to the pool.
    /// </summary>
    public void ReplaceShopMenuCategoryItemEventListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemEventListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemEventListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemEventListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no such listener is attached.
    /// </summary>
    public void RemoveShopMenuCategoryItemEventListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuCategoryItemEventListener);
    }

    /// <summary>
    /// Flag marking this entity's category item as selected. Nothing in this property clears the
    /// flag on other entities, so selecting one item does not deselect the rest here.
    /// </summary>
    public bool isShopMenuCategoryItemIsSelected {
        get { return HasComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelected); }
        set {
            // Same no-op guard as the other flags: assigning the current value changes nothing and
            // raises no component events.
            if (value != isShopMenuCategoryItemIsSelected) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelected, shopMenuCategoryItemIsSelectedComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelected);
                }
            }
        }
    }

    /// <summary>
    /// Returns the selected-state target id and listener pair; throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent shopMenuCategoryItemIsSelectedStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)GetComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelectedStateListener); } }
    public bool hasShopMenuCategoryItemIsSelectedStateListener { get { return HasComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelectedStateListener); } }

    /// <summary>
    /// Pairs a target entity id with a listener for the selected flag. Both are set before the add.
    /// </summary>
    public void AddShopMenuCategoryItemIsSelectedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemIsSelectedStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemIsSelectedStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the whole pair; there is no way to update only one field.
    /// </summary>
    public void ReplaceShopMenuCategoryItemIsSelectedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemIsSelectedStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemIsSelectedStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemIsSelectedStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuCategoryItemIsSelectedStateListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuCategoryItemIsSelectedStateListener);
    }

    /// <summary>
    /// Returns the category item state listener pair; throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent shopMenuCategoryItemStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)GetComponent(UIComponentsLookup.ShopMenuCategoryItemStateListener); } }
    public bool hasShopMenuCategoryItemStateListener { get { return HasComponent(UIComponentsLookup.ShopMenuCategoryItemStateListener); } }

    /// <summary>
    /// Throws if this entity already has a category item state listener.
    /// </summary>
    public void AddShopMenuCategoryItemStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the pair, always writing both the target id and the listener.
    /// </summary>
    public void ReplaceShopMenuCategoryItemStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IShopMenuCategoryItemStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuCategoryItemStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuCategoryItemStateListenerComponent));
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuCategoryItemStateListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuCategoryItemStateListener);
    }

    /// <summary>
    /// Flag for the defenses part of the shop menu, built on the shared instance above.
    /// </summary>
    public bool isShopMenuDefensesUI {
        get { return HasComponent(UIComponentsLookup.ShopMenuDefensesUI); }
        set {
            // Prevents duplicate add or remove calls, which Entitas would reject with an
            // exception.
            if (value != isShopMenuDefensesUI) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShopMenuDefensesUI, shopMenuDefensesUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShopMenuDefensesUI);
                }
            }
        }
    }

    /// <summary>
    /// Single listener for the defenses UI flag; reading throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent shopMenuDefensesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ShopMenuDefensesUIUniqueStateListener); } }
    public bool hasShopMenuDefensesUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.ShopMenuDefensesUIUniqueStateListener); } }

    /// <summary>
    /// Throws if a listener is already attached.
    /// </summary>
    public void AddShopMenuDefensesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuDefensesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuDefensesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener.
    /// </summary>
    public void ReplaceShopMenuDefensesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuDefensesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuDefensesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuDefensesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuDefensesUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuDefensesUIUniqueStateListener);
    }

    /// <summary>
    /// Flag for the gold part of the shop menu; same add and remove rules as the other flags.
    /// </summary>
    public bool isShopMenuGoldUI {
        get { return HasComponent(UIComponentsLookup.ShopMenuGoldUI); }
        set {
            // Setting the current value again does nothing.
            if (value != isShopMenuGoldUI) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShopMenuGoldUI, shopMenuGoldUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShopMenuGoldUI);
                }
            }
        }
    }

    /// <summary>
    /// Single listener for the gold UI flag; reading throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent shopMenuGoldUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ShopMenuGoldUIUniqueStateListener); } }
    public bool hasShopMenuGoldUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.ShopMenuGoldUIUniqueStateListener); } }

    /// <summary>
    /// Throws if a listener is already attached.
    /// </summary>
    public void AddShopMenuGoldUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuGoldUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuGoldUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener.
    /// </summary>
    public void ReplaceShopMenuGoldUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuGoldUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuGoldUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuGoldUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuGoldUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuGoldUIUniqueStateListener);
    }

    /// <summary>
    /// Flag for the mercenaries part of the shop menu, using the shared instance.
    /// </summary>
    public bool isShopMenuMercenariesUI {
        get { return HasComponent(UIComponentsLookup.ShopMenuMercenariesUI); }
        set {
            // Repeated assignments of the same value are filtered out here.
            if (value != isShopMenuMercenariesUI) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShopMenuMercenariesUI, shopMenuMercenariesUIComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShopMenuMercenariesUI);
                }
            }
        }
    }

    /// <summary>
    /// Single listener for the mercenaries UI flag; reading throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent shopMenuMercenariesUIUniqueStateListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)GetComponent(UIComponentsLookup.ShopMenuMercenariesUIUniqueStateListener); } }
    public bool hasShopMenuMercenariesUIUniqueStateListener { get { return HasComponent(UIComponentsLookup.ShopMenuMercenariesUIUniqueStateListener); } }

    /// <summary>
    /// Throws if a listener is already attached.
    /// </summary>
    public void AddShopMenuMercenariesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuMercenariesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuMercenariesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent));
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or swaps the listener.
    /// </summary>
    public void ReplaceShopMenuMercenariesUIUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IShopMenuMercenariesUIUniqueStateListener newListener) {
        var index = UIComponentsLookup.ShopMenuMercenariesUIUniqueStateListener;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuMercenariesUIUniqueStateListenerComponent));
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuMercenariesUIUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.ShopMenuMercenariesUIUniqueStateListener);
    }

    /// <summary>
    /// Holds a ShopMenuCategoryItemType, the same enum that category items use, so its value can be
    /// compared directly with an item's type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent shopMenuOpenWithType { get { return (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)GetComponent(UIComponentsLookup.ShopMenuOpenWithType); } }
    public bool hasShopMenuOpenWithType { get { return HasComponent(UIComponentsLookup.ShopMenuOpenWithType); } }

    /// <summary>
    /// Throws if the entity already has this component; use ReplaceShopMenuOpenWithType to change
    /// it.
    /// </summary>
    public void AddShopMenuOpenWithType(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = UIComponentsLookup.ShopMenuOpenWithType;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent));
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: holding type A, a call with type B swaps in a component carrying B. A call with A
    /// again still performs a replace, since no comparison is made.
    /// </summary>
    public void ReplaceShopMenuOpenWithType(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = UIComponentsLookup.ShopMenuOpenWithType;
        var component = (TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.Unity.UI.ShopMenuOpenWithTypeComponent));
        component.type = newType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if absent.
    /// </summary>
    public void RemoveShopMenuOpenWithType() {
        RemoveComponent(UIComponentsLookup.ShopMenuOpenWithType);
    }

    /// <summary>
    /// Flag for the shop menu window itself; true means the shared window component is attached.
    /// </summary>
    public bool isShopMenuWindow {
        get { return HasComponent(UIComponentsLookup.ShopMenuWindow); }
        set {
            // Guards the add and remove below so toggling to the current state is a silent no-op.
            if (value != isShopMenuWindow) {
                if (value) {
                    AddComponent(UIComponentsLookup.ShopMenuWindow, shopMenuWindowComponent);
                } else {
                    RemoveComponent(UIComponentsLookup.ShopMenuWindow);
                }
            }
        }
    }

    /// <summary>
    /// Reading throws through GetComponent if no shot-fired group event listener is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ShotFiredGroupEventListenerComponent shotFiredGroupEventListener { get { return (TalmeRa.SurvivalCity.Unity.UI.ShotFiredGroupEventListenerComponent)GetComponent(UIComponentsLookup.ShotFiredGroupEventListener); } }
    /// <summary>
    /// Safe way to test for the listener before calling the accessor above, since it returns false
    /// rather than throwing.
    /// </summary>
    public bool hasShotFiredGroupEventListener { get { return HasComponent(UIComponentsLookup.ShotFiredGroupEventListener); } }
}
