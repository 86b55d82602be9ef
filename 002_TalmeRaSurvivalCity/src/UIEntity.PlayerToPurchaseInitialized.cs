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
    public PlayerStateListenerComponent playerStateListener { get { return (PlayerStateListenerComponent)GetComponent(558); } }
    public bool hasPlayerStateListener { get { return HasComponent(558); } }

    /// <summary>
    /// The target is a MetaEntityId, which places the watched entity in a different id space from
    /// the CoreEntityId targets used by the weapon and projectile listeners.
    /// </summary>
    public void AddPlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerStateListener newListener) {
        var index = 558;
        // CreateComponent may hand back a recycled instance from the context's pool for index 558.
        // Every field is assigned before AddComponent so that no value left by an earlier use can
        // leak through.
        var component = CreateComponent<PlayerStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // In Entitas, AddComponent throws if index 558 is already present. Use
        // ReplacePlayerStateListener when a listener may already be attached.
        AddComponent(index, component);
    }

    public void ReplacePlayerStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerStateListener newListener) {
        var index = 558;
        var component = CreateComponent<PlayerStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        // ReplaceComponent adds the component when index 558 is absent and swaps it when present.
        // The swapped-out instance goes back to the pool, so keep no references to the old
        // component.
        ReplaceComponent(index, component);
    }

    public void RemovePlayerStateListener() {
        // Entitas throws if index 558 is absent, so check hasPlayerStateListener first when
        // presence is unsure.
        RemoveComponent(558);
    }

    public PlayerUniqueStateListenerComponent playerUniqueStateListener { get { return (PlayerUniqueStateListenerComponent)GetComponent(559); } }
    public bool hasPlayerUniqueStateListener { get { return HasComponent(559); } }

    /// <summary>
    /// This listener has no target id, so it does not watch one chosen entity the way the targeted
    /// listeners do.
    /// </summary>
    public void AddPlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerUniqueStateListener newListener) {
        var index = 559;
        var component = CreateComponent<PlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePlayerUniqueStateListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerUniqueStateListener newListener) {
        var index = 559;
        var component = CreateComponent<PlayerUniqueStateListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerUniqueStateListener() {
        RemoveComponent(559);
    }

    public PlayerWeaponEventListenerComponent playerWeaponEventListener { get { return (PlayerWeaponEventListenerComponent)GetComponent(560); } }
    public bool hasPlayerWeaponEventListener { get { return HasComponent(560); } }

    public void AddPlayerWeaponEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponEventListener newListener) {
        var index = 560;
        var component = CreateComponent<PlayerWeaponEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePlayerWeaponEventListener(TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponEventListener newListener) {
        var index = 560;
        var component = CreateComponent<PlayerWeaponEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerWeaponEventListener() {
        RemoveComponent(560);
    }

    public PlayerWeaponStateListenerComponent playerWeaponStateListener { get { return (PlayerWeaponStateListenerComponent)GetComponent(561); } }
    public bool hasPlayerWeaponStateListener { get { return HasComponent(561); } }

    /// <summary>
    /// The target here is a CoreEntityId. Passing a MetaEntityId or UIEntityId value will not
    /// compile, and that keeps the id spaces apart.
    /// </summary>
    public void AddPlayerWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponStateListener newListener) {
        var index = 561;
        var component = CreateComponent<PlayerWeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePlayerWeaponStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPlayerWeaponStateListener newListener) {
        var index = 561;
        var component = CreateComponent<PlayerWeaponStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerWeaponStateListener() {
        RemoveComponent(561);
    }

    public ProjectileEventListenerComponent projectileEventListener { get { return (ProjectileEventListenerComponent)GetComponent(562); } }
    public bool hasProjectileEventListener { get { return HasComponent(562); } }

    public void AddProjectileEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileEventListener newListener) {
        var index = 562;
        var component = CreateComponent<ProjectileEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileEventListener newListener) {
        var index = 562;
        var component = CreateComponent<ProjectileEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileEventListener() {
        RemoveComponent(562);
    }

    public ProjectileHitGroupEventListenerComponent projectileHitGroupEventListener { get { return (ProjectileHitGroupEventListenerComponent)GetComponent(563); } }
    public bool hasProjectileHitGroupEventListener { get { return HasComponent(563); } }

    public void AddProjectileHitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileHitGroupEventListener newListener) {
        var index = 563;
        var component = CreateComponent<ProjectileHitGroupEventListenerComponent>(index);
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileHitGroupEventListener(TalmeRa.SurvivalCity.Unity.UI.IProjectileHitGroupEventListener newListener) {
        var index = 563;
        var component = CreateComponent<ProjectileHitGroupEventListenerComponent>(index);
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileHitGroupEventListener() {
        RemoveComponent(563);
    }

    public ProjectileHitHeightStateListenerComponent projectileHitHeightStateListener { get { return (ProjectileHitHeightStateListenerComponent)GetComponent(564); } }
    public bool hasProjectileHitHeightStateListener { get { return HasComponent(564); } }

    public void AddProjectileHitHeightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitHeightStateListener newListener) {
        var index = 564;
        var component = CreateComponent<ProjectileHitHeightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileHitHeightStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitHeightStateListener newListener) {
        var index = 564;
        var component = CreateComponent<ProjectileHitHeightStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileHitHeightStateListener() {
        RemoveComponent(564);
    }

    public ProjectileHitStateListenerComponent projectileHitStateListener { get { return (ProjectileHitStateListenerComponent)GetComponent(565); } }
    public bool hasProjectileHitStateListener { get { return HasComponent(565); } }

    public void AddProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitStateListener newListener) {
        var index = 565;
        var component = CreateComponent<ProjectileHitStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileHitStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileHitStateListener newListener) {
        var index = 565;
        var component = CreateComponent<ProjectileHitStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileHitStateListener() {
        RemoveComponent(565);
    }

    public ProjectileStateListenerComponent projectileStateListener { get { return (ProjectileStateListenerComponent)GetComponent(566); } }
    public bool hasProjectileStateListener { get { return HasComponent(566); } }

    public void AddProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileStateListener newListener) {
        var index = 566;
        var component = CreateComponent<ProjectileStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplaceProjectileStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IProjectileStateListener newListener) {
        var index = 566;
        var component = CreateComponent<ProjectileStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemoveProjectileStateListener() {
        RemoveComponent(566);
    }

    public PublicPlayerInfoStateListenerComponent publicPlayerInfoStateListener { get { return (PublicPlayerInfoStateListenerComponent)GetComponent(567); } }
    public bool hasPublicPlayerInfoStateListener { get { return HasComponent(567); } }

    public void AddPublicPlayerInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicPlayerInfoStateListener newListener) {
        var index = 567;
        var component = CreateComponent<PublicPlayerInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePublicPlayerInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicPlayerInfoStateListener newListener) {
        var index = 567;
        var component = CreateComponent<PublicPlayerInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePublicPlayerInfoStateListener() {
        RemoveComponent(567);
    }

    public PublicVillageInfoStateListenerComponent publicVillageInfoStateListener { get { return (PublicVillageInfoStateListenerComponent)GetComponent(568); } }
    public bool hasPublicVillageInfoStateListener { get { return HasComponent(568); } }

    public void AddPublicVillageInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicVillageInfoStateListener newListener) {
        var index = 568;
        var component = CreateComponent<PublicVillageInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePublicVillageInfoStateListener(TalmeRa.SurvivalCity.SVShared.MetaEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPublicVillageInfoStateListener newListener) {
        var index = 568;
        var component = CreateComponent<PublicVillageInfoStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePublicVillageInfoStateListener() {
        RemoveComponent(568);
    }

    public PurchasableStateListenerComponent purchasableStateListener { get { return (PurchasableStateListenerComponent)GetComponent(569); } }
    public bool hasPurchasableStateListener { get { return HasComponent(569); } }

    public void AddPurchasableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasableStateListener newListener) {
        var index = 569;
        var component = CreateComponent<PurchasableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePurchasableStateListener(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchasableStateListener newListener) {
        var index = 569;
        var component = CreateComponent<PurchasableStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePurchasableStateListener() {
        RemoveComponent(569);
    }

    public PurchaseBuildingInfoComponent purchaseBuildingInfo { get { return (PurchaseBuildingInfoComponent)GetComponent(570); } }
    public bool hasPurchaseBuildingInfo { get { return HasComponent(570); } }

    /// <summary>
    /// The three values are assigned together before the add, so observers of index 570 see the
    /// building id, the template and isInstantBuilding set as one unit.
    /// </summary>
    public void AddPurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var index = 570;
        var component = CreateComponent<PurchaseBuildingInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.templateId = newTemplateId;
        component.isInstantBuilding = newIsInstantBuilding;
        AddComponent(index, component);
    }

    public void ReplacePurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var index = 570;
        var component = CreateComponent<PurchaseBuildingInfoComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.templateId = newTemplateId;
        component.isInstantBuilding = newIsInstantBuilding;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseBuildingInfo() {
        RemoveComponent(570);
    }

    public PurchaseComponent purchase { get { return (PurchaseComponent)GetComponent(571); } }
    public bool hasPurchase { get { return HasComponent(571); } }

    /// <summary>
    /// Only one pending purchase fits on an entity, because index 571 holds a single product id. A
    /// second AddPurchase throws, while ReplacePurchase overwrites the pending product.
    /// </summary>
    public void AddPurchase(TalmeRa.SurvivalCity.SVShared.MetaEntityId newProductEntityId) {
        var index = 571;
        var component = CreateComponent<PurchaseComponent>(index);
        component.productEntityId = newProductEntityId;
        AddComponent(index, component);
    }

    public void ReplacePurchase(TalmeRa.SurvivalCity.SVShared.MetaEntityId newProductEntityId) {
        var index = 571;
        var component = CreateComponent<PurchaseComponent>(index);
        component.productEntityId = newProductEntityId;
        ReplaceComponent(index, component);
    }

    public void RemovePurchase() {
        RemoveComponent(571);
    }

    /// <summary>
    /// The flag is stored as presence of index 572, not as a field. The setter compares with the
    /// current state first, so setting true twice or false on an entity without the flag does
    /// nothing instead of hitting AddComponent's or RemoveComponent's rule against a present or
    /// absent index.
    /// </summary>
    public bool isPurchaseConfirmed {
        get { return HasComponent(572); }
        set {
            if (value != isPurchaseConfirmed) {
                if (value) {
                    // Every entity that is marked confirmed holds this same static instance. It
                    // has no fields, so sharing it carries no per-entity data, and it must stay
                    // field-free for that to remain true.
                    AddComponent(572, purchaseConfirmedComponent);
                } else {
                    RemoveComponent(572);
                }
            }
        }
    }

    public PurchaseConfirmedStateListenerComponent purchaseConfirmedStateListener { get { return (PurchaseConfirmedStateListenerComponent)GetComponent(573); } }
    public bool hasPurchaseConfirmedStateListener { get { return HasComponent(573); } }

    /// <summary>
    /// The target is a UIEntityId, so this listener watches confirmation on a UI entity, not on a
    /// core or meta entity.
    /// </summary>
    public void AddPurchaseConfirmedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseConfirmedStateListener newListener) {
        var index = 573;
        var component = CreateComponent<PurchaseConfirmedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePurchaseConfirmedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseConfirmedStateListener newListener) {
        var index = 573;
        var component = CreateComponent<PurchaseConfirmedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseConfirmedStateListener() {
        RemoveComponent(573);
    }

    public PurchaseFailedComponent purchaseFailed { get { return (PurchaseFailedComponent)GetComponent(574); } }
    public bool hasPurchaseFailed { get { return HasComponent(574); } }

    /// <summary>
    /// A failure holds exactly one reason. A later ReplacePurchaseFailed discards the earlier
    /// reason instead of collecting both.
    /// </summary>
    public void AddPurchaseFailed(TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType newReason) {
        var index = 574;
        var component = CreateComponent<PurchaseFailedComponent>(index);
        component.reason = newReason;
        AddComponent(index, component);
    }

    public void ReplacePurchaseFailed(TalmeRa.SurvivalCity.SVShared.PurchaseFailureReasonType newReason) {
        var index = 574;
        var component = CreateComponent<PurchaseFailedComponent>(index);
        component.reason = newReason;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseFailed() {
        RemoveComponent(574);
    }

    public PurchaseFailedStateListenerComponent purchaseFailedStateListener { get { return (PurchaseFailedStateListenerComponent)GetComponent(575); } }
    public bool hasPurchaseFailedStateListener { get { return HasComponent(575); } }

    /// <summary>
    /// The target is a UIEntityId, in line with the other purchase state listeners.
    /// </summary>
    public void AddPurchaseFailedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseFailedStateListener newListener) {
        var index = 575;
        var component = CreateComponent<PurchaseFailedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePurchaseFailedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseFailedStateListener newListener) {
        var index = 575;
        var component = CreateComponent<PurchaseFailedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseFailedStateListener() {
        RemoveComponent(575);
    }

    public PurchaseGooglePlayReceiptComponent purchaseGooglePlayReceipt { get { return (PurchaseGooglePlayReceiptComponent)GetComponent(576); } }
    public bool hasPurchaseGooglePlayReceipt { get { return HasComponent(576); } }

    /// <summary>
    /// The receipt object is stored by reference in the component and is not duplicated here, so
    /// changes made later through the caller's reference are visible through
    /// purchaseGooglePlayReceipt.
    /// </summary>
    public void AddPurchaseGooglePlayReceipt(TalmeRa.SurvivalCity.Unity.GooglePlayReceipt newValue) {
        var index = 576;
        var component = CreateComponent<PurchaseGooglePlayReceiptComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePurchaseGooglePlayReceipt(TalmeRa.SurvivalCity.Unity.GooglePlayReceipt newValue) {
        var index = 576;
        var component = CreateComponent<PurchaseGooglePlayReceiptComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseGooglePlayReceipt() {
        RemoveComponent(576);
    }

    public PurchaseInitializedComponent purchaseInitialized { get { return (PurchaseInitializedComponent)GetComponent(577); } }
    public bool hasPurchaseInitialized { get { return HasComponent(577); } }

    /// <summary>
    /// All four purchase values are written before AddComponent runs. Entitas raises its add events
    /// inside AddComponent, so observers that react to index 577 find transactionId, receipt,
    /// isoCurrencyCode and localizedPrice already filled. localizedPrice is a decimal, so an amount
    /// such as 4.99 keeps its exact digits, where a float or double would not.
    /// </summary>
    public void AddPurchaseInitialized(string newTransactionId, string newReceipt, string newIsoCurrencyCode, decimal newLocalizedPrice) {
        var index = 577;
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
        var index = 577;
        var component = CreateComponent<PurchaseInitializedComponent>(index);
        component.transactionId = newTransactionId;
        component.receipt = newReceipt;
        component.isoCurrencyCode = newIsoCurrencyCode;
        component.localizedPrice = newLocalizedPrice;
        ReplaceComponent(index, component);
    }

    public void RemovePurchaseInitialized() {
        RemoveComponent(577);
    }

    public PurchaseInitializedStateListenerComponent purchaseInitializedStateListener { get { return (PurchaseInitializedStateListenerComponent)GetComponent(578); } }
    public bool hasPurchaseInitializedStateListener { get { return HasComponent(578); } }

    /// <summary>
    /// The target is a UIEntityId. The listener reacts to index 577 on that entity, not on the one
    /// holding this component.
    /// </summary>
    public void AddPurchaseInitializedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializedStateListener newListener) {
        var index = 578;
        var component = CreateComponent<PurchaseInitializedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        AddComponent(index, component);
    }

    public void ReplacePurchaseInitializedStateListener(TalmeRa.SurvivalCity.SVShared.UIEntityId newTargetEntityId, TalmeRa.SurvivalCity.Unity.UI.IPurchaseInitializedStateListener newListener) {
        var index = 578;
        var component = CreateComponent<PurchaseInitializedStateListenerComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.listener = newListener;
        ReplaceComponent(index, component);
    }
}
