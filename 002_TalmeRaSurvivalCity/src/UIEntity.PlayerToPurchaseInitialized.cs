/*
 * Gives UIEntity typed access to a run of components, each addressed by a constant from
 * UIComponentsLookup: a getter that casts GetComponent, a has-check, and Add, Replace and Remove
 * wrappers. Most entries are listener components that pair an interface callback with a
 * MetaEntityId, CoreEntityId or UIEntityId target, or with no target at all. The rest carry
 * purchase data: building info, the pending product id, a failure reason, a store receipt object
 * and the initialized transaction, while isPurchaseConfirmed is a flag kept as bare presence.
 * Every write path draws a component through CreateComponent, fills all its fields and only then
 * hands it to Entitas, which raises the entity's events. Callers must keep the order Entitas
 * enforces: Add only on an absent index, Remove and the getters only on a present one, and Replace
 * in either case.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

public sealed partial class UIEntity
{
    /// <summary>
    /// This is one shared instance used for the isPurchaseConfirmed flag on all entities. Never
    /// give it state or mutate it, because every confirmed entity would see the change.
    /// </summary>
    private static readonly PurchaseConfirmedComponent purchaseConfirmedComponent = new PurchaseConfirmedComponent();
    /// <summary>
    /// Casting the result of GetComponent assumes index 558 holds a PlayerStateListenerComponent.
    /// Read it only after hasPlayerStateListener is true, since Entitas throws on an absent index.
    /// </summary>
    public PlayerStateListenerComponent playerStateListener { get { return (PlayerStateListenerComponent)GetComponent(UIComponentsLookup.PlayerStateListener); } }
    /// <summary>
    /// For a valid lookup index this only tests whether the slot holds a component, so it is the
    /// guard to use before the getter above, AddPlayerStateListener or RemovePlayerStateListener.
    /// </summary>
    public bool hasPlayerStateListener { get { return HasComponent(UIComponentsLookup.PlayerStateListener); } }

    /// <summary>
    /// The target is a MetaEntityId, which places the watched entity in a different id space from
    /// the CoreEntityId targets used by the weapon and projectile listeners.
    /// </summary>
    public void AddPlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerStateListener newListener) {
        // The index is read once into a local so that CreateComponent, which picks the pool, and
        // AddComponent, which picks the slot, are sure to use the same lookup value.
        var index = UIComponentsLookup.PlayerStateListener;
        // CreateComponent may hand back a recycled instance from the context's pool for index 558.
        // Every field is assigned before AddComponent so that no value left by an earlier use can
        // leak through.
        var component = CreateComponent<PlayerStateListenerComponent>(index);
        // Setting the target and the listener before the component is attached means any group or
        // reactive system that sees the add event reads both values already in place.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // In Entitas, AddComponent throws if index 558 is already present. Use
        // ReplacePlayerStateListener when a listener may already be attached.
        AddComponent(index, component);
    }

    /// <summary>
    /// Works whether or not a listener is attached, so it is the call for re-pointing an existing
    /// listener at another MetaEntityId; when one is present Entitas raises a replaced event even
    /// if the new values equal the old ones, because nothing compares them.
    /// </summary>
    public void ReplacePlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerStateListener newListener) {
        var index = UIComponentsLookup.PlayerStateListener;
        var component = CreateComponent<PlayerStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // ReplaceComponent adds the component when index 558 is absent and swaps it when present.
        // The swapped-out instance goes back to the pool, so keep no references to the old
        // component.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removing raises the entity's removal event for this index, so anything reacting to listener
    /// removal runs during this call.
    /// </summary>
    public void RemovePlayerStateListener() {
        // Entitas throws if index 558 is absent, so check hasPlayerStateListener first when
        // presence is unsure.
        RemoveComponent(UIComponentsLookup.PlayerStateListener);
    }

    /// <summary>
    /// Same presence rule as playerStateListener: the cast only holds if the
    /// PlayerUniqueStateListener slot contains that type, and reading it while
    /// hasPlayerUniqueStateListener is false throws in Entitas.
    /// </summary>
    public PlayerUniqueStateListenerComponent playerUniqueStateListener { get { return (PlayerUniqueStateListenerComponent)GetComponent(UIComponentsLookup.PlayerUniqueStateListener); } }
    public bool hasPlayerUniqueStateListener { get { return HasComponent(UIComponentsLookup.PlayerUniqueStateListener); } }

    /// <summary>
    /// This listener has no target id, so it does not watch one chosen entity the way the targeted
    /// listeners do.
    /// </summary>
    public void AddPlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerUniqueStateListener;
        var component = CreateComponent<PlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// With no target id there is nothing else on the component, so the single callback argument
    /// fully describes the new state.
    /// </summary>
    public void ReplacePlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerUniqueStateListener newListener) {
        var index = UIComponentsLookup.PlayerUniqueStateListener;
        var component = CreateComponent<PlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the only callback this component holds; afterwards hasPlayerUniqueStateListener
    /// reads false and the getter above throws until a new listener is added.
    /// </summary>
    public void RemovePlayerUniqueStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerUniqueStateListener);
    }

    /// <summary>
    /// Like the unique-state listener, the weapon event listener stores only a callback and no
    /// target id, so nothing on the component ties it to one entity.
    /// </summary>
    public PlayerWeaponEventListenerComponent playerWeaponEventListener { get { return (PlayerWeaponEventListenerComponent)GetComponent(UIComponentsLookup.PlayerWeaponEventListener); } }
    public bool hasPlayerWeaponEventListener { get { return HasComponent(UIComponentsLookup.PlayerWeaponEventListener); } }

    /// <summary>
    /// Because the slot holds one listener, a second subscriber on the same entity cannot be added;
    /// AddComponent throws, and ReplacePlayerWeaponEventListener instead drops the first callback.
    /// </summary>
    public void AddPlayerWeaponEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponEventListener newListener) {
        var index = UIComponentsLookup.PlayerWeaponEventListener;
        var component = CreateComponent<PlayerWeaponEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// When a listener was attached this raises a replaced event carrying the old and the new
    /// component; when none was, it raises an added event, so systems reacting to either see the
    /// change.
    /// </summary>
    public void ReplacePlayerWeaponEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponEventListener newListener) {
        var index = UIComponentsLookup.PlayerWeaponEventListener;
        var component = CreateComponent<PlayerWeaponEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas the removed component goes back to the pool for this index, so a reference to it
    /// kept by a caller may later hold another entity's listener.
    /// </summary>
    public void RemovePlayerWeaponEventListener() {
        RemoveComponent(UIComponentsLookup.PlayerWeaponEventListener);
    }

    /// <summary>
    /// Reading this needs hasPlayerWeaponStateListener to be true first, as with every component
    /// getter in this class.
    /// </summary>
    public PlayerWeaponStateListenerComponent playerWeaponStateListener { get { return (PlayerWeaponStateListenerComponent)GetComponent(UIComponentsLookup.PlayerWeaponStateListener); } }
    public bool hasPlayerWeaponStateListener { get { return HasComponent(UIComponentsLookup.PlayerWeaponStateListener); } }

    /// <summary>
    /// The target here is a CoreEntityId. Passing a MetaEntityId or UIEntityId value will not
    /// compile, and that keeps the id spaces apart.
    /// </summary>
    public void AddPlayerWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponStateListener newListener) {
        var index = UIComponentsLookup.PlayerWeaponStateListener;
        var component = CreateComponent<PlayerWeaponStateListenerComponent>(index);
        // targetEntityId and listener are both written before AddComponent, so the order between
        // these two assignments makes no difference to observers.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both arguments must be supplied even to change only the target, because the component put in
    /// place is built from these two parameters alone.
    /// </summary>
    public void ReplacePlayerWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponStateListener newListener) {
        var index = UIComponentsLookup.PlayerWeaponStateListener;
        var component = CreateComponent<PlayerWeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only this entity's slot is cleared; the CoreEntityId it watched is just a stored value and
    /// is not touched.
    /// </summary>
    public void RemovePlayerWeaponStateListener() {
        RemoveComponent(UIComponentsLookup.PlayerWeaponStateListener);
    }

    /// <summary>
    /// The projectile event listener has no target, so hasProjectileEventListener alone tells
    /// whether this entity is subscribed; there is no id to compare.
    /// </summary>
    public ProjectileEventListenerComponent projectileEventListener { get { return (ProjectileEventListenerComponent)GetComponent(UIComponentsLookup.ProjectileEventListener); } }
    public bool hasProjectileEventListener { get { return HasComponent(UIComponentsLookup.ProjectileEventListener); } }

    public void AddProjectileEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileEventListener newListener) {
        var index = UIComponentsLookup.ProjectileEventListener;
        var component = CreateComponent<ProjectileEventListenerComponent>(index);
        component.listener = newListener;
        // In Entitas, AddComponent and ReplaceComponent throw on an entity that has been
        // destroyed, so every Add and Replace in this class must run on a live UI entity.
        AddComponent(index, component);
    }

    public void ReplaceProjectileEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileEventListener newListener) {
        var index = UIComponentsLookup.ProjectileEventListener;
        var component = CreateComponent<ProjectileEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas updates group membership during the removal call, so after it the entity no longer
    /// matches any group that requires the projectile event listener.
    /// </summary>
    public void RemoveProjectileEventListener() {
        RemoveComponent(UIComponentsLookup.ProjectileEventListener);
    }

    /// <summary>
    /// Holds a callback with no target id, unlike the hit height and hit state listeners below,
    /// which each name a CoreEntityId.
    /// </summary>
    public ProjectileHitGroupEventListenerComponent projectileHitGroupEventListener { get { return (ProjectileHitGroupEventListenerComponent)GetComponent(UIComponentsLookup.ProjectileHitGroupEventListener); } }
    public bool hasProjectileHitGroupEventListener { get { return HasComponent(UIComponentsLookup.ProjectileHitGroupEventListener); } }

    public void AddProjectileHitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileHitGroupEventListener newListener) {
        var index = UIComponentsLookup.ProjectileHitGroupEventListener;
        var component = CreateComponent<ProjectileHitGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// When no hit group listener is attached this behaves as an add, so callers that do not track
    /// presence can use it without risking the duplicate-add exception of
    /// AddProjectileHitGroupEventListener.
    /// </summary>
    public void ReplaceProjectileHitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileHitGroupEventListener newListener) {
        var index = UIComponentsLookup.ProjectileHitGroupEventListener;
        var component = CreateComponent<ProjectileHitGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The hit height and hit state listeners stay in place, since each lives at its own index.
    /// </summary>
    public void RemoveProjectileHitGroupEventListener() {
        RemoveComponent(UIComponentsLookup.ProjectileHitGroupEventListener);
    }

    /// <summary>
    /// Both this listener and projectileHitStateListener take a CoreEntityId target, so each
    /// watches one core entity.
    /// </summary>
    public ProjectileHitHeightStateListenerComponent projectileHitHeightStateListener { get { return (ProjectileHitHeightStateListenerComponent)GetComponent(UIComponentsLookup.ProjectileHitHeightStateListener); } }
    public bool hasProjectileHitHeightStateListener { get { return HasComponent(UIComponentsLookup.ProjectileHitHeightStateListener); } }

    /// <summary>
    /// The listener and its target share one component, so an entity can watch hit height on only
    /// one CoreEntityId at a time; a second target needs another UI entity or a Replace.
    /// </summary>
    public void AddProjectileHitHeightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitHeightStateListener newListener) {
        var index = UIComponentsLookup.ProjectileHitHeightStateListener;
        var component = CreateComponent<ProjectileHitHeightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the same target with a new listener still swaps in a new component, so the old
    /// listener object is no longer referenced from this entity.
    /// </summary>
    public void ReplaceProjectileHitHeightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitHeightStateListener newListener) {
        var index = UIComponentsLookup.ProjectileHitHeightStateListener;
        var component = CreateComponent<ProjectileHitHeightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Target and listener live on the same component, so both go in this one step.
    /// </summary>
    public void RemoveProjectileHitHeightStateListener() {
        RemoveComponent(UIComponentsLookup.ProjectileHitHeightStateListener);
    }

    public ProjectileHitStateListenerComponent projectileHitStateListener { get { return (ProjectileHitStateListenerComponent)GetComponent(UIComponentsLookup.ProjectileHitStateListener); } }
    public bool hasProjectileHitStateListener { get { return HasComponent(UIComponentsLookup.ProjectileHitStateListener); } }

    /// <summary>
    /// Hit state and hit height have separate indices, so an entity can hold both listeners with
    /// different targets, and adding one never affects the other.
    /// </summary>
    public void AddProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitStateListener newListener) {
        var index = UIComponentsLookup.ProjectileHitStateListener;
        var component = CreateComponent<ProjectileHitStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this to move a hit state listener to another CoreEntityId; AddProjectileHitStateListener
    /// would throw while one is attached.
    /// </summary>
    public void ReplaceProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitStateListener newListener) {
        var index = UIComponentsLookup.ProjectileHitStateListener;
        var component = CreateComponent<ProjectileHitStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileHitStateListener() {
        RemoveComponent(UIComponentsLookup.ProjectileHitStateListener);
    }

    /// <summary>
    /// Reading projectileStateListener while hasProjectileStateListener is false throws in Entitas.
    /// </summary>
    public ProjectileStateListenerComponent projectileStateListener { get { return (ProjectileStateListenerComponent)GetComponent(UIComponentsLookup.ProjectileStateListener); } }
    public bool hasProjectileStateListener { get { return HasComponent(UIComponentsLookup.ProjectileStateListener); } }

    public void AddProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileStateListener newListener) {
        var index = UIComponentsLookup.ProjectileStateListener;
        var component = CreateComponent<ProjectileStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileStateListener newListener) {
        var index = UIComponentsLookup.ProjectileStateListener;
        var component = CreateComponent<ProjectileStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileStateListener() {
        RemoveComponent(UIComponentsLookup.ProjectileStateListener);
    }

    /// <summary>
    /// Public player info listeners take a MetaEntityId, the same id type as the player state
    /// listener, so both can be pointed at the same meta entity.
    /// </summary>
    public PublicPlayerInfoStateListenerComponent publicPlayerInfoStateListener { get { return (PublicPlayerInfoStateListenerComponent)GetComponent(UIComponentsLookup.PublicPlayerInfoStateListener); } }
    public bool hasPublicPlayerInfoStateListener { get { return HasComponent(UIComponentsLookup.PublicPlayerInfoStateListener); } }

    /// <summary>
    /// Stores the MetaEntityId and the callback together; the call throws if a public player info
    /// listener is already attached.
    /// </summary>
    public void AddPublicPlayerInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicPlayerInfoStateListener newListener) {
        var index = UIComponentsLookup.PublicPlayerInfoStateListener;
        var component = CreateComponent<PublicPlayerInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePublicPlayerInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicPlayerInfoStateListener newListener) {
        var index = UIComponentsLookup.PublicPlayerInfoStateListener;
        var component = CreateComponent<PublicPlayerInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePublicPlayerInfoStateListener() {
        RemoveComponent(UIComponentsLookup.PublicPlayerInfoStateListener);
    }

    /// <summary>
    /// Shares the MetaEntityId target type with the public player info listener, so ids from the
    /// same space feed both.
    /// </summary>
    public PublicVillageInfoStateListenerComponent publicVillageInfoStateListener { get { return (PublicVillageInfoStateListenerComponent)GetComponent(UIComponentsLookup.PublicVillageInfoStateListener); } }
    public bool hasPublicVillageInfoStateListener { get { return HasComponent(UIComponentsLookup.PublicVillageInfoStateListener); } }

    /// <summary>
    /// Adding throws if a village info listener is already attached, so one entity tracks a single
    /// MetaEntityId at a time through this index.
    /// </summary>
    public void AddPublicVillageInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicVillageInfoStateListener newListener) {
        var index = UIComponentsLookup.PublicVillageInfoStateListener;
        var component = CreateComponent<PublicVillageInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePublicVillageInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicVillageInfoStateListener newListener) {
        var index = UIComponentsLookup.PublicVillageInfoStateListener;
        var component = CreateComponent<PublicVillageInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePublicVillageInfoStateListener() {
        RemoveComponent(UIComponentsLookup.PublicVillageInfoStateListener);
    }

    /// <summary>
    /// This listener targets a CoreEntityId, while PurchaseComponent holds a MetaEntityId product
    /// id, so the two id types cannot be swapped when wiring them together.
    /// </summary>
    public PurchasableStateListenerComponent purchasableStateListener { get { return (PurchasableStateListenerComponent)GetComponent(UIComponentsLookup.PurchasableStateListener); } }
    public bool hasPurchasableStateListener { get { return HasComponent(UIComponentsLookup.PurchasableStateListener); } }

    public void AddPurchasableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasableStateListener newListener) {
        var index = UIComponentsLookup.PurchasableStateListener;
        var component = CreateComponent<PurchasableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// The index stays occupied across the swap, so Entitas keeps the entity in the groups that
    /// require this listener rather than removing and re-adding it.
    /// </summary>
    public void ReplacePurchasableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasableStateListener newListener) {
        var index = UIComponentsLookup.PurchasableStateListener;
        var component = CreateComponent<PurchasableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePurchasableStateListener() {
        RemoveComponent(UIComponentsLookup.PurchasableStateListener);
    }

    /// <summary>
    /// The three building values live on one component, so reading any field requires the whole
    /// component to be present, checked with hasPurchaseBuildingInfo.
    /// </summary>
    public PurchaseBuildingInfoComponent purchaseBuildingInfo { get { return (PurchaseBuildingInfoComponent)GetComponent(UIComponentsLookup.PurchaseBuildingInfo); } }
    public bool hasPurchaseBuildingInfo { get { return HasComponent(UIComponentsLookup.PurchaseBuildingInfo); } }

    /// <summary>
    /// The three values are assigned together before the add, so observers of index 570 see the
    /// building id, the template and isInstantBuilding set as one unit.
    /// </summary>
    public void AddPurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var index = UIComponentsLookup.PurchaseBuildingInfo;
        var component = CreateComponent<PurchaseBuildingInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.templateId = newTemplateId;
        component.isInstantBuilding = newIsInstantBuilding;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call sets all three fields from its own arguments; for example,
    /// ReplacePurchaseBuildingInfo(id, newTemplate, false) on info that had isInstantBuilding true
    /// turns the flag off.
    /// </summary>
    public void ReplacePurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var index = UIComponentsLookup.PurchaseBuildingInfo;
        var component = CreateComponent<PurchaseBuildingInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.templateId = newTemplateId;
        component.isInstantBuilding = newIsInstantBuilding;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the building id, the template and the instant flag together, since they share one
    /// component.
    /// </summary>
    public void RemovePurchaseBuildingInfo() {
        RemoveComponent(UIComponentsLookup.PurchaseBuildingInfo);
    }

    /// <summary>
    /// productEntityId here is a MetaEntityId, unlike the CoreEntityId that PurchaseBuildingInfo
    /// uses for the building.
    /// </summary>
    public PurchaseComponent purchase { get { return (PurchaseComponent)GetComponent(UIComponentsLookup.Purchase); } }
    public bool hasPurchase { get { return HasComponent(UIComponentsLookup.Purchase); } }

    /// <summary>
    /// Only one pending purchase fits on an entity, because index 571 holds a single product id. A
    /// second AddPurchase throws, while ReplacePurchase overwrites the pending product.
    /// </summary>
    public void AddPurchase(TalmeRa.SurvivalCity.SVShared.MetaEntityId newProductEntityId) {
        var index = UIComponentsLookup.Purchase;
        var component = CreateComponent<PurchaseComponent>(index);
        component.productEntityId = newProductEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// When a purchase is pending, the replaced event carries both the old and the new component,
    /// so a reactive system can tell which product was swapped out.
    /// </summary>
    public void ReplacePurchase(TalmeRa.SurvivalCity.SVShared.MetaEntityId newProductEntityId) {
        var index = UIComponentsLookup.Purchase;
        var component = CreateComponent<PurchaseComponent>(index);
        component.productEntityId = newProductEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// isPurchaseConfirmed, PurchaseFailed and PurchaseInitialized each live at their own index and
    /// are not touched here; each must be cleared separately.
    /// </summary>
    public void RemovePurchase() {
        RemoveComponent(UIComponentsLookup.Purchase);
    }

    /// <summary>
    /// The flag is stored as presence of index 572, not as a field. The setter compares with the
    /// current state first, so setting true twice or false on an entity without the flag does
    /// nothing instead of hitting AddComponent's or RemoveComponent's rule against a present or
    /// absent index.
    /// </summary>
    public bool isPurchaseConfirmed {
        // Reading the flag is only a presence check, so unlike the component getters in this class
        // it does not throw when the component is absent.
        get { return HasComponent(UIComponentsLookup.PurchaseConfirmed); }
        set {
            // For example, on an unconfirmed entity, setting true finds true unequal to the
            // current false and adds the component; setting false then finds false unequal to true
            // and removes it.
            if (value != isPurchaseConfirmed) {
                if (value) {
                    // Every entity that is marked confirmed holds this same static instance. It
                    // has no fields, so sharing it carries no per-entity data, and it must stay
                    // field-free for that to remain true.
                    AddComponent(UIComponentsLookup.PurchaseConfirmed, purchaseConfirmedComponent);
                } else {
                    // Observers of this index see the flag going from true to false as a component
                    // removal.
                    RemoveComponent(UIComponentsLookup.PurchaseConfirmed);
                }
            }
        }
    }

    public PurchaseConfirmedStateListenerComponent purchaseConfirmedStateListener { get { return (PurchaseConfirmedStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseConfirmedStateListener); } }
    public bool hasPurchaseConfirmedStateListener { get { return HasComponent(UIComponentsLookup.PurchaseConfirmedStateListener); } }

    /// <summary>
    /// The target is a UIEntityId, so this listener watches confirmation on a UI entity, not on a
    /// core or meta entity.
    /// </summary>
    public void AddPurchaseConfirmedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseConfirmedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseConfirmedStateListener;
        var component = CreateComponent<PurchaseConfirmedStateListenerComponent>(index);
        // The UIEntityId can name this same entity or another UI entity; nothing here checks
        // which.
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePurchaseConfirmedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseConfirmedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseConfirmedStateListener;
        var component = CreateComponent<PurchaseConfirmedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The UIEntityId target goes with the listener, so re-adding needs both again.
    /// </summary>
    public void RemovePurchaseConfirmedStateListener() {
        RemoveComponent(UIComponentsLookup.PurchaseConfirmedStateListener);
    }

    /// <summary>
    /// A failure can sit beside a pending Purchase on the same entity, since nothing here removes
    /// one when the other is added.
    /// </summary>
    public PurchaseFailedComponent purchaseFailed { get { return (PurchaseFailedComponent)GetComponent(UIComponentsLookup.PurchaseFailed); } }
    public bool hasPurchaseFailed { get { return HasComponent(UIComponentsLookup.PurchaseFailed); } }

    /// <summary>
    /// A failure holds exactly one reason. A later ReplacePurchaseFailed discards the earlier
    /// reason instead of collecting both.
    /// </summary>
    public void AddPurchaseFailed(TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType newReason) {
        var index = UIComponentsLookup.PurchaseFailed;
        var component = CreateComponent<PurchaseFailedComponent>(index);
        component.reason = newReason;
        AddComponent(index, component);
    }

    /// <summary>
    /// Works when no failure is recorded yet, so code that may record a failure more than once
    /// should call this rather than AddPurchaseFailed.
    /// </summary>
    public void ReplacePurchaseFailed(TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType newReason) {
        var index = UIComponentsLookup.PurchaseFailed;
        var component = CreateComponent<PurchaseFailedComponent>(index);
        component.reason = newReason;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Afterwards hasPurchaseFailed is false and purchaseFailed throws, so code that needs the
    /// reason must read it before this call.
    /// </summary>
    public void RemovePurchaseFailed() {
        RemoveComponent(UIComponentsLookup.PurchaseFailed);
    }

    public PurchaseFailedStateListenerComponent purchaseFailedStateListener { get { return (PurchaseFailedStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseFailedStateListener); } }
    public bool hasPurchaseFailedStateListener { get { return HasComponent(UIComponentsLookup.PurchaseFailedStateListener); } }

    /// <summary>
    /// The target is a UIEntityId, in line with the other purchase state listeners.
    /// </summary>
    public void AddPurchaseFailedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseFailedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseFailedStateListener;
        var component = CreateComponent<PurchaseFailedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Retargeting replaces the whole component, so the previous UIEntityId is no longer stored on
    /// this entity.
    /// </summary>
    public void ReplacePurchaseFailedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseFailedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseFailedStateListener;
        var component = CreateComponent<PurchaseFailedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseFailedStateListener() {
        RemoveComponent(UIComponentsLookup.PurchaseFailedStateListener);
    }

    /// <summary>
    /// This receipt object is separate from the receipt string kept in PurchaseInitialized; the two
    /// live at different indices and are set independently.
    /// </summary>
    public PurchaseGooglePlayReceiptComponent purchaseGooglePlayReceipt { get { return (PurchaseGooglePlayReceiptComponent)GetComponent(UIComponentsLookup.PurchaseGooglePlayReceipt); } }
    public bool hasPurchaseGooglePlayReceipt { get { return HasComponent(UIComponentsLookup.PurchaseGooglePlayReceipt); } }

    /// <summary>
    /// The receipt object is stored by reference in the component and is not duplicated here, so
    /// changes made later through the caller's reference are visible through
    /// purchaseGooglePlayReceipt.
    /// </summary>
    public void AddPurchaseGooglePlayReceipt(TalmeRa.SurvivalCity.Unity.GooglePlayReceipt newValue) {
        var index = UIComponentsLookup.PurchaseGooglePlayReceipt;
        var component = CreateComponent<PurchaseGooglePlayReceiptComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores the new receipt reference; when one was present, the old component returns to the
    /// pool for this index.
    /// </summary>
    public void ReplacePurchaseGooglePlayReceipt(TalmeRa.SurvivalCity.Unity.GooglePlayReceipt newValue) {
        var index = UIComponentsLookup.PurchaseGooglePlayReceipt;
        var component = CreateComponent<PurchaseGooglePlayReceiptComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Only the receipt component goes; the initialized purchase data at its own index stays.
    /// </summary>
    public void RemovePurchaseGooglePlayReceipt() {
        RemoveComponent(UIComponentsLookup.PurchaseGooglePlayReceipt);
    }

    /// <summary>
    /// transactionId, receipt, isoCurrencyCode and localizedPrice come from one component, so they
    /// are always read as the set last written together by Add or Replace.
    /// </summary>
    public PurchaseInitializedComponent purchaseInitialized { get { return (PurchaseInitializedComponent)GetComponent(UIComponentsLookup.PurchaseInitialized); } }
    public bool hasPurchaseInitialized { get { return HasComponent(UIComponentsLookup.PurchaseInitialized); } }

    /// <summary>
    /// All four purchase values are written before AddComponent runs. Entitas raises its add events
    /// inside AddComponent, so observers that react to index 577 find transactionId, receipt,
    /// isoCurrencyCode and localizedPrice already filled. localizedPrice is a decimal, so an amount
    /// such as 4.99 keeps its exact digits, where a float or double would not.
    /// </summary>
    public void AddPurchaseInitialized(string newTransactionId, string newReceipt, string newIsoCurrencyCode, decimal newLocalizedPrice) {
        var index = UIComponentsLookup.PurchaseInitialized;
        var component = CreateComponent<PurchaseInitializedComponent>(index);
        component.transactionId = newTransactionId;
        component.receipt = newReceipt;
        component.isoCurrencyCode = newIsoCurrencyCode;
        component.localizedPrice = newLocalizedPrice;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps in a fresh pooled component holding all four values. Pass every field again,
    /// including those that did not change, since nothing is copied from the old component.
    /// </summary>
    public void ReplacePurchaseInitialized(string newTransactionId, string newReceipt, string newIsoCurrencyCode, decimal newLocalizedPrice) {
        var index = UIComponentsLookup.PurchaseInitialized;
        var component = CreateComponent<PurchaseInitializedComponent>(index);
        component.transactionId = newTransactionId;
        component.receipt = newReceipt;
        component.isoCurrencyCode = newIsoCurrencyCode;
        component.localizedPrice = newLocalizedPrice;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// All four purchase values go at once, so a caller that still needs transactionId or
    /// localizedPrice must read them before this call.
    /// </summary>
    public void RemovePurchaseInitialized() {
        RemoveComponent(UIComponentsLookup.PurchaseInitialized);
    }

    /// <summary>
    /// The getter throws unless hasPurchaseInitializedStateListener is true, so that check is the
    /// guard before reading the target or listener.
    /// </summary>
    public PurchaseInitializedStateListenerComponent purchaseInitializedStateListener { get { return (PurchaseInitializedStateListenerComponent)GetComponent(UIComponentsLookup.PurchaseInitializedStateListener); } }
    public bool hasPurchaseInitializedStateListener { get { return HasComponent(UIComponentsLookup.PurchaseInitializedStateListener); } }

    /// <summary>
    /// The target is a UIEntityId. The listener reacts to index 577 on that entity, not on the one
    /// holding this component.
    /// </summary>
    public void AddPurchaseInitializedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseInitializedStateListener;
        var component = CreateComponent<PurchaseInitializedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like the other Replace methods, this adds when no initialized-state listener exists, so it
    /// can attach or retarget in one call.
    /// </summary>
    public void ReplacePurchaseInitializedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializedStateListener newListener) {
        var index = UIComponentsLookup.PurchaseInitializedStateListener;
        var component = CreateComponent<PurchaseInitializedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }
}
