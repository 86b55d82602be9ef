/// <summary>
/// Holds the UI state of the game as single Entitas entities. Each member group either treats the
/// presence of one tagged entity as a boolean flag, or keeps one data component on one entity, and
/// every lookup goes through GetGroup with the matching UIMatcher followed by GetSingleEntity. Flag
/// setters create a fresh entity when switched on and destroy the found entity when switched off.
/// Data components follow a Set, Replace and Remove sequence: Set refuses to run when a holder
/// already exists, Replace updates in place or falls back to Set, and Remove destroys the holder.
/// Nothing is cached in fields, so every read queries the context again, and callers must check the
/// matching has… member (or use Replace) before calling Set, reading a data property or calling
/// Remove.
/// </summary>
public sealed class UIContext : Entitas.Context<UIEntity> {

    /// <summary>
    /// Hands the Entitas base context 913 as its total component count and 0 as the first creation
    /// index. It also passes a ContextInfo named "UI", built from UIComponentsLookup's name and
    /// type tables. Each new entity gets its own UnsafeAERC, the Entitas reference counter that
    /// counts retains without recording who retained.
    /// </summary>
    public UIContext()
        : base(
            913,
            0,
            new Entitas.ContextInfo("UI", UIComponentsLookup.componentNames, UIComponentsLookup.componentTypes),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    /// <summary>
    /// Every singleton accessor in this class finds its entity the same way. GetGroup returns the
    /// context's group for the matcher, and GetSingleEntity then yields null for an empty group,
    /// the entity for a group of one, and throws for two or more. Nothing is cached, so each read
    /// repeats the lookup.
    /// </summary>
    public UIEntity anyConsumableEmptyAndPurchasableEntity { get { return GetGroup(UIMatcher.AnyConsumableEmptyAndPurchasable).GetSingleEntity(); } }
    /// <summary>
    /// The flag is the presence of an entity. Setting true while none exists creates a new entity
    /// and tags it, and setting false while one exists destroys that whole entity. Assigning the
    /// value it already has does nothing, so setting true twice does not create a second tagged
    /// entity.
    /// </summary>
    public bool isAnyConsumableEmptyAndPurchasable { get { return anyConsumableEmptyAndPurchasableEntity != null; } set { var entity = anyConsumableEmptyAndPurchasableEntity; if (value != (entity != null)) { if (value) { CreateEntity().isAnyConsumableEmptyAndPurchasable = true; } else { entity.Destroy(); } } } }

    /// <summary>
    /// Returns null when no entity carries the component; the has, Set, Replace and Remove members
    /// below all build on this one lookup.
    /// </summary>
    public UIEntity assignNewSurvivorInfoEntity { get { return GetGroup(UIMatcher.AssignNewSurvivorInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the looked-up entity without a null check, so reading this while
    /// hasAssignNewSurvivorInfo is false throws a NullReferenceException.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent assignNewSurvivorInfo { get { return assignNewSurvivorInfoEntity.assignNewSurvivorInfo; } }
    /// <summary>
    /// True exactly when the lookup found an entity; like the lookup, it throws if more than one
    /// entity holds the component.
    /// </summary>
    public bool hasAssignNewSurvivorInfo { get { return assignNewSurvivorInfoEntity != null; } }

    /// <summary>
    /// Creates the single holder of this component and returns it, so the caller can attach more to
    /// the same entity. Example: SetAssignNewSurvivorInfo(id, type, 300) yields one entity whose
    /// component stores that building id, that activity type and 300 remaining seconds.
    /// </summary>
    public UIEntity SetAssignNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.PausableActivityType newType, long newRemainingDurationSeconds) {
        // Refusing a second holder keeps the group at one entity; with two, every later
        // GetSingleEntity call on this matcher would throw instead of returning.
        if (hasAssignNewSurvivorInfo) {
            throw new Entitas.EntitasException("Could not set AssignNewSurvivorInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.AssignNewSurvivorInfoComponent!",
                "You should check if the context already has a assignNewSurvivorInfoEntity before setting it or use context.ReplaceAssignNewSurvivorInfo().");
        }
        // The entity starts with no components and only enters the AssignNewSurvivorInfo group
        // once the Add call below puts the component on it.
        var entity = CreateEntity();
        entity.AddAssignNewSurvivorInfo(newBuildingEntityId, newType, newRemainingDurationSeconds);
        return entity;
    }

    /// <summary>
    /// Works whether or not the component exists yet, so it is the call to use when the caller does
    /// not know the current state; Set would throw in the second case.
    /// </summary>
    public void ReplaceAssignNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.PausableActivityType newType, long newRemainingDurationSeconds) {
        var entity = assignNewSurvivorInfoEntity;
        // With no holder, control falls through to Set, whose duplicate check then passes because
        // the lookup has just come back empty.
        if (entity == null) {
            entity = SetAssignNewSurvivorInfo(newBuildingEntityId, newType, newRemainingDurationSeconds);
        } else {
            // Updates the component on the same entity, keeping its identity and any other
            // components it carries; calling again with 120 seconds replaces the stored 300.
            entity.ReplaceAssignNewSurvivorInfo(newBuildingEntityId, newType, newRemainingDurationSeconds);
        }
    }

    /// <summary>
    /// Destroys the entire holder entity rather than only the component, so anything else attached
    /// to it goes as well; with no holder, the null lookup result makes this throw a
    /// NullReferenceException.
    /// </summary>
    public void RemoveAssignNewSurvivorInfo() {
        assignNewSurvivorInfoEntity.Destroy();
    }

    public UIEntity assignSurvivorInfoEntity { get { return GetGroup(UIMatcher.AssignSurvivorInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists, because the entity is dereferenced
    /// directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent assignSurvivorInfo { get { return assignSurvivorInfoEntity.assignSurvivorInfo; } }
    public bool hasAssignSurvivorInfo { get { return assignSurvivorInfoEntity != null; } }

    /// <summary>
    /// Stores a minimum and a maximum count on a new single entity: SetAssignSurvivorInfo(1, 3)
    /// keeps min 1 and max 3. Nothing here checks that min is at most max, so (5, 2) is stored as
    /// given.
    /// </summary>
    public UIEntity SetAssignSurvivorInfo(int newMinAmount, int newMaxAmount) {
        // Throws an EntitasException before any entity is created, so the context is unchanged
        // when a holder already exists.
        if (hasAssignSurvivorInfo) {
            throw new Entitas.EntitasException("Could not set AssignSurvivorInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.AssignSurvivorInfoComponent!",
                "You should check if the context already has a assignSurvivorInfoEntity before setting it or use context.ReplaceAssignSurvivorInfo().");
        }
        var entity = CreateEntity();
        entity.AddAssignSurvivorInfo(newMinAmount, newMaxAmount);
        return entity;
    }

    /// <summary>
    /// With no holder, ReplaceAssignSurvivorInfo(1, 3) creates one through Set. A following
    /// ReplaceAssignSurvivorInfo(2, 4) rewrites that same entity's values to 2 and 4 without
    /// creating another.
    /// </summary>
    public void ReplaceAssignSurvivorInfo(int newMinAmount, int newMaxAmount) {
        var entity = assignSurvivorInfoEntity;
        if (entity == null) {
            entity = SetAssignSurvivorInfo(newMinAmount, newMaxAmount);
        } else {
            entity.ReplaceAssignSurvivorInfo(newMinAmount, newMaxAmount);
        }
    }

    /// <summary>
    /// After this, hasAssignSurvivorInfo reads false and Set works again; a second Remove in a row
    /// throws, because the lookup then returns null.
    /// </summary>
    public void RemoveAssignSurvivorInfo() {
        assignSurvivorInfoEntity.Destroy();
    }

    public UIEntity assignSurvivorUIEntity { get { return GetGroup(UIMatcher.AssignSurvivorUI).GetSingleEntity(); } }
    /// <summary>
    /// Turning this flag off destroys the entity found by the lookup, not just its tag; turning it
    /// on while it is already on leaves the context untouched.
    /// </summary>
    public bool isAssignSurvivorUI { get { return assignSurvivorUIEntity != null; } set { var entity = assignSurvivorUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isAssignSurvivorUI = true; } else { entity.Destroy(); } } } }

    public UIEntity buildMenuLastSelectedCategoryEntity { get { return GetGroup(UIMatcher.BuildMenuLastSelectedCategory).GetSingleEntity(); } }
    /// <summary>
    /// Reading this before any category has been stored throws, since the getter dereferences a
    /// null entity.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BuildMenuLastSelectedCategoryComponent buildMenuLastSelectedCategory { get { return buildMenuLastSelectedCategoryEntity.buildMenuLastSelectedCategory; } }
    public bool hasBuildMenuLastSelectedCategory { get { return buildMenuLastSelectedCategoryEntity != null; } }

    /// <summary>
    /// Keeps one BuildMenuCategoryType value on its own entity. Calling it while a value is already
    /// stored throws, so later category changes belong in ReplaceBuildMenuLastSelectedCategory.
    /// </summary>
    public UIEntity SetBuildMenuLastSelectedCategory(TalmeRa.SurvivalCity.BuildMenuCategoryType newType) {
        if (hasBuildMenuLastSelectedCategory) {
            throw new Entitas.EntitasException("Could not set BuildMenuLastSelectedCategory!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.BuildMenuLastSelectedCategoryComponent!",
                "You should check if the context already has a buildMenuLastSelectedCategoryEntity before setting it or use context.ReplaceBuildMenuLastSelectedCategory().");
        }
        var entity = CreateEntity();
        entity.AddBuildMenuLastSelectedCategory(newType);
        return entity;
    }

    /// <summary>
    /// The first call creates the holder and later calls overwrite its type, so repeated selections
    /// keep a single entity holding the most recent category.
    /// </summary>
    public void ReplaceBuildMenuLastSelectedCategory(TalmeRa.SurvivalCity.BuildMenuCategoryType newType) {
        var entity = buildMenuLastSelectedCategoryEntity;
        if (entity == null) {
            entity = SetBuildMenuLastSelectedCategory(newType);
        } else {
            entity.ReplaceBuildMenuLastSelectedCategory(newType);
        }
    }

    /// <summary>
    /// Destroys the holder; afterwards the category getter throws until a value is stored again.
    /// </summary>
    public void RemoveBuildMenuLastSelectedCategory() {
        buildMenuLastSelectedCategoryEntity.Destroy();
    }

    public UIEntity buildMenuUIEntity { get { return GetGroup(UIMatcher.BuildMenuUI).GetSingleEntity(); } }
    /// <summary>
    /// Example: isBuildMenuUI = true on an empty group creates one tagged entity; isBuildMenuUI =
    /// false then destroys it, and a second false finds null and does nothing.
    /// </summary>
    public bool isBuildMenuUI { get { return buildMenuUIEntity != null; } set { var entity = buildMenuUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isBuildMenuUI = true; } else { entity.Destroy(); } } } }

    public UIEntity buyCurrencyInfoEntity { get { return GetGroup(UIMatcher.BuyCurrencyInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists, since the entity is dereferenced
    /// without a check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.BuyCurrencyInfoComponent buyCurrencyInfo { get { return buyCurrencyInfoEntity.buyCurrencyInfo; } }
    public bool hasBuyCurrencyInfo { get { return buyCurrencyInfoEntity != null; } }

    /// <summary>
    /// Wraps one CurrencyConfig in a new singleton entity; the config reference is passed on as
    /// given, and this method does not reject null.
    /// </summary>
    public UIEntity SetBuyCurrencyInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newRequiredCurrency) {
        if (hasBuyCurrencyInfo) {
            throw new Entitas.EntitasException("Could not set BuyCurrencyInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.BuyCurrencyInfoComponent!",
                "You should check if the context already has a buyCurrencyInfoEntity before setting it or use context.ReplaceBuyCurrencyInfo().");
        }
        var entity = CreateEntity();
        entity.AddBuyCurrencyInfo(newRequiredCurrency);
        return entity;
    }

    /// <summary>
    /// Branches on the current lookup: null goes through Set, otherwise the existing component gets
    /// the new config.
    /// </summary>
    public void ReplaceBuyCurrencyInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newRequiredCurrency) {
        var entity = buyCurrencyInfoEntity;
        if (entity == null) {
            entity = SetBuyCurrencyInfo(newRequiredCurrency);
        } else {
            entity.ReplaceBuyCurrencyInfo(newRequiredCurrency);
        }
    }

    /// <summary>
    /// Call only while hasBuyCurrencyInfo is true; a missing holder makes this throw.
    /// </summary>
    public void RemoveBuyCurrencyInfo() {
        buyCurrencyInfoEntity.Destroy();
    }

    public UIEntity buyCurrencyUIEntity { get { return GetGroup(UIMatcher.BuyCurrencyUI).GetSingleEntity(); } }
    /// <summary>
    /// Reading the flag costs one group lookup, and clearing it removes the whole entity found by
    /// that lookup.
    /// </summary>
    public bool isBuyCurrencyUI { get { return buyCurrencyUIEntity != null; } set { var entity = buyCurrencyUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isBuyCurrencyUI = true; } else { entity.Destroy(); } } } }

    public UIEntity buyResourcesInfoEntity { get { return GetGroup(UIMatcher.BuyResourcesInfo).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.UI.BuyResourcesInfoComponent buyResourcesInfo { get { return buyResourcesInfoEntity.buyResourcesInfo; } }
    public bool hasBuyResourcesInfo { get { return buyResourcesInfoEntity != null; } }

    /// <summary>
    /// Takes the same CurrencyConfig parameter type as SetBuyCurrencyInfo but uses its own
    /// component and matcher. Both can therefore hold values at once, on separate entities.
    /// </summary>
    public UIEntity SetBuyResourcesInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newRequiredCurrency) {
        if (hasBuyResourcesInfo) {
            throw new Entitas.EntitasException("Could not set BuyResourcesInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.BuyResourcesInfoComponent!",
                "You should check if the context already has a buyResourcesInfoEntity before setting it or use context.ReplaceBuyResourcesInfo().");
        }
        var entity = CreateEntity();
        entity.AddBuyResourcesInfo(newRequiredCurrency);
        return entity;
    }

    /// <summary>
    /// Creates or updates and never throws because a holder exists, though it still throws if the
    /// lookup finds more than one entity.
    /// </summary>
    public void ReplaceBuyResourcesInfo(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newRequiredCurrency) {
        var entity = buyResourcesInfoEntity;
        if (entity == null) {
            entity = SetBuyResourcesInfo(newRequiredCurrency);
        } else {
            entity.ReplaceBuyResourcesInfo(newRequiredCurrency);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no entity holds the component.
    /// </summary>
    public void RemoveBuyResourcesInfo() {
        buyResourcesInfoEntity.Destroy();
    }

    public UIEntity buyResourcesUIEntity { get { return GetGroup(UIMatcher.BuyResourcesUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching the flag on creates a dedicated entity through CreateEntity, so it never shares an
    /// entity with the BuyResourcesInfo component set just above.
    /// </summary>
    public bool isBuyResourcesUI { get { return buyResourcesUIEntity != null; } set { var entity = buyResourcesUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isBuyResourcesUI = true; } else { entity.Destroy(); } } } }

    public UIEntity cancelMissionInfoEntity { get { return GetGroup(UIMatcher.CancelMissionInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly; check hasCancelMissionInfo first to avoid a
    /// NullReferenceException.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CancelMissionInfoComponent cancelMissionInfo { get { return cancelMissionInfoEntity.cancelMissionInfo; } }
    public bool hasCancelMissionInfo { get { return cancelMissionInfoEntity != null; } }

    /// <summary>
    /// Pairs a SurvivorId with a MissionId on one entity. Both are stored together, so a later
    /// Replace must supply both even when only one of them changes.
    /// </summary>
    public UIEntity SetCancelMissionInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        if (hasCancelMissionInfo) {
            throw new Entitas.EntitasException("Could not set CancelMissionInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.CancelMissionInfoComponent!",
                "You should check if the context already has a cancelMissionInfoEntity before setting it or use context.ReplaceCancelMissionInfo().");
        }
        var entity = CreateEntity();
        entity.AddCancelMissionInfo(newSurvivorId, newMissionId);
        return entity;
    }

    /// <summary>
    /// After SetCancelMissionInfo(s1, m1), calling ReplaceCancelMissionInfo(s1, m2) keeps the same
    /// entity and rewrites both stored ids with the new arguments.
    /// </summary>
    public void ReplaceCancelMissionInfo(TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var entity = cancelMissionInfoEntity;
        if (entity == null) {
            entity = SetCancelMissionInfo(newSurvivorId, newMissionId);
        } else {
            entity.ReplaceCancelMissionInfo(newSurvivorId, newMissionId);
        }
    }

    /// <summary>
    /// With no holder present, the null lookup result makes this throw.
    /// </summary>
    public void RemoveCancelMissionInfo() {
        cancelMissionInfoEntity.Destroy();
    }

    public UIEntity cancelMissionUIEntity { get { return GetGroup(UIMatcher.CancelMissionUI).GetSingleEntity(); } }
    /// <summary>
    /// Presence of one tagged entity is the flag; setting it to its current value is a no-op.
    /// </summary>
    public bool isCancelMissionUI { get { return cancelMissionUIEntity != null; } set { var entity = cancelMissionUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isCancelMissionUI = true; } else { entity.Destroy(); } } } }

    public UIEntity confirmPurchaseUIEntity { get { return GetGroup(UIMatcher.ConfirmPurchaseUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting true when no tagged entity exists creates exactly one through CreateEntity; setting
    /// false destroys the found entity.
    /// </summary>
    public bool isConfirmPurchaseUI { get { return confirmPurchaseUIEntity != null; } set { var entity = confirmPurchaseUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isConfirmPurchaseUI = true; } else { entity.Destroy(); } } } }

    /// <summary>
    /// Uses a different matcher from the ConfirmPurchaseUI flag above. When both are created
    /// through this class they sit on different entities, so clearing the flag leaves this
    /// component in place.
    /// </summary>
    public UIEntity confirmPurchaseUIInfoEntity { get { return GetGroup(UIMatcher.ConfirmPurchaseUIInfo).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent confirmPurchaseUIInfo { get { return confirmPurchaseUIInfoEntity.confirmPurchaseUIInfo; } }
    public bool hasConfirmPurchaseUIInfo { get { return confirmPurchaseUIInfoEntity != null; } }

    /// <summary>
    /// Stores one ConfirmPurchaseItemType. A second Set while the component is present throws
    /// before any entity is created.
    /// </summary>
    public UIEntity SetConfirmPurchaseUIInfo(TalmeRa.SurvivalCity.ConfirmPurchaseItemType newItemType) {
        if (hasConfirmPurchaseUIInfo) {
            throw new Entitas.EntitasException("Could not set ConfirmPurchaseUIInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.ConfirmPurchaseUIInfoComponent!",
                "You should check if the context already has a confirmPurchaseUIInfoEntity before setting it or use context.ReplaceConfirmPurchaseUIInfo().");
        }
        var entity = CreateEntity();
        entity.AddConfirmPurchaseUIInfo(newItemType);
        return entity;
    }

    /// <summary>
    /// Choosing another item type goes through here, which reuses the one holder instead of
    /// creating a second.
    /// </summary>
    public void ReplaceConfirmPurchaseUIInfo(TalmeRa.SurvivalCity.ConfirmPurchaseItemType newItemType) {
        var entity = confirmPurchaseUIInfoEntity;
        if (entity == null) {
            entity = SetConfirmPurchaseUIInfo(newItemType);
        } else {
            entity.ReplaceConfirmPurchaseUIInfo(newItemType);
        }
    }

    /// <summary>
    /// Throws when nothing holds the component, because the null lookup result is dereferenced.
    /// </summary>
    public void RemoveConfirmPurchaseUIInfo() {
        confirmPurchaseUIInfoEntity.Destroy();
    }

    public UIEntity consumableSelectedEntity { get { return GetGroup(UIMatcher.ConsumableSelected).GetSingleEntity(); } }
    /// <summary>
    /// Setting true twice keeps one tagged entity, because the second assignment matches the
    /// current state and does nothing.
    /// </summary>
    public bool isConsumableSelected { get { return consumableSelectedEntity != null; } set { var entity = consumableSelectedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isConsumableSelected = true; } else { entity.Destroy(); } } } }

    public UIEntity costsForBuildingInfoEntity { get { return GetGroup(UIMatcher.CostsForBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Reading this without a holder throws a NullReferenceException.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent costsForBuildingInfo { get { return costsForBuildingInfoEntity.costsForBuildingInfo; } }
    public bool hasCostsForBuildingInfo { get { return costsForBuildingInfoEntity != null; } }

    /// <summary>
    /// Keeps remaining and initial Costs side by side. The order is remaining first, then initial,
    /// and swapping the arguments would store each value in the other's slot.
    /// </summary>
    public UIEntity SetCostsForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Costs newRemainingCosts, TalmeRa.SurvivalCity.SVShared.Costs newInitialCosts) {
        if (hasCostsForBuildingInfo) {
            throw new Entitas.EntitasException("Could not set CostsForBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.CostsForBuildingInfoComponent!",
                "You should check if the context already has a costsForBuildingInfoEntity before setting it or use context.ReplaceCostsForBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddCostsForBuildingInfo(newRemainingCosts, newInitialCosts);
        return entity;
    }

    /// <summary>
    /// Both cost values are rewritten on every call, so keeping the initial cost unchanged still
    /// means passing it again.
    /// </summary>
    public void ReplaceCostsForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Costs newRemainingCosts, TalmeRa.SurvivalCity.SVShared.Costs newInitialCosts) {
        var entity = costsForBuildingInfoEntity;
        if (entity == null) {
            entity = SetCostsForBuildingInfo(newRemainingCosts, newInitialCosts);
        } else {
            entity.ReplaceCostsForBuildingInfo(newRemainingCosts, newInitialCosts);
        }
    }

    /// <summary>
    /// Destroys the holder; call only once hasCostsForBuildingInfo is true.
    /// </summary>
    public void RemoveCostsForBuildingInfo() {
        costsForBuildingInfoEntity.Destroy();
    }

    public UIEntity currentLanguageEntity { get { return GetGroup(UIMatcher.CurrentLanguage).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no language has been stored yet.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent currentLanguage { get { return currentLanguageEntity.currentLanguage; } }
    public bool hasCurrentLanguage { get { return currentLanguageEntity != null; } }

    /// <summary>
    /// Stores the string as given; this method does no null, empty or format check.
    /// </summary>
    public UIEntity SetCurrentLanguage(string newValue) {
        if (hasCurrentLanguage) {
            throw new Entitas.EntitasException("Could not set CurrentLanguage!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.CurrentLanguageComponent!",
                "You should check if the context already has a currentLanguageEntity before setting it or use context.ReplaceCurrentLanguage().");
        }
        var entity = CreateEntity();
        entity.AddCurrentLanguage(newValue);
        return entity;
    }

    /// <summary>
    /// Changing the language at runtime should use this, because Set throws once a language is
    /// stored.
    /// </summary>
    public void ReplaceCurrentLanguage(string newValue) {
        var entity = currentLanguageEntity;
        if (entity == null) {
            entity = SetCurrentLanguage(newValue);
        } else {
            entity.ReplaceCurrentLanguage(newValue);
        }
    }

    /// <summary>
    /// After removal, hasCurrentLanguage reads false until Set or Replace stores a value again.
    /// </summary>
    public void RemoveCurrentLanguage() {
        currentLanguageEntity.Destroy();
    }

    public UIEntity dailyLoginRewardWindowEntity { get { return GetGroup(UIMatcher.DailyLoginRewardWindow).GetSingleEntity(); } }
    /// <summary>
    /// Clearing the flag destroys the tagged entity; setting it again creates a new one.
    /// </summary>
    public bool isDailyLoginRewardWindow { get { return dailyLoginRewardWindowEntity != null; } set { var entity = dailyLoginRewardWindowEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDailyLoginRewardWindow = true; } else { entity.Destroy(); } } } }

    public UIEntity dayPreparationUIEntity { get { return GetGroup(UIMatcher.DayPreparationUI).GetSingleEntity(); } }
    /// <summary>
    /// A read performs a fresh group lookup, so the value reflects any change made elsewhere in the
    /// context since the last read.
    /// </summary>
    public bool isDayPreparationUI { get { return dayPreparationUIEntity != null; } set { var entity = dayPreparationUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDayPreparationUI = true; } else { entity.Destroy(); } } } }

    public UIEntity declinedSocialConnectEntity { get { return GetGroup(UIMatcher.DeclinedSocialConnect).GetSingleEntity(); } }
    /// <summary>
    /// Turning the flag on only creates an entity when none is tagged yet.
    /// </summary>
    public bool isDeclinedSocialConnect { get { return declinedSocialConnectEntity != null; } set { var entity = declinedSocialConnectEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDeclinedSocialConnect = true; } else { entity.Destroy(); } } } }

    public UIEntity destroyRuinInfoEntity { get { return GetGroup(UIMatcher.DestroyRuinInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException if read while hasDestroyRuinInfo is false.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent destroyRuinInfo { get { return destroyRuinInfoEntity.destroyRuinInfo; } }
    public bool hasDestroyRuinInfo { get { return destroyRuinInfoEntity != null; } }

    /// <summary>
    /// Stores a BuildingId and a TemplateId. GatherResourcesInfo, RushBuildingInfo and
    /// RepairBuildingInfo take similar ids but use their own matchers, so each can refer to a
    /// different building at the same time.
    /// </summary>
    public UIEntity SetDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        if (hasDestroyRuinInfo) {
            throw new Entitas.EntitasException("Could not set DestroyRuinInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.DestroyRuinInfoComponent!",
                "You should check if the context already has a destroyRuinInfoEntity before setting it or use context.ReplaceDestroyRuinInfo().");
        }
        var entity = CreateEntity();
        entity.AddDestroyRuinInfo(newBuildingId, newTemplateId);
        return entity;
    }

    /// <summary>
    /// A missing holder is created through Set; an existing one keeps its entity and gets both ids
    /// rewritten.
    /// </summary>
    public void ReplaceDestroyRuinInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var entity = destroyRuinInfoEntity;
        if (entity == null) {
            entity = SetDestroyRuinInfo(newBuildingId, newTemplateId);
        } else {
            entity.ReplaceDestroyRuinInfo(newBuildingId, newTemplateId);
        }
    }

    /// <summary>
    /// Destroys the holder; calling it twice in a row throws on the second call.
    /// </summary>
    public void RemoveDestroyRuinInfo() {
        destroyRuinInfoEntity.Destroy();
    }

    public UIEntity destroyRuinUIEntity { get { return GetGroup(UIMatcher.DestroyRuinUI).GetSingleEntity(); } }
    /// <summary>
    /// Destroying the entity on false also drops any other component that was placed on that
    /// entity.
    /// </summary>
    public bool isDestroyRuinUI { get { return destroyRuinUIEntity != null; } set { var entity = destroyRuinUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDestroyRuinUI = true; } else { entity.Destroy(); } } } }

    public UIEntity dismantleWeaponInfoEntity { get { return GetGroup(UIMatcher.DismantleWeaponInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent dismantleWeaponInfo { get { return dismantleWeaponInfoEntity.dismantleWeaponInfo; } }
    public bool hasDismantleWeaponInfo { get { return dismantleWeaponInfoEntity != null; } }

    /// <summary>
    /// Stores a single WeaponId on a new entity. If a holder is already present this throws, and
    /// the stored id stays as it was.
    /// </summary>
    public UIEntity SetDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        if (hasDismantleWeaponInfo) {
            throw new Entitas.EntitasException("Could not set DismantleWeaponInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.DismantleWeaponInfoComponent!",
                "You should check if the context already has a dismantleWeaponInfoEntity before setting it or use context.ReplaceDismantleWeaponInfo().");
        }
        var entity = CreateEntity();
        entity.AddDismantleWeaponInfo(newWeaponId);
        return entity;
    }

    /// <summary>
    /// Use this when a different weapon may already be selected: it overwrites the stored id
    /// instead of throwing.
    /// </summary>
    public void ReplaceDismantleWeaponInfo(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var entity = dismantleWeaponInfoEntity;
        if (entity == null) {
            entity = SetDismantleWeaponInfo(newWeaponId);
        } else {
            entity.ReplaceDismantleWeaponInfo(newWeaponId);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveDismantleWeaponInfo() {
        dismantleWeaponInfoEntity.Destroy();
    }

    public UIEntity dismantleWeaponUIEntity { get { return GetGroup(UIMatcher.DismantleWeaponUI).GetSingleEntity(); } }
    /// <summary>
    /// No-op when assigned its current value; otherwise it creates or destroys one entity.
    /// </summary>
    public bool isDismantleWeaponUI { get { return dismantleWeaponUIEntity != null; } set { var entity = dismantleWeaponUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDismantleWeaponUI = true; } else { entity.Destroy(); } } } }

    public UIEntity dontCancelPurchaseBuildingOnWindowOpenInfoEntity { get { return GetGroup(UIMatcher.DontCancelPurchaseBuildingOnWindowOpenInfo).GetSingleEntity(); } }
    /// <summary>
    /// Being on means one tagged entity exists; turning it off destroys that entity.
    /// </summary>
    public bool isDontCancelPurchaseBuildingOnWindowOpenInfo { get { return dontCancelPurchaseBuildingOnWindowOpenInfoEntity != null; } set { var entity = dontCancelPurchaseBuildingOnWindowOpenInfoEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDontCancelPurchaseBuildingOnWindowOpenInfo = true; } else { entity.Destroy(); } } } }

    public UIEntity dragDroppableInfoSelectedEntity { get { return GetGroup(UIMatcher.DragDroppableInfoSelected).GetSingleEntity(); } }
    /// <summary>
    /// Assigning false while the flag is already off leaves the context unchanged, because the
    /// lookup returns null and the values match.
    /// </summary>
    public bool isDragDroppableInfoSelected { get { return dragDroppableInfoSelectedEntity != null; } set { var entity = dragDroppableInfoSelectedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isDragDroppableInfoSelected = true; } else { entity.Destroy(); } } } }

    public UIEntity draggedSurvivorSpotEntity { get { return GetGroup(UIMatcher.DraggedSurvivorSpot).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException while no spot has been stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent draggedSurvivorSpot { get { return draggedSurvivorSpotEntity.draggedSurvivorSpot; } }
    public bool hasDraggedSurvivorSpot { get { return draggedSurvivorSpotEntity != null; } }

    /// <summary>
    /// Stores one int spot id; any int, including 0 or a negative value, is accepted here.
    /// </summary>
    public UIEntity SetDraggedSurvivorSpot(int newSpotId) {
        if (hasDraggedSurvivorSpot) {
            throw new Entitas.EntitasException("Could not set DraggedSurvivorSpot!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.DraggedSurvivorSpotComponent!",
                "You should check if the context already has a draggedSurvivorSpotEntity before setting it or use context.ReplaceDraggedSurvivorSpot().");
        }
        var entity = CreateEntity();
        entity.AddDraggedSurvivorSpot(newSpotId);
        return entity;
    }

    /// <summary>
    /// Dragging from spot 2 and then spot 5 through this method leaves one entity holding 5.
    /// </summary>
    public void ReplaceDraggedSurvivorSpot(int newSpotId) {
        var entity = draggedSurvivorSpotEntity;
        if (entity == null) {
            entity = SetDraggedSurvivorSpot(newSpotId);
        } else {
            entity.ReplaceDraggedSurvivorSpot(newSpotId);
        }
    }

    /// <summary>
    /// Destroys the holder; reading draggedSurvivorSpot afterwards throws.
    /// </summary>
    public void RemoveDraggedSurvivorSpot() {
        draggedSurvivorSpotEntity.Destroy();
    }

    public UIEntity droppedOnDroppableElementEntity { get { return GetGroup(UIMatcher.DroppedOnDroppableElement).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly; check hasDroppedOnDroppableElement first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent droppedOnDroppableElement { get { return droppedOnDroppableElementEntity.droppedOnDroppableElement; } }
    public bool hasDroppedOnDroppableElement { get { return droppedOnDroppableElementEntity != null; } }

    /// <summary>
    /// Stores the UIEntityId of a droppable element on a new singleton entity; it throws if one is
    /// already stored.
    /// </summary>
    public UIEntity SetDroppedOnDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppableElementEntityId) {
        if (hasDroppedOnDroppableElement) {
            throw new Entitas.EntitasException("Could not set DroppedOnDroppableElement!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.DroppedOnDroppableElementComponent!",
                "You should check if the context already has a droppedOnDroppableElementEntity before setting it or use context.ReplaceDroppedOnDroppableElement().");
        }
        var entity = CreateEntity();
        entity.AddDroppedOnDroppableElement(newDroppableElementEntityId);
        return entity;
    }

    /// <summary>
    /// Either creates the holder or overwrites its element id, so successive drops keep one entity
    /// with the most recent id.
    /// </summary>
    public void ReplaceDroppedOnDroppableElement(TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppableElementEntityId) {
        var entity = droppedOnDroppableElementEntity;
        if (entity == null) {
            entity = SetDroppedOnDroppableElement(newDroppableElementEntityId);
        } else {
            entity.ReplaceDroppedOnDroppableElement(newDroppableElementEntityId);
        }
    }

    /// <summary>
    /// Throws when no drop has been recorded.
    /// </summary>
    public void RemoveDroppedOnDroppableElement() {
        droppedOnDroppableElementEntity.Destroy();
    }

    public UIEntity durationForBuildingInfoEntity { get { return GetGroup(UIMatcher.DurationForBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent durationForBuildingInfo { get { return durationForBuildingInfoEntity.durationForBuildingInfo; } }
    public bool hasDurationForBuildingInfo { get { return durationForBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores an initial and a calculated duration as int seconds. SetDurationForBuildingInfo(600,
    /// 450) keeps 600 and 450 exactly, and this class computes nothing between them.
    /// </summary>
    public UIEntity SetDurationForBuildingInfo(int newInitialDurationSeconds, int newCalculatedDurationSeconds) {
        if (hasDurationForBuildingInfo) {
            throw new Entitas.EntitasException("Could not set DurationForBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.DurationForBuildingInfoComponent!",
                "You should check if the context already has a durationForBuildingInfoEntity before setting it or use context.ReplaceDurationForBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddDurationForBuildingInfo(newInitialDurationSeconds, newCalculatedDurationSeconds);
        return entity;
    }

    /// <summary>
    /// Both durations are overwritten together, so an unchanged initial duration must still be
    /// passed.
    /// </summary>
    public void ReplaceDurationForBuildingInfo(int newInitialDurationSeconds, int newCalculatedDurationSeconds) {
        var entity = durationForBuildingInfoEntity;
        if (entity == null) {
            entity = SetDurationForBuildingInfo(newInitialDurationSeconds, newCalculatedDurationSeconds);
        } else {
            entity.ReplaceDurationForBuildingInfo(newInitialDurationSeconds, newCalculatedDurationSeconds);
        }
    }

    /// <summary>
    /// Destroys the holder entity; call only after hasDurationForBuildingInfo is true.
    /// </summary>
    public void RemoveDurationForBuildingInfo() {
        durationForBuildingInfoEntity.Destroy();
    }

    public UIEntity facebookConnectedEntity { get { return GetGroup(UIMatcher.FacebookConnected).GetSingleEntity(); } }
    /// <summary>
    /// The flag is the presence of a tagged entity; switching it on when it is already on creates
    /// nothing new.
    /// </summary>
    public bool isFacebookConnected { get { return facebookConnectedEntity != null; } set { var entity = facebookConnectedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isFacebookConnected = true; } else { entity.Destroy(); } } } }

    public UIEntity facebookSwitchSuccessEntity { get { return GetGroup(UIMatcher.FacebookSwitchSuccess).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException while no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FacebookSwitchSuccessComponent facebookSwitchSuccess { get { return facebookSwitchSuccessEntity.facebookSwitchSuccess; } }
    public bool hasFacebookSwitchSuccess { get { return facebookSwitchSuccessEntity != null; } }

    /// <summary>
    /// Bundles nine values into one component on a new entity: three strings, five config objects
    /// and a PlayerViewSettings. None is checked for null here, and since three parameters are
    /// strings, the argument order alone decides which string lands in which slot.
    /// </summary>
    public UIEntity SetFacebookSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        if (hasFacebookSwitchSuccess) {
            throw new Entitas.EntitasException("Could not set FacebookSwitchSuccess!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.FacebookSwitchSuccessComponent!",
                "You should check if the context already has a facebookSwitchSuccessEntity before setting it or use context.ReplaceFacebookSwitchSuccess().");
        }
        var entity = CreateEntity();
        entity.AddFacebookSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        return entity;
    }

    /// <summary>
    /// All nine values are rewritten on replace, so callers pass the full set each time, even for
    /// the parts that did not change.
    /// </summary>
    public void ReplaceFacebookSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var entity = facebookSwitchSuccessEntity;
        if (entity == null) {
            entity = SetFacebookSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        } else {
            entity.ReplaceFacebookSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        }
    }

    /// <summary>
    /// Destroys the holder and everything on it; it throws if none exists.
    /// </summary>
    public void RemoveFacebookSwitchSuccess() {
        facebookSwitchSuccessEntity.Destroy();
    }

    public UIEntity finishMissionInfoEntity { get { return GetGroup(UIMatcher.FinishMissionInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent finishMissionInfo { get { return finishMissionInfoEntity.finishMissionInfo; } }
    public bool hasFinishMissionInfo { get { return finishMissionInfoEntity != null; } }

    /// <summary>
    /// Stores a MissionId with an array of SurvivorMissionInfo. The array is passed on as given,
    /// and this method rejects neither null nor an empty array.
    /// </summary>
    public UIEntity SetFinishMissionInfo(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.Unity.UI.SurvivorMissionInfo[] newSurvivorMissionInfos) {
        if (hasFinishMissionInfo) {
            throw new Entitas.EntitasException("Could not set FinishMissionInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.FinishMissionInfoComponent!",
                "You should check if the context already has a finishMissionInfoEntity before setting it or use context.ReplaceFinishMissionInfo().");
        }
        var entity = CreateEntity();
        entity.AddFinishMissionInfo(newMissionId, newSurvivorMissionInfos);
        return entity;
    }

    /// <summary>
    /// With a holder present, the new mission id and array both replace the stored ones on the same
    /// entity.
    /// </summary>
    public void ReplaceFinishMissionInfo(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.Unity.UI.SurvivorMissionInfo[] newSurvivorMissionInfos) {
        var entity = finishMissionInfoEntity;
        if (entity == null) {
            entity = SetFinishMissionInfo(newMissionId, newSurvivorMissionInfos);
        } else {
            entity.ReplaceFinishMissionInfo(newMissionId, newSurvivorMissionInfos);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no holder is found.
    /// </summary>
    public void RemoveFinishMissionInfo() {
        finishMissionInfoEntity.Destroy();
    }

    public UIEntity gatherResourcesInfoEntity { get { return GetGroup(UIMatcher.GatherResourcesInfo).GetSingleEntity(); } }
    /// <summary>
    /// Reading this without a holder throws.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent gatherResourcesInfo { get { return gatherResourcesInfoEntity.gatherResourcesInfo; } }
    public bool hasGatherResourcesInfo { get { return gatherResourcesInfoEntity != null; } }

    /// <summary>
    /// Stores a BuildingId and a TemplateId on a new single entity; it throws an EntitasException
    /// if a holder exists.
    /// </summary>
    public UIEntity SetGatherResourcesInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        if (hasGatherResourcesInfo) {
            throw new Entitas.EntitasException("Could not set GatherResourcesInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.GatherResourcesInfoComponent!",
                "You should check if the context already has a gatherResourcesInfoEntity before setting it or use context.ReplaceGatherResourcesInfo().");
        }
        var entity = CreateEntity();
        entity.AddGatherResourcesInfo(newBuildingId, newTemplateId);
        return entity;
    }

    /// <summary>
    /// Creates the holder on the first call and overwrites both ids afterwards.
    /// </summary>
    public void ReplaceGatherResourcesInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var entity = gatherResourcesInfoEntity;
        if (entity == null) {
            entity = SetGatherResourcesInfo(newBuildingId, newTemplateId);
        } else {
            entity.ReplaceGatherResourcesInfo(newBuildingId, newTemplateId);
        }
    }

    /// <summary>
    /// Destroys the holder; hasGatherResourcesInfo is false afterwards.
    /// </summary>
    public void RemoveGatherResourcesInfo() {
        gatherResourcesInfoEntity.Destroy();
    }

    public UIEntity gearDetailsUIEntity { get { return GetGroup(UIMatcher.GearDetailsUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting false destroys the tagged entity; a repeated false finds null and does nothing.
    /// </summary>
    public bool isGearDetailsUI { get { return gearDetailsUIEntity != null; } set { var entity = gearDetailsUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isGearDetailsUI = true; } else { entity.Destroy(); } } } }

    public UIEntity gearDetailsUpgradeSelectedEntity { get { return GetGroup(UIMatcher.GearDetailsUpgradeSelected).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException while nothing is selected.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.GearDetailsUpgradeSelectedComponent gearDetailsUpgradeSelected { get { return gearDetailsUpgradeSelectedEntity.gearDetailsUpgradeSelected; } }
    public bool hasGearDetailsUpgradeSelected { get { return gearDetailsUpgradeSelectedEntity != null; } }

    /// <summary>
    /// Stores one TemplateId on a new entity; it throws when a selection is already stored, so
    /// changing the selection needs Replace.
    /// </summary>
    public UIEntity SetGearDetailsUpgradeSelected(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        if (hasGearDetailsUpgradeSelected) {
            throw new Entitas.EntitasException("Could not set GearDetailsUpgradeSelected!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.GearDetailsUpgradeSelectedComponent!",
                "You should check if the context already has a gearDetailsUpgradeSelectedEntity before setting it or use context.ReplaceGearDetailsUpgradeSelected().");
        }
        var entity = CreateEntity();
        entity.AddGearDetailsUpgradeSelected(newTemplateId);
        return entity;
    }

    /// <summary>
    /// Selecting template A and then template B through this method ends with one entity holding B.
    /// </summary>
    public void ReplaceGearDetailsUpgradeSelected(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var entity = gearDetailsUpgradeSelectedEntity;
        if (entity == null) {
            entity = SetGearDetailsUpgradeSelected(newTemplateId);
        } else {
            entity.ReplaceGearDetailsUpgradeSelected(newTemplateId);
        }
    }

    /// <summary>
    /// Throws when nothing is selected.
    /// </summary>
    public void RemoveGearDetailsUpgradeSelected() {
        gearDetailsUpgradeSelectedEntity.Destroy();
    }

    public UIEntity goldShopMenuUIEntity { get { return GetGroup(UIMatcher.GoldShopMenuUI).GetSingleEntity(); } }
    /// <summary>
    /// A read re-runs the group lookup; it throws if more than one entity carries the tag.
    /// </summary>
    public bool isGoldShopMenuUI { get { return goldShopMenuUIEntity != null; } set { var entity = goldShopMenuUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isGoldShopMenuUI = true; } else { entity.Destroy(); } } } }

    public UIEntity incomeForBuildingInfoEntity { get { return GetGroup(UIMatcher.IncomeForBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.IncomeForBuildingInfoComponent incomeForBuildingInfo { get { return incomeForBuildingInfoEntity.incomeForBuildingInfo; } }
    public bool hasIncomeForBuildingInfo { get { return incomeForBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores one Income value as given, with no check on it here.
    /// </summary>
    public UIEntity SetIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        if (hasIncomeForBuildingInfo) {
            throw new Entitas.EntitasException("Could not set IncomeForBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.IncomeForBuildingInfoComponent!",
                "You should check if the context already has a incomeForBuildingInfoEntity before setting it or use context.ReplaceIncomeForBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddIncomeForBuildingInfo(newValue);
        return entity;
    }

    /// <summary>
    /// With no holder this goes through Set; otherwise it replaces the income on the existing
    /// entity.
    /// </summary>
    public void ReplaceIncomeForBuildingInfo(TalmeRa.SurvivalCity.SVShared.Income newValue) {
        var entity = incomeForBuildingInfoEntity;
        if (entity == null) {
            entity = SetIncomeForBuildingInfo(newValue);
        } else {
            entity.ReplaceIncomeForBuildingInfo(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveIncomeForBuildingInfo() {
        incomeForBuildingInfoEntity.Destroy();
    }

    public UIEntity initialDayHasBeenSetEntity { get { return GetGroup(UIMatcher.InitialDayHasBeenSet).GetSingleEntity(); } }
    /// <summary>
    /// Once set true, the flag stays on until something sets it false, which destroys the tagged
    /// entity.
    /// </summary>
    public bool isInitialDayHasBeenSet { get { return initialDayHasBeenSetEntity != null; } set { var entity = initialDayHasBeenSetEntity; if (value != (entity != null)) { if (value) { CreateEntity().isInitialDayHasBeenSet = true; } else { entity.Destroy(); } } } }

    public UIEntity inSurvivorMovementModeEntity { get { return GetGroup(UIMatcher.InSurvivorMovementMode).GetSingleEntity(); } }
    /// <summary>
    /// Turning the flag on twice still leaves one tagged entity, because the second assignment
    /// matches the current state.
    /// </summary>
    public bool isInSurvivorMovementMode { get { return inSurvivorMovementModeEntity != null; } set { var entity = inSurvivorMovementModeEntity; if (value != (entity != null)) { if (value) { CreateEntity().isInSurvivorMovementMode = true; } else { entity.Destroy(); } } } }

    public UIEntity killGoalInfoEntity { get { return GetGroup(UIMatcher.KillGoalInfo).GetSingleEntity(); } }
    /// <summary>
    /// Switching off destroys the entity returned by the lookup.
    /// </summary>
    public bool isKillGoalInfo { get { return killGoalInfoEntity != null; } set { var entity = killGoalInfoEntity; if (value != (entity != null)) { if (value) { CreateEntity().isKillGoalInfo = true; } else { entity.Destroy(); } } } }

    public UIEntity killGoalWindowEntity { get { return GetGroup(UIMatcher.KillGoalWindow).GetSingleEntity(); } }
    /// <summary>
    /// The flag is read through a fresh lookup each time; no value is remembered in this class.
    /// </summary>
    public bool isKillGoalWindow { get { return killGoalWindowEntity != null; } set { var entity = killGoalWindowEntity; if (value != (entity != null)) { if (value) { CreateEntity().isKillGoalWindow = true; } else { entity.Destroy(); } } } }

    public UIEntity loadingBundlesEntity { get { return GetGroup(UIMatcher.LoadingBundles).GetSingleEntity(); } }
    /// <summary>
    /// Setting true creates an entity only when none is tagged; setting false destroys the one that
    /// is.
    /// </summary>
    public bool isLoadingBundles { get { return loadingBundlesEntity != null; } set { var entity = loadingBundlesEntity; if (value != (entity != null)) { if (value) { CreateEntity().isLoadingBundles = true; } else { entity.Destroy(); } } } }

    public UIEntity loadingProcessCompletedEntity { get { return GetGroup(UIMatcher.LoadingProcessCompleted).GetSingleEntity(); } }
    /// <summary>
    /// Assigning the current value does nothing; a change creates or destroys one entity.
    /// </summary>
    public bool isLoadingProcessCompleted { get { return loadingProcessCompletedEntity != null; } set { var entity = loadingProcessCompletedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isLoadingProcessCompleted = true; } else { entity.Destroy(); } } } }

    public UIEntity loadingProcessEntity { get { return GetGroup(UIMatcher.LoadingProcess).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent loadingProcess { get { return loadingProcessEntity.loadingProcess; } }
    public bool hasLoadingProcess { get { return loadingProcessEntity != null; } }

    /// <summary>
    /// Stores one int as CoreTickBuffer: SetLoadingProcess(3) keeps 3 exactly, with no range check
    /// in this method.
    /// </summary>
    public UIEntity SetLoadingProcess(int newCoreTickBuffer) {
        if (hasLoadingProcess) {
            throw new Entitas.EntitasException("Could not set LoadingProcess!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.LoadingProcessComponent!",
                "You should check if the context already has a loadingProcessEntity before setting it or use context.ReplaceLoadingProcess().");
        }
        var entity = CreateEntity();
        entity.AddLoadingProcess(newCoreTickBuffer);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites, so repeated calls keep one entity with the latest buffer value.
    /// </summary>
    public void ReplaceLoadingProcess(int newCoreTickBuffer) {
        var entity = loadingProcessEntity;
        if (entity == null) {
            entity = SetLoadingProcess(newCoreTickBuffer);
        } else {
            entity.ReplaceLoadingProcess(newCoreTickBuffer);
        }
    }

    /// <summary>
    /// Destroys the holder entity; it throws if none exists.
    /// </summary>
    public void RemoveLoadingProcess() {
        loadingProcessEntity.Destroy();
    }

    public UIEntity loadingProcessProgressEntity { get { return GetGroup(UIMatcher.LoadingProcessProgress).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent loadingProcessProgress { get { return loadingProcessProgressEntity.loadingProcessProgress; } }
    public bool hasLoadingProcessProgress { get { return loadingProcessProgressEntity != null; } }

    /// <summary>
    /// Stores the float as given. Nothing here clamps it, so 1.5f or a negative value is kept
    /// unchanged.
    /// </summary>
    public UIEntity SetLoadingProcessProgress(float newProgress) {
        if (hasLoadingProcessProgress) {
            throw new Entitas.EntitasException("Could not set LoadingProcessProgress!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.LoadingProcessProgressComponent!",
                "You should check if the context already has a loadingProcessProgressEntity before setting it or use context.ReplaceLoadingProcessProgress().");
        }
        var entity = CreateEntity();
        entity.AddLoadingProcessProgress(newProgress);
        return entity;
    }

    /// <summary>
    /// Updates such as 0.25f and then 0.5f reuse one entity, with each call overwriting the
    /// previous float.
    /// </summary>
    public void ReplaceLoadingProcessProgress(float newProgress) {
        var entity = loadingProcessProgressEntity;
        if (entity == null) {
            entity = SetLoadingProcessProgress(newProgress);
        } else {
            entity.ReplaceLoadingProcessProgress(newProgress);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no progress has been stored.
    /// </summary>
    public void RemoveLoadingProcessProgress() {
        loadingProcessProgressEntity.Destroy();
    }

    public UIEntity loadingProgressBarTotalProgressEntity { get { return GetGroup(UIMatcher.LoadingProgressBarTotalProgress).GetSingleEntity(); } }
    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent loadingProgressBarTotalProgress { get { return loadingProgressBarTotalProgressEntity.loadingProgressBarTotalProgress; } }
    public bool hasLoadingProgressBarTotalProgress { get { return loadingProgressBarTotalProgressEntity != null; } }

    /// <summary>
    /// Stores a float under its own matcher, separate from LoadingProcessProgress, so the two
    /// progress values are held on different entities and neither overwrites the other.
    /// </summary>
    public UIEntity SetLoadingProgressBarTotalProgress(float newProgress) {
        if (hasLoadingProgressBarTotalProgress) {
            throw new Entitas.EntitasException("Could not set LoadingProgressBarTotalProgress!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.LoadingProgressBarTotalProgressComponent!",
                "You should check if the context already has a loadingProgressBarTotalProgressEntity before setting it or use context.ReplaceLoadingProgressBarTotalProgress().");
        }
        var entity = CreateEntity();
        entity.AddLoadingProgressBarTotalProgress(newProgress);
        return entity;
    }

    /// <summary>
    /// Each call overwrites the stored float on the single holder, or creates it on the first call.
    /// </summary>
    public void ReplaceLoadingProgressBarTotalProgress(float newProgress) {
        var entity = loadingProgressBarTotalProgressEntity;
        if (entity == null) {
            entity = SetLoadingProgressBarTotalProgress(newProgress);
        } else {
            entity.ReplaceLoadingProgressBarTotalProgress(newProgress);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if there is none.
    /// </summary>
    public void RemoveLoadingProgressBarTotalProgress() {
        loadingProgressBarTotalProgressEntity.Destroy();
    }

    public UIEntity localNotificationIndexEntity { get { return GetGroup(UIMatcher.LocalNotificationIndex).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly; check hasLocalNotificationIndex first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.LocalNotificationIndexComponent localNotificationIndex { get { return localNotificationIndexEntity.localNotificationIndex; } }
    public bool hasLocalNotificationIndex { get { return localNotificationIndexEntity != null; } }

    /// <summary>
    /// Stores one int index on a new entity; it throws if an index is already stored.
    /// </summary>
    public UIEntity SetLocalNotificationIndex(int newValue) {
        if (hasLocalNotificationIndex) {
            throw new Entitas.EntitasException("Could not set LocalNotificationIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.LocalNotificationIndexComponent!",
                "You should check if the context already has a localNotificationIndexEntity before setting it or use context.ReplaceLocalNotificationIndex().");
        }
        var entity = CreateEntity();
        entity.AddLocalNotificationIndex(newValue);
        return entity;
    }

    /// <summary>
    /// This class does no arithmetic on the index: moving from 4 to 5 means the caller passes 5
    /// here.
    /// </summary>
    public void ReplaceLocalNotificationIndex(int newValue) {
        var entity = localNotificationIndexEntity;
        if (entity == null) {
            entity = SetLocalNotificationIndex(newValue);
        } else {
            entity.ReplaceLocalNotificationIndex(newValue);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no index is stored.
    /// </summary>
    public void RemoveLocalNotificationIndex() {
        localNotificationIndexEntity.Destroy();
    }

    public UIEntity lockedSurvivorRewardUIEntity { get { return GetGroup(UIMatcher.LockedSurvivorRewardUI).GetSingleEntity(); } }
    /// <summary>
    /// The flag is off whenever the lookup finds no tagged entity.
    /// </summary>
    public bool isLockedSurvivorRewardUI { get { return lockedSurvivorRewardUIEntity != null; } set { var entity = lockedSurvivorRewardUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isLockedSurvivorRewardUI = true; } else { entity.Destroy(); } } } }

    public UIEntity missionCompletedUIEntity { get { return GetGroup(UIMatcher.MissionCompletedUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting false destroys the whole tagged entity, not just the tag.
    /// </summary>
    public bool isMissionCompletedUI { get { return missionCompletedUIEntity != null; } set { var entity = missionCompletedUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isMissionCompletedUI = true; } else { entity.Destroy(); } } } }

    public UIEntity musicMutedEntity { get { return GetGroup(UIMatcher.MusicMuted).GetSingleEntity(); } }
    /// <summary>
    /// Setting true while on, or false while off, leaves the context unchanged.
    /// </summary>
    public bool isMusicMuted { get { return musicMutedEntity != null; } set { var entity = musicMutedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isMusicMuted = true; } else { entity.Destroy(); } } } }

    public UIEntity newSurvivorRewardUIEntity { get { return GetGroup(UIMatcher.NewSurvivorRewardUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching on creates a new entity through CreateEntity rather than reusing one that holds
    /// other components.
    /// </summary>
    public bool isNewSurvivorRewardUI { get { return newSurvivorRewardUIEntity != null; } set { var entity = newSurvivorRewardUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isNewSurvivorRewardUI = true; } else { entity.Destroy(); } } } }

    public UIEntity nightPreparationInfoEntity { get { return GetGroup(UIMatcher.NightPreparationInfo).GetSingleEntity(); } }
    /// <summary>
    /// The getter is a group lookup, so it throws if two entities carry this tag.
    /// </summary>
    public bool isNightPreparationInfo { get { return nightPreparationInfoEntity != null; } set { var entity = nightPreparationInfoEntity; if (value != (entity != null)) { if (value) { CreateEntity().isNightPreparationInfo = true; } else { entity.Destroy(); } } } }

    public UIEntity nightPreparationUIEntity { get { return GetGroup(UIMatcher.NightPreparationUI).GetSingleEntity(); } }
    /// <summary>
    /// Turning this on or off creates or destroys exactly one entity per change.
    /// </summary>
    public bool isNightPreparationUI { get { return nightPreparationUIEntity != null; } set { var entity = nightPreparationUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isNightPreparationUI = true; } else { entity.Destroy(); } } } }

    public UIEntity nightStatisticsEntity { get { return GetGroup(UIMatcher.NightStatistics).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no statistics are stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.NightStatisticsComponent nightStatistics { get { return nightStatisticsEntity.nightStatistics; } }
    public bool hasNightStatistics { get { return nightStatisticsEntity != null; } }

    /// <summary>
    /// Holds four values in a fixed order: an int kill count, two floats for experience, then an
    /// int level. SetNightStatistics(12, 40.5f, 200f, 7) stores them in that order.
    /// </summary>
    public UIEntity SetNightStatistics(int newKilledUnitsDuringNight, float newGainedExperienceDuringNight, float newPlayerExperienceAtNightStart, int newPlayerLevelAtNightStart) {
        if (hasNightStatistics) {
            throw new Entitas.EntitasException("Could not set NightStatistics!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.NightStatisticsComponent!",
                "You should check if the context already has a nightStatisticsEntity before setting it or use context.ReplaceNightStatistics().");
        }
        var entity = CreateEntity();
        entity.AddNightStatistics(newKilledUnitsDuringNight, newGainedExperienceDuringNight, newPlayerExperienceAtNightStart, newPlayerLevelAtNightStart);
        return entity;
    }

    /// <summary>
    /// All four values are rewritten together on the existing holder, or a new holder is created
    /// through Set.
    /// </summary>
    public void ReplaceNightStatistics(int newKilledUnitsDuringNight, float newGainedExperienceDuringNight, float newPlayerExperienceAtNightStart, int newPlayerLevelAtNightStart) {
        var entity = nightStatisticsEntity;
        if (entity == null) {
            entity = SetNightStatistics(newKilledUnitsDuringNight, newGainedExperienceDuringNight, newPlayerExperienceAtNightStart, newPlayerLevelAtNightStart);
        } else {
            entity.ReplaceNightStatistics(newKilledUnitsDuringNight, newGainedExperienceDuringNight, newPlayerExperienceAtNightStart, newPlayerLevelAtNightStart);
        }
    }

    /// <summary>
    /// Destroys the holder; the statistics getter throws afterwards.
    /// </summary>
    public void RemoveNightStatistics() {
        nightStatisticsEntity.Destroy();
    }

    public UIEntity oldestPendingPlayerMilestoneRewardEntity { get { return GetGroup(UIMatcher.OldestPendingPlayerMilestoneReward).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.OldestPendingPlayerMilestoneRewardComponent oldestPendingPlayerMilestoneReward { get { return oldestPendingPlayerMilestoneRewardEntity.oldestPendingPlayerMilestoneReward; } }
    public bool hasOldestPendingPlayerMilestoneReward { get { return oldestPendingPlayerMilestoneRewardEntity != null; } }

    /// <summary>
    /// Stores one CoreEntityId on a new entity; it throws if a holder already exists.
    /// </summary>
    public UIEntity SetOldestPendingPlayerMilestoneReward(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        if (hasOldestPendingPlayerMilestoneReward) {
            throw new Entitas.EntitasException("Could not set OldestPendingPlayerMilestoneReward!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.OldestPendingPlayerMilestoneRewardComponent!",
                "You should check if the context already has a oldestPendingPlayerMilestoneRewardEntity before setting it or use context.ReplaceOldestPendingPlayerMilestoneReward().");
        }
        var entity = CreateEntity();
        entity.AddOldestPendingPlayerMilestoneReward(newCoreEntityId);
        return entity;
    }

    /// <summary>
    /// When a different reward becomes the oldest pending one, this overwrites the stored id on the
    /// same entity.
    /// </summary>
    public void ReplaceOldestPendingPlayerMilestoneReward(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var entity = oldestPendingPlayerMilestoneRewardEntity;
        if (entity == null) {
            entity = SetOldestPendingPlayerMilestoneReward(newCoreEntityId);
        } else {
            entity.ReplaceOldestPendingPlayerMilestoneReward(newCoreEntityId);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveOldestPendingPlayerMilestoneReward() {
        oldestPendingPlayerMilestoneRewardEntity.Destroy();
    }

    public UIEntity openWorldMapWhenGetMapInfoResponseIsReceivedEntity { get { return GetGroup(UIMatcher.OpenWorldMapWhenGetMapInfoResponseIsReceived).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException while no map id is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.OpenWorldMapWhenGetMapInfoResponseIsReceivedComponent openWorldMapWhenGetMapInfoResponseIsReceived { get { return openWorldMapWhenGetMapInfoResponseIsReceivedEntity.openWorldMapWhenGetMapInfoResponseIsReceived; } }
    public bool hasOpenWorldMapWhenGetMapInfoResponseIsReceived { get { return openWorldMapWhenGetMapInfoResponseIsReceivedEntity != null; } }

    /// <summary>
    /// Stores one MapId on a new singleton entity; it throws an EntitasException if one is already
    /// stored.
    /// </summary>
    public UIEntity SetOpenWorldMapWhenGetMapInfoResponseIsReceived(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        if (hasOpenWorldMapWhenGetMapInfoResponseIsReceived) {
            throw new Entitas.EntitasException("Could not set OpenWorldMapWhenGetMapInfoResponseIsReceived!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.OpenWorldMapWhenGetMapInfoResponseIsReceivedComponent!",
                "You should check if the context already has a openWorldMapWhenGetMapInfoResponseIsReceivedEntity before setting it or use context.ReplaceOpenWorldMapWhenGetMapInfoResponseIsReceived().");
        }
        var entity = CreateEntity();
        entity.AddOpenWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites, so requesting map A and then map B leaves one entity holding B.
    /// </summary>
    public void ReplaceOpenWorldMapWhenGetMapInfoResponseIsReceived(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var entity = openWorldMapWhenGetMapInfoResponseIsReceivedEntity;
        if (entity == null) {
            entity = SetOpenWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        } else {
            entity.ReplaceOpenWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if the lookup finds none.
    /// </summary>
    public void RemoveOpenWorldMapWhenGetMapInfoResponseIsReceived() {
        openWorldMapWhenGetMapInfoResponseIsReceivedEntity.Destroy();
    }

    public UIEntity purchaseBuildingInfoEntity { get { return GetGroup(UIMatcher.PurchaseBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.PurchaseBuildingInfoComponent purchaseBuildingInfo { get { return purchaseBuildingInfoEntity.purchaseBuildingInfo; } }
    public bool hasPurchaseBuildingInfo { get { return purchaseBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores a building CoreEntityId, a TemplateId and a bool for instant building;
    /// SetPurchaseBuildingInfo(id, tpl, true) keeps all three as given.
    /// </summary>
    public UIEntity SetPurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        if (hasPurchaseBuildingInfo) {
            throw new Entitas.EntitasException("Could not set PurchaseBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.PurchaseBuildingInfoComponent!",
                "You should check if the context already has a purchaseBuildingInfoEntity before setting it or use context.ReplacePurchaseBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddPurchaseBuildingInfo(newBuildingEntityId, newTemplateId, newIsInstantBuilding);
        return entity;
    }

    /// <summary>
    /// All three values are rewritten together, so the bool must be passed again even if it is
    /// unchanged.
    /// </summary>
    public void ReplacePurchaseBuildingInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var entity = purchaseBuildingInfoEntity;
        if (entity == null) {
            entity = SetPurchaseBuildingInfo(newBuildingEntityId, newTemplateId, newIsInstantBuilding);
        } else {
            entity.ReplacePurchaseBuildingInfo(newBuildingEntityId, newTemplateId, newIsInstantBuilding);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when nothing holds the component.
    /// </summary>
    public void RemovePurchaseBuildingInfo() {
        purchaseBuildingInfoEntity.Destroy();
    }

    public UIEntity reloadAppEntity { get { return GetGroup(UIMatcher.ReloadApp).GetSingleEntity(); } }
    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent reloadApp { get { return reloadAppEntity.reloadApp; } }
    public bool hasReloadApp { get { return reloadAppEntity != null; } }

    /// <summary>
    /// Stores two bools, startTutorial first and reAuthenticate second; swapping the arguments
    /// would swap their meaning in the component.
    /// </summary>
    public UIEntity SetReloadApp(bool newStartTutorial, bool newReAuthenticate) {
        if (hasReloadApp) {
            throw new Entitas.EntitasException("Could not set ReloadApp!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.ReloadAppComponent!",
                "You should check if the context already has a reloadAppEntity before setting it or use context.ReplaceReloadApp().");
        }
        var entity = CreateEntity();
        entity.AddReloadApp(newStartTutorial, newReAuthenticate);
        return entity;
    }

    /// <summary>
    /// A holder already present is updated in place, so calling this twice does not raise the
    /// duplicate error that Set would.
    /// </summary>
    public void ReplaceReloadApp(bool newStartTutorial, bool newReAuthenticate) {
        var entity = reloadAppEntity;
        if (entity == null) {
            entity = SetReloadApp(newStartTutorial, newReAuthenticate);
        } else {
            entity.ReplaceReloadApp(newStartTutorial, newReAuthenticate);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveReloadApp() {
        reloadAppEntity.Destroy();
    }

    public UIEntity removeSurvivorFromVillageActionEntity { get { return GetGroup(UIMatcher.RemoveSurvivorFromVillageAction).GetSingleEntity(); } }
    /// <summary>
    /// Presence of a tagged entity is the flag; assigning the current value is a no-op.
    /// </summary>
    public bool isRemoveSurvivorFromVillageAction { get { return removeSurvivorFromVillageActionEntity != null; } set { var entity = removeSurvivorFromVillageActionEntity; if (value != (entity != null)) { if (value) { CreateEntity().isRemoveSurvivorFromVillageAction = true; } else { entity.Destroy(); } } } }

    public UIEntity removeSurvivorFromVillageUIEntity { get { return GetGroup(UIMatcher.RemoveSurvivorFromVillageUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching off destroys the tagged entity returned by the lookup.
    /// </summary>
    public bool isRemoveSurvivorFromVillageUI { get { return removeSurvivorFromVillageUIEntity != null; } set { var entity = removeSurvivorFromVillageUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isRemoveSurvivorFromVillageUI = true; } else { entity.Destroy(); } } } }

    public UIEntity repairBuildingInfoEntity { get { return GetGroup(UIMatcher.RepairBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent repairBuildingInfo { get { return repairBuildingInfoEntity.repairBuildingInfo; } }
    public bool hasRepairBuildingInfo { get { return repairBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores a BuildingId, a template id for the building and an instant-building bool on a new
    /// entity; it throws if one is already stored.
    /// </summary>
    public UIEntity SetRepairBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, bool newIsInstantBuilding) {
        if (hasRepairBuildingInfo) {
            throw new Entitas.EntitasException("Could not set RepairBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.RepairBuildingInfoComponent!",
                "You should check if the context already has a repairBuildingInfoEntity before setting it or use context.ReplaceRepairBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddRepairBuildingInfo(newBuildingId, newBuildingTemplateId, newIsInstantBuilding);
        return entity;
    }

    /// <summary>
    /// Updates all three values on the existing holder, or creates it through Set when none exists.
    /// </summary>
    public void ReplaceRepairBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newBuildingTemplateId, bool newIsInstantBuilding) {
        var entity = repairBuildingInfoEntity;
        if (entity == null) {
            entity = SetRepairBuildingInfo(newBuildingId, newBuildingTemplateId, newIsInstantBuilding);
        } else {
            entity.ReplaceRepairBuildingInfo(newBuildingId, newBuildingTemplateId, newIsInstantBuilding);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveRepairBuildingInfo() {
        repairBuildingInfoEntity.Destroy();
    }

    public UIEntity repairVillageUIEntity { get { return GetGroup(UIMatcher.RepairVillageUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting true twice keeps one tagged entity.
    /// </summary>
    public bool isRepairVillageUI { get { return repairVillageUIEntity != null; } set { var entity = repairVillageUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isRepairVillageUI = true; } else { entity.Destroy(); } } } }

    public UIEntity resetUIInfoEntity { get { return GetGroup(UIMatcher.ResetUIInfo).GetSingleEntity(); } }
    /// <summary>
    /// Turning the flag off destroys the found entity and any component it carries.
    /// </summary>
    public bool isResetUIInfo { get { return resetUIInfoEntity != null; } set { var entity = resetUIInfoEntity; if (value != (entity != null)) { if (value) { CreateEntity().isResetUIInfo = true; } else { entity.Destroy(); } } } }

    public UIEntity rushBuildingInfoEntity { get { return GetGroup(UIMatcher.RushBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException while no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.RushBuildingInfoComponent rushBuildingInfo { get { return rushBuildingInfoEntity.rushBuildingInfo; } }
    public bool hasRushBuildingInfo { get { return rushBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores a BuildingId and a TemplateId; the duplicate check runs first, so on failure no
    /// entity is created.
    /// </summary>
    public UIEntity SetRushBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        if (hasRushBuildingInfo) {
            throw new Entitas.EntitasException("Could not set RushBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.RushBuildingInfoComponent!",
                "You should check if the context already has a rushBuildingInfoEntity before setting it or use context.ReplaceRushBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddRushBuildingInfo(newBuildingId, newTemplateId);
        return entity;
    }

    /// <summary>
    /// The first call creates the holder and later calls overwrite both ids.
    /// </summary>
    public void ReplaceRushBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var entity = rushBuildingInfoEntity;
        if (entity == null) {
            entity = SetRushBuildingInfo(newBuildingId, newTemplateId);
        } else {
            entity.ReplaceRushBuildingInfo(newBuildingId, newTemplateId);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveRushBuildingInfo() {
        rushBuildingInfoEntity.Destroy();
    }

    public UIEntity rushBuildingUIEntity { get { return GetGroup(UIMatcher.RushBuildingUI).GetSingleEntity(); } }
    /// <summary>
    /// A change creates or destroys one entity; a repeated value does nothing.
    /// </summary>
    public bool isRushBuildingUI { get { return rushBuildingUIEntity != null; } set { var entity = rushBuildingUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isRushBuildingUI = true; } else { entity.Destroy(); } } } }

    public UIEntity selectedLeaderboardEntity { get { return GetGroup(UIMatcher.SelectedLeaderboard).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SelectedLeaderboardComponent selectedLeaderboard { get { return selectedLeaderboardEntity.selectedLeaderboard; } }
    public bool hasSelectedLeaderboard { get { return selectedLeaderboardEntity != null; } }

    /// <summary>
    /// Stores one MetaEntityId for the selected leaderboard; it throws if one is already stored.
    /// </summary>
    public UIEntity SetSelectedLeaderboard(TalmeRa.SurvivalCity.SVShared.MetaEntityId newLeaderboardEntityId) {
        if (hasSelectedLeaderboard) {
            throw new Entitas.EntitasException("Could not set SelectedLeaderboard!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SelectedLeaderboardComponent!",
                "You should check if the context already has a selectedLeaderboardEntity before setting it or use context.ReplaceSelectedLeaderboard().");
        }
        var entity = CreateEntity();
        entity.AddSelectedLeaderboard(newLeaderboardEntityId);
        return entity;
    }

    /// <summary>
    /// Switching between leaderboards through this method keeps one entity holding the latest id.
    /// </summary>
    public void ReplaceSelectedLeaderboard(TalmeRa.SurvivalCity.SVShared.MetaEntityId newLeaderboardEntityId) {
        var entity = selectedLeaderboardEntity;
        if (entity == null) {
            entity = SetSelectedLeaderboard(newLeaderboardEntityId);
        } else {
            entity.ReplaceSelectedLeaderboard(newLeaderboardEntityId);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when nothing is selected.
    /// </summary>
    public void RemoveSelectedLeaderboard() {
        selectedLeaderboardEntity.Destroy();
    }

    public UIEntity shopLootCasesUIEntity { get { return GetGroup(UIMatcher.ShopLootCasesUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting true creates a tagged entity only if the lookup finds none.
    /// </summary>
    public bool isShopLootCasesUI { get { return shopLootCasesUIEntity != null; } set { var entity = shopLootCasesUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShopLootCasesUI = true; } else { entity.Destroy(); } } } }

    public UIEntity shopMenuDefensesUIEntity { get { return GetGroup(UIMatcher.ShopMenuDefensesUI).GetSingleEntity(); } }
    /// <summary>
    /// The getter re-runs the group lookup on every read.
    /// </summary>
    public bool isShopMenuDefensesUI { get { return shopMenuDefensesUIEntity != null; } set { var entity = shopMenuDefensesUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShopMenuDefensesUI = true; } else { entity.Destroy(); } } } }

    public UIEntity shopMenuGoldUIEntity { get { return GetGroup(UIMatcher.ShopMenuGoldUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching off destroys the whole tagged entity.
    /// </summary>
    public bool isShopMenuGoldUI { get { return shopMenuGoldUIEntity != null; } set { var entity = shopMenuGoldUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShopMenuGoldUI = true; } else { entity.Destroy(); } } } }

    public UIEntity shopMenuMercenariesUIEntity { get { return GetGroup(UIMatcher.ShopMenuMercenariesUI).GetSingleEntity(); } }
    /// <summary>
    /// A repeated assignment of the current value is ignored.
    /// </summary>
    public bool isShopMenuMercenariesUI { get { return shopMenuMercenariesUIEntity != null; } set { var entity = shopMenuMercenariesUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShopMenuMercenariesUI = true; } else { entity.Destroy(); } } } }

    public UIEntity shopMenuWindowEntity { get { return GetGroup(UIMatcher.ShopMenuWindow).GetSingleEntity(); } }
    /// <summary>
    /// Turning it on creates a fresh entity through CreateEntity; turning it off destroys the found
    /// one.
    /// </summary>
    public bool isShopMenuWindow { get { return shopMenuWindowEntity != null; } set { var entity = shopMenuWindowEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShopMenuWindow = true; } else { entity.Destroy(); } } } }

    public UIEntity showFpsEntity { get { return GetGroup(UIMatcher.ShowFps).GetSingleEntity(); } }
    /// <summary>
    /// The flag reads true exactly while a tagged entity exists; the lookup throws if two do.
    /// </summary>
    public bool isShowFps { get { return showFpsEntity != null; } set { var entity = showFpsEntity; if (value != (entity != null)) { if (value) { CreateEntity().isShowFps = true; } else { entity.Destroy(); } } } }

    public UIEntity skipTimeActionEntity { get { return GetGroup(UIMatcher.SkipTimeAction).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no target is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent skipTimeAction { get { return skipTimeActionEntity.skipTimeAction; } }
    public bool hasSkipTimeAction { get { return skipTimeActionEntity != null; } }

    /// <summary>
    /// Stores one target GameTime on a new entity; it throws if a holder already exists.
    /// </summary>
    public UIEntity SetSkipTimeAction(TalmeRa.SurvivalCity.GameTime newTargetGameTime) {
        if (hasSkipTimeAction) {
            throw new Entitas.EntitasException("Could not set SkipTimeAction!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SkipTimeActionComponent!",
                "You should check if the context already has a skipTimeActionEntity before setting it or use context.ReplaceSkipTimeAction().");
        }
        var entity = CreateEntity();
        entity.AddSkipTimeAction(newTargetGameTime);
        return entity;
    }

    /// <summary>
    /// With no holder this goes through Set; otherwise it overwrites the stored target time.
    /// </summary>
    public void ReplaceSkipTimeAction(TalmeRa.SurvivalCity.GameTime newTargetGameTime) {
        var entity = skipTimeActionEntity;
        if (entity == null) {
            entity = SetSkipTimeAction(newTargetGameTime);
        } else {
            entity.ReplaceSkipTimeAction(newTargetGameTime);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveSkipTimeAction() {
        skipTimeActionEntity.Destroy();
    }

    public UIEntity socialConnectAskedEntity { get { return GetGroup(UIMatcher.SocialConnectAsked).GetSingleEntity(); } }
    /// <summary>
    /// Setting false when already false finds null and does nothing.
    /// </summary>
    public bool isSocialConnectAsked { get { return socialConnectAskedEntity != null; } set { var entity = socialConnectAskedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSocialConnectAsked = true; } else { entity.Destroy(); } } } }

    public UIEntity socialConnectAttemptsEntity { get { return GetGroup(UIMatcher.SocialConnectAttempts).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent socialConnectAttempts { get { return socialConnectAttemptsEntity.socialConnectAttempts; } }
    public bool hasSocialConnectAttempts { get { return socialConnectAttemptsEntity != null; } }

    /// <summary>
    /// Stores one int count as given; there is no range check here.
    /// </summary>
    public UIEntity SetSocialConnectAttempts(int newValue) {
        if (hasSocialConnectAttempts) {
            throw new Entitas.EntitasException("Could not set SocialConnectAttempts!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SocialConnectAttemptsComponent!",
                "You should check if the context already has a socialConnectAttemptsEntity before setting it or use context.ReplaceSocialConnectAttempts().");
        }
        var entity = CreateEntity();
        entity.AddSocialConnectAttempts(newValue);
        return entity;
    }

    /// <summary>
    /// Counting up from 2 to 3 means the caller passes 3; this class adds nothing to the stored
    /// value.
    /// </summary>
    public void ReplaceSocialConnectAttempts(int newValue) {
        var entity = socialConnectAttemptsEntity;
        if (entity == null) {
            entity = SetSocialConnectAttempts(newValue);
        } else {
            entity.ReplaceSocialConnectAttempts(newValue);
        }
    }

    /// <summary>
    /// Throws when no count is stored.
    /// </summary>
    public void RemoveSocialConnectAttempts() {
        socialConnectAttemptsEntity.Destroy();
    }

    public UIEntity socialConnectConnectedEntity { get { return GetGroup(UIMatcher.SocialConnectConnected).GetSingleEntity(); } }
    /// <summary>
    /// Setting true twice leaves one tagged entity; setting false destroys it.
    /// </summary>
    public bool isSocialConnectConnected { get { return socialConnectConnectedEntity != null; } set { var entity = socialConnectConnectedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSocialConnectConnected = true; } else { entity.Destroy(); } } } }

    public UIEntity socialConnectSwitchAccountsUIEntity { get { return GetGroup(UIMatcher.SocialConnectSwitchAccountsUI).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent socialConnectSwitchAccountsUI { get { return socialConnectSwitchAccountsUIEntity.socialConnectSwitchAccountsUI; } }
    public bool hasSocialConnectSwitchAccountsUI { get { return socialConnectSwitchAccountsUIEntity != null; } }

    /// <summary>
    /// Stores a display name, a level, a SocialSystemIds value and a SocialSwitchAction. It has the
    /// same parameter list as SetSwitchAccountUIInfo, but uses its own matcher and entity.
    /// </summary>
    public UIEntity SetSocialConnectSwitchAccountsUI(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        if (hasSocialConnectSwitchAccountsUI) {
            throw new Entitas.EntitasException("Could not set SocialConnectSwitchAccountsUI!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchAccountsUIComponent!",
                "You should check if the context already has a socialConnectSwitchAccountsUIEntity before setting it or use context.ReplaceSocialConnectSwitchAccountsUI().");
        }
        var entity = CreateEntity();
        entity.AddSocialConnectSwitchAccountsUI(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        return entity;
    }

    /// <summary>
    /// All four values are rewritten together on the existing holder.
    /// </summary>
    public void ReplaceSocialConnectSwitchAccountsUI(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var entity = socialConnectSwitchAccountsUIEntity;
        if (entity == null) {
            entity = SetSocialConnectSwitchAccountsUI(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        } else {
            entity.ReplaceSocialConnectSwitchAccountsUI(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveSocialConnectSwitchAccountsUI() {
        socialConnectSwitchAccountsUIEntity.Destroy();
    }

    public UIEntity socialConnectSwitchSuccessEntity { get { return GetGroup(UIMatcher.SocialConnectSwitchSuccess).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent socialConnectSwitchSuccess { get { return socialConnectSwitchSuccessEntity.socialConnectSwitchSuccess; } }
    public bool hasSocialConnectSwitchSuccess { get { return socialConnectSwitchSuccessEntity != null; } }

    /// <summary>
    /// Takes the same nine values as SetFacebookSwitchSuccess but stores them under its own
    /// component and matcher, so each can be present independently. The three string parameters
    /// rely on argument order alone.
    /// </summary>
    public UIEntity SetSocialConnectSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        if (hasSocialConnectSwitchSuccess) {
            throw new Entitas.EntitasException("Could not set SocialConnectSwitchSuccess!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SocialConnectSwitchSuccessComponent!",
                "You should check if the context already has a socialConnectSwitchSuccessEntity before setting it or use context.ReplaceSocialConnectSwitchSuccess().");
        }
        var entity = CreateEntity();
        entity.AddSocialConnectSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        return entity;
    }

    /// <summary>
    /// Each call rewrites all nine values, or creates the holder through Set when the lookup is
    /// empty.
    /// </summary>
    public void ReplaceSocialConnectSwitchSuccess(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var entity = socialConnectSwitchSuccessEntity;
        if (entity == null) {
            entity = SetSocialConnectSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        } else {
            entity.ReplaceSocialConnectSwitchSuccess(newAuthenticationToken, newSupportedVersion, newPlayerConfig, newVillageConfig, newLocationConfig, newDownloadablesConfig, newManifestConfig, newPlayerSettings, newSessionId);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no holder exists.
    /// </summary>
    public void RemoveSocialConnectSwitchSuccess() {
        socialConnectSwitchSuccessEntity.Destroy();
    }

    public UIEntity soundMutedEntity { get { return GetGroup(UIMatcher.SoundMuted).GetSingleEntity(); } }
    /// <summary>
    /// The flag is the presence of a tagged entity; the setter changes nothing when given the
    /// current state.
    /// </summary>
    public bool isSoundMuted { get { return soundMutedEntity != null; } set { var entity = soundMutedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSoundMuted = true; } else { entity.Destroy(); } } } }

    public UIEntity startDayInfoEntity { get { return GetGroup(UIMatcher.StartDayInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws when no response is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent startDayInfo { get { return startDayInfoEntity.startDayInfo; } }
    public bool hasStartDayInfo { get { return startDayInfoEntity != null; } }

    /// <summary>
    /// Stores one StartDayResponse as given; this method does not reject null.
    /// </summary>
    public UIEntity SetStartDayInfo(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        if (hasStartDayInfo) {
            throw new Entitas.EntitasException("Could not set StartDayInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.StartDayInfoComponent!",
                "You should check if the context already has a startDayInfoEntity before setting it or use context.ReplaceStartDayInfo().");
        }
        var entity = CreateEntity();
        entity.AddStartDayInfo(newValue);
        return entity;
    }

    /// <summary>
    /// A newer response overwrites the stored one on the same entity.
    /// </summary>
    public void ReplaceStartDayInfo(TalmeRa.SurvivalCity.SVShared.StartDayResponse newValue) {
        var entity = startDayInfoEntity;
        if (entity == null) {
            entity = SetStartDayInfo(newValue);
        } else {
            entity.ReplaceStartDayInfo(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveStartDayInfo() {
        startDayInfoEntity.Destroy();
    }

    public UIEntity startDayUIEntity { get { return GetGroup(UIMatcher.StartDayUI).GetSingleEntity(); } }
    /// <summary>
    /// Unlike the other …UI members, this one holds data: an int is stored in a component rather
    /// than as a flag, so it is read through startDayUI and checked with hasStartDayUI.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartDayUIComponent startDayUI { get { return startDayUIEntity.startDayUI; } }
    public bool hasStartDayUI { get { return startDayUIEntity != null; } }

    /// <summary>
    /// Stores one int day number; SetStartDayUI(4) keeps 4 with no check.
    /// </summary>
    public UIEntity SetStartDayUI(int newNumber) {
        if (hasStartDayUI) {
            throw new Entitas.EntitasException("Could not set StartDayUI!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.StartDayUIComponent!",
                "You should check if the context already has a startDayUIEntity before setting it or use context.ReplaceStartDayUI().");
        }
        var entity = CreateEntity();
        entity.AddStartDayUI(newNumber);
        return entity;
    }

    /// <summary>
    /// Moving from day 4 to day 5 means passing 5 here; the holder entity is reused.
    /// </summary>
    public void ReplaceStartDayUI(int newNumber) {
        var entity = startDayUIEntity;
        if (entity == null) {
            entity = SetStartDayUI(newNumber);
        } else {
            entity.ReplaceStartDayUI(newNumber);
        }
    }

    /// <summary>
    /// Throws a NullReferenceException when no day number is stored.
    /// </summary>
    public void RemoveStartDayUI() {
        startDayUIEntity.Destroy();
    }

    public UIEntity startMissionActionEntity { get { return GetGroup(UIMatcher.StartMissionAction).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartMissionActionComponent startMissionAction { get { return startMissionActionEntity.startMissionAction; } }
    public bool hasStartMissionAction { get { return startMissionActionEntity != null; } }

    /// <summary>
    /// Stores one MissionId on a new entity; it throws if a holder exists.
    /// </summary>
    public UIEntity SetStartMissionAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        if (hasStartMissionAction) {
            throw new Entitas.EntitasException("Could not set StartMissionAction!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.StartMissionActionComponent!",
                "You should check if the context already has a startMissionActionEntity before setting it or use context.ReplaceStartMissionAction().");
        }
        var entity = CreateEntity();
        entity.AddStartMissionAction(newMissionId);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites the stored mission id.
    /// </summary>
    public void ReplaceStartMissionAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId) {
        var entity = startMissionActionEntity;
        if (entity == null) {
            entity = SetStartMissionAction(newMissionId);
        } else {
            entity.ReplaceStartMissionAction(newMissionId);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveStartMissionAction() {
        startMissionActionEntity.Destroy();
    }

    public UIEntity startMissionInfoEntity { get { return GetGroup(UIMatcher.StartMissionInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StartMissionInfoComponent startMissionInfo { get { return startMissionInfoEntity.startMissionInfo; } }
    public bool hasStartMissionInfo { get { return startMissionInfoEntity != null; } }

    /// <summary>
    /// Stores an int difficulty and a long duration: SetStartMissionInfo(2, 3600) keeps 2 and 3600
    /// as given.
    /// </summary>
    public UIEntity SetStartMissionInfo(int newDifficulty, long newDuration) {
        if (hasStartMissionInfo) {
            throw new Entitas.EntitasException("Could not set StartMissionInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.StartMissionInfoComponent!",
                "You should check if the context already has a startMissionInfoEntity before setting it or use context.ReplaceStartMissionInfo().");
        }
        var entity = CreateEntity();
        entity.AddStartMissionInfo(newDifficulty, newDuration);
        return entity;
    }

    /// <summary>
    /// Both values are rewritten on each call.
    /// </summary>
    public void ReplaceStartMissionInfo(int newDifficulty, long newDuration) {
        var entity = startMissionInfoEntity;
        if (entity == null) {
            entity = SetStartMissionInfo(newDifficulty, newDuration);
        } else {
            entity.ReplaceStartMissionInfo(newDifficulty, newDuration);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveStartMissionInfo() {
        startMissionInfoEntity.Destroy();
    }

    public UIEntity startSurvivorSelectionUIEntity { get { return GetGroup(UIMatcher.StartSurvivorSelectionUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching on creates one tagged entity; switching off destroys it.
    /// </summary>
    public bool isStartSurvivorSelectionUI { get { return startSurvivorSelectionUIEntity != null; } set { var entity = startSurvivorSelectionUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isStartSurvivorSelectionUI = true; } else { entity.Destroy(); } } } }

    public UIEntity strangerPlayerInfoOnVisitEntity { get { return GetGroup(UIMatcher.StrangerPlayerInfoOnVisit).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitComponent strangerPlayerInfoOnVisit { get { return strangerPlayerInfoOnVisitEntity.strangerPlayerInfoOnVisit; } }
    public bool hasStrangerPlayerInfoOnVisit { get { return strangerPlayerInfoOnVisitEntity != null; } }

    /// <summary>
    /// Stores a display name and a level; the string is kept as given, and neither value is checked
    /// here.
    /// </summary>
    public UIEntity SetStrangerPlayerInfoOnVisit(string newDisplayName, int newLevel) {
        if (hasStrangerPlayerInfoOnVisit) {
            throw new Entitas.EntitasException("Could not set StrangerPlayerInfoOnVisit!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.StrangerPlayerInfoOnVisitComponent!",
                "You should check if the context already has a strangerPlayerInfoOnVisitEntity before setting it or use context.ReplaceStrangerPlayerInfoOnVisit().");
        }
        var entity = CreateEntity();
        entity.AddStrangerPlayerInfoOnVisit(newDisplayName, newLevel);
        return entity;
    }

    /// <summary>
    /// Visiting another player's village through this path overwrites the stored name and level on
    /// the one holder.
    /// </summary>
    public void ReplaceStrangerPlayerInfoOnVisit(string newDisplayName, int newLevel) {
        var entity = strangerPlayerInfoOnVisitEntity;
        if (entity == null) {
            entity = SetStrangerPlayerInfoOnVisit(newDisplayName, newLevel);
        } else {
            entity.ReplaceStrangerPlayerInfoOnVisit(newDisplayName, newLevel);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveStrangerPlayerInfoOnVisit() {
        strangerPlayerInfoOnVisitEntity.Destroy();
    }

    public UIEntity strangerVillageUIEntity { get { return GetGroup(UIMatcher.StrangerVillageUI).GetSingleEntity(); } }
    /// <summary>
    /// A read is a fresh group lookup and throws if two entities carry this tag.
    /// </summary>
    public bool isStrangerVillageUI { get { return strangerVillageUIEntity != null; } set { var entity = strangerVillageUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isStrangerVillageUI = true; } else { entity.Destroy(); } } } }

    public UIEntity survivorDetailsWeaponBarEntity { get { return GetGroup(UIMatcher.SurvivorDetailsWeaponBar).GetSingleEntity(); } }
    /// <summary>
    /// Assigning the current value does nothing.
    /// </summary>
    public bool isSurvivorDetailsWeaponBar { get { return survivorDetailsWeaponBarEntity != null; } set { var entity = survivorDetailsWeaponBarEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSurvivorDetailsWeaponBar = true; } else { entity.Destroy(); } } } }

    public UIEntity survivorDetailsWeaponBarWeaponIsDragEntity { get { return GetGroup(UIMatcher.SurvivorDetailsWeaponBarWeaponIsDrag).GetSingleEntity(); } }
    /// <summary>
    /// Setting false destroys the tagged entity and everything on it.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarWeaponIsDrag { get { return survivorDetailsWeaponBarWeaponIsDragEntity != null; } set { var entity = survivorDetailsWeaponBarWeaponIsDragEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSurvivorDetailsWeaponBarWeaponIsDrag = true; } else { entity.Destroy(); } } } }

    public UIEntity survivorsDetailsWindowEntity { get { return GetGroup(UIMatcher.SurvivorsDetailsWindow).GetSingleEntity(); } }
    /// <summary>
    /// Turning this on creates an entity only when none is tagged yet.
    /// </summary>
    public bool isSurvivorsDetailsWindow { get { return survivorsDetailsWindowEntity != null; } set { var entity = survivorsDetailsWindowEntity; if (value != (entity != null)) { if (value) { CreateEntity().isSurvivorsDetailsWindow = true; } else { entity.Destroy(); } } } }

    public UIEntity switchAccountUIInfoEntity { get { return GetGroup(UIMatcher.SwitchAccountUIInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SwitchAccountUIInfoComponent switchAccountUIInfo { get { return switchAccountUIInfoEntity.switchAccountUIInfo; } }
    public bool hasSwitchAccountUIInfo { get { return switchAccountUIInfoEntity != null; } }

    /// <summary>
    /// Stores a display name, a level, a SocialSystemIds value and a SocialSwitchAction on a new
    /// entity; it throws if one is already stored.
    /// </summary>
    public UIEntity SetSwitchAccountUIInfo(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        if (hasSwitchAccountUIInfo) {
            throw new Entitas.EntitasException("Could not set SwitchAccountUIInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SwitchAccountUIInfoComponent!",
                "You should check if the context already has a switchAccountUIInfoEntity before setting it or use context.ReplaceSwitchAccountUIInfo().");
        }
        var entity = CreateEntity();
        entity.AddSwitchAccountUIInfo(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        return entity;
    }

    /// <summary>
    /// Rewrites all four values on the existing holder, or creates it through Set.
    /// </summary>
    public void ReplaceSwitchAccountUIInfo(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var entity = switchAccountUIInfoEntity;
        if (entity == null) {
            entity = SetSwitchAccountUIInfo(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        } else {
            entity.ReplaceSwitchAccountUIInfo(newDisplayName, newLevel, newSocialSystemId, newSocialSwitchAction);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveSwitchAccountUIInfo() {
        switchAccountUIInfoEntity.Destroy();
    }

    public UIEntity switchFacebookAccountUIInfoEntity { get { return GetGroup(UIMatcher.SwitchFacebookAccountUIInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SwitchFacebookAccountUIInfoComponent switchFacebookAccountUIInfo { get { return switchFacebookAccountUIInfoEntity.switchFacebookAccountUIInfo; } }
    public bool hasSwitchFacebookAccountUIInfo { get { return switchFacebookAccountUIInfoEntity != null; } }

    /// <summary>
    /// Stores a display name and a level under its own matcher; it throws if a holder exists.
    /// </summary>
    public UIEntity SetSwitchFacebookAccountUIInfo(string newDisplayName, int newLevel) {
        if (hasSwitchFacebookAccountUIInfo) {
            throw new Entitas.EntitasException("Could not set SwitchFacebookAccountUIInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SwitchFacebookAccountUIInfoComponent!",
                "You should check if the context already has a switchFacebookAccountUIInfoEntity before setting it or use context.ReplaceSwitchFacebookAccountUIInfo().");
        }
        var entity = CreateEntity();
        entity.AddSwitchFacebookAccountUIInfo(newDisplayName, newLevel);
        return entity;
    }

    /// <summary>
    /// With a holder present, both values are overwritten on that entity.
    /// </summary>
    public void ReplaceSwitchFacebookAccountUIInfo(string newDisplayName, int newLevel) {
        var entity = switchFacebookAccountUIInfoEntity;
        if (entity == null) {
            entity = SetSwitchFacebookAccountUIInfo(newDisplayName, newLevel);
        } else {
            entity.ReplaceSwitchFacebookAccountUIInfo(newDisplayName, newLevel);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveSwitchFacebookAccountUIInfo() {
        switchFacebookAccountUIInfoEntity.Destroy();
    }

    public UIEntity switchGameCenterAccountUIInfoEntity { get { return GetGroup(UIMatcher.SwitchGameCenterAccountUIInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SwitchGameCenterAccountUIInfoComponent switchGameCenterAccountUIInfo { get { return switchGameCenterAccountUIInfoEntity.switchGameCenterAccountUIInfo; } }
    public bool hasSwitchGameCenterAccountUIInfo { get { return switchGameCenterAccountUIInfoEntity != null; } }

    /// <summary>
    /// Has the same two parameters as SetSwitchFacebookAccountUIInfo, but a separate component and
    /// matcher, so both may be stored at once.
    /// </summary>
    public UIEntity SetSwitchGameCenterAccountUIInfo(string newDisplayName, int newLevel) {
        if (hasSwitchGameCenterAccountUIInfo) {
            throw new Entitas.EntitasException("Could not set SwitchGameCenterAccountUIInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SwitchGameCenterAccountUIInfoComponent!",
                "You should check if the context already has a switchGameCenterAccountUIInfoEntity before setting it or use context.ReplaceSwitchGameCenterAccountUIInfo().");
        }
        var entity = CreateEntity();
        entity.AddSwitchGameCenterAccountUIInfo(newDisplayName, newLevel);
        return entity;
    }

    /// <summary>
    /// Creates the holder on the first call and overwrites name and level afterwards.
    /// </summary>
    public void ReplaceSwitchGameCenterAccountUIInfo(string newDisplayName, int newLevel) {
        var entity = switchGameCenterAccountUIInfoEntity;
        if (entity == null) {
            entity = SetSwitchGameCenterAccountUIInfo(newDisplayName, newLevel);
        } else {
            entity.ReplaceSwitchGameCenterAccountUIInfo(newDisplayName, newLevel);
        }
    }

    /// <summary>
    /// Throws when nothing holds the component.
    /// </summary>
    public void RemoveSwitchGameCenterAccountUIInfo() {
        switchGameCenterAccountUIInfoEntity.Destroy();
    }

    public UIEntity switchWorldMapWhenGetMapInfoResponseIsReceivedEntity { get { return GetGroup(UIMatcher.SwitchWorldMapWhenGetMapInfoResponseIsReceived).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent switchWorldMapWhenGetMapInfoResponseIsReceived { get { return switchWorldMapWhenGetMapInfoResponseIsReceivedEntity.switchWorldMapWhenGetMapInfoResponseIsReceived; } }
    public bool hasSwitchWorldMapWhenGetMapInfoResponseIsReceived { get { return switchWorldMapWhenGetMapInfoResponseIsReceivedEntity != null; } }

    /// <summary>
    /// Stores one MapId under a matcher separate from OpenWorldMapWhenGetMapInfoResponseIsReceived,
    /// so both map ids can be held at the same time.
    /// </summary>
    public UIEntity SetSwitchWorldMapWhenGetMapInfoResponseIsReceived(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        if (hasSwitchWorldMapWhenGetMapInfoResponseIsReceived) {
            throw new Entitas.EntitasException("Could not set SwitchWorldMapWhenGetMapInfoResponseIsReceived!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.SwitchWorldMapWhenGetMapInfoResponseIsReceivedComponent!",
                "You should check if the context already has a switchWorldMapWhenGetMapInfoResponseIsReceivedEntity before setting it or use context.ReplaceSwitchWorldMapWhenGetMapInfoResponseIsReceived().");
        }
        var entity = CreateEntity();
        entity.AddSwitchWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        return entity;
    }

    /// <summary>
    /// Requesting map A and then map B through this method leaves one entity holding B.
    /// </summary>
    public void ReplaceSwitchWorldMapWhenGetMapInfoResponseIsReceived(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var entity = switchWorldMapWhenGetMapInfoResponseIsReceivedEntity;
        if (entity == null) {
            entity = SetSwitchWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        } else {
            entity.ReplaceSwitchWorldMapWhenGetMapInfoResponseIsReceived(newMapId);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveSwitchWorldMapWhenGetMapInfoResponseIsReceived() {
        switchWorldMapWhenGetMapInfoResponseIsReceivedEntity.Destroy();
    }

    public UIEntity timeSkipInfoEntity { get { return GetGroup(UIMatcher.TimeSkipInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TimeSkipInfoComponent timeSkipInfo { get { return timeSkipInfoEntity.timeSkipInfo; } }
    public bool hasTimeSkipInfo { get { return timeSkipInfoEntity != null; } }

    /// <summary>
    /// Stores a long second count and a Costs value: SetTimeSkipInfo(900, costs) keeps 900 and that
    /// costs object as given.
    /// </summary>
    public UIEntity SetTimeSkipInfo(long newSeconds, TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        if (hasTimeSkipInfo) {
            throw new Entitas.EntitasException("Could not set TimeSkipInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TimeSkipInfoComponent!",
                "You should check if the context already has a timeSkipInfoEntity before setting it or use context.ReplaceTimeSkipInfo().");
        }
        var entity = CreateEntity();
        entity.AddTimeSkipInfo(newSeconds, newCosts);
        return entity;
    }

    /// <summary>
    /// Both values are rewritten together on each call.
    /// </summary>
    public void ReplaceTimeSkipInfo(long newSeconds, TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
        var entity = timeSkipInfoEntity;
        if (entity == null) {
            entity = SetTimeSkipInfo(newSeconds, newCosts);
        } else {
            entity.ReplaceTimeSkipInfo(newSeconds, newCosts);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveTimeSkipInfo() {
        timeSkipInfoEntity.Destroy();
    }

    public UIEntity trackingBuyLootCaseEntity { get { return GetGroup(UIMatcher.TrackingBuyLootCase).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent trackingBuyLootCase { get { return trackingBuyLootCaseEntity.trackingBuyLootCase; } }
    public bool hasTrackingBuyLootCase { get { return trackingBuyLootCaseEntity != null; } }

    /// <summary>
    /// Stores one TemplateId for a loot case; it throws if a holder is already present.
    /// </summary>
    public UIEntity SetTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        if (hasTrackingBuyLootCase) {
            throw new Entitas.EntitasException("Could not set TrackingBuyLootCase!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TrackingBuyLootCaseComponent!",
                "You should check if the context already has a trackingBuyLootCaseEntity before setting it or use context.ReplaceTrackingBuyLootCase().");
        }
        var entity = CreateEntity();
        entity.AddTrackingBuyLootCase(newLootCase);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites, so a second purchase through this path replaces the stored template
    /// id.
    /// </summary>
    public void ReplaceTrackingBuyLootCase(TalmeRa.SurvivalCity.SVShared.TemplateId newLootCase) {
        var entity = trackingBuyLootCaseEntity;
        if (entity == null) {
            entity = SetTrackingBuyLootCase(newLootCase);
        } else {
            entity.ReplaceTrackingBuyLootCase(newLootCase);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveTrackingBuyLootCase() {
        trackingBuyLootCaseEntity.Destroy();
    }

    public UIEntity trackingBuySaleEntity { get { return GetGroup(UIMatcher.TrackingBuySale).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent trackingBuySale { get { return trackingBuySaleEntity.trackingBuySale; } }
    public bool hasTrackingBuySale { get { return trackingBuySaleEntity != null; } }

    /// <summary>
    /// Stores two ints, day first and slot second: SetTrackingBuySale(3, 1) keeps day 3 and slot 1.
    /// </summary>
    public UIEntity SetTrackingBuySale(int newDay, int newSlot) {
        if (hasTrackingBuySale) {
            throw new Entitas.EntitasException("Could not set TrackingBuySale!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TrackingBuySaleComponent!",
                "You should check if the context already has a trackingBuySaleEntity before setting it or use context.ReplaceTrackingBuySale().");
        }
        var entity = CreateEntity();
        entity.AddTrackingBuySale(newDay, newSlot);
        return entity;
    }

    /// <summary>
    /// Both ints are overwritten together on the existing holder.
    /// </summary>
    public void ReplaceTrackingBuySale(int newDay, int newSlot) {
        var entity = trackingBuySaleEntity;
        if (entity == null) {
            entity = SetTrackingBuySale(newDay, newSlot);
        } else {
            entity.ReplaceTrackingBuySale(newDay, newSlot);
        }
    }

    /// <summary>
    /// Throws when nothing holds the component.
    /// </summary>
    public void RemoveTrackingBuySale() {
        trackingBuySaleEntity.Destroy();
    }

    public UIEntity trackingEntity { get { return GetGroup(UIMatcher.Tracking).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingComponent tracking { get { return trackingEntity.tracking; } }
    public bool hasTracking { get { return trackingEntity != null; } }

    /// <summary>
    /// Stores four strings in a fixed order: version, user id, user name, device identifier. Since
    /// all four share one type, the argument order alone decides which slot each value fills, and
    /// none is checked here.
    /// </summary>
    public UIEntity SetTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        if (hasTracking) {
            throw new Entitas.EntitasException("Could not set Tracking!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TrackingComponent!",
                "You should check if the context already has a trackingEntity before setting it or use context.ReplaceTracking().");
        }
        var entity = CreateEntity();
        entity.AddTracking(newVersion, newUserId, newUserName, newDeviceUniqueIdentifier);
        return entity;
    }

    /// <summary>
    /// All four strings are rewritten on every call, or the holder is created through Set.
    /// </summary>
    public void ReplaceTracking(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var entity = trackingEntity;
        if (entity == null) {
            entity = SetTracking(newVersion, newUserId, newUserName, newDeviceUniqueIdentifier);
        } else {
            entity.ReplaceTracking(newVersion, newUserId, newUserName, newDeviceUniqueIdentifier);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveTracking() {
        trackingEntity.Destroy();
    }

    public UIEntity trackingNightWinEntity { get { return GetGroup(UIMatcher.TrackingNightWin).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no holder exists.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent trackingNightWin { get { return trackingNightWinEntity.trackingNightWin; } }
    public bool hasTrackingNightWin { get { return trackingNightWinEntity != null; } }

    /// <summary>
    /// Stores seven values: a NightId, three TemplateId arrays, a Dictionary from ConsumableClass
    /// to int, an int and a float. The arrays and the dictionary are passed on as given, and this
    /// method checks none of them for null.
    /// </summary>
    public UIEntity SetTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        if (hasTrackingNightWin) {
            throw new Entitas.EntitasException("Could not set TrackingNightWin!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TrackingNightWinComponent!",
                "You should check if the context already has a trackingNightWinEntity before setting it or use context.ReplaceTrackingNightWin().");
        }
        var entity = CreateEntity();
        entity.AddTrackingNightWin(newNightId, newLostSurvivors, newLostBuildings, newSpawnedUnitTypes, newUsedConsumables, newKilledUnits, newKilledUnitsRatio);
        return entity;
    }

    /// <summary>
    /// Every one of the seven values is replaced on each call, so unchanged arrays must be passed
    /// again.
    /// </summary>
    public void ReplaceTrackingNightWin(TalmeRa.SurvivalCity.SVShared.NightId newNightId, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostSurvivors, TalmeRa.SurvivalCity.SVShared.TemplateId[] newLostBuildings, TalmeRa.SurvivalCity.SVShared.TemplateId[] newSpawnedUnitTypes, System.Collections.Generic.Dictionary<TalmeRa.SurvivalCity.SVShared.ConsumableClass, int> newUsedConsumables, int newKilledUnits, float newKilledUnitsRatio) {
        var entity = trackingNightWinEntity;
        if (entity == null) {
            entity = SetTrackingNightWin(newNightId, newLostSurvivors, newLostBuildings, newSpawnedUnitTypes, newUsedConsumables, newKilledUnits, newKilledUnitsRatio);
        } else {
            entity.ReplaceTrackingNightWin(newNightId, newLostSurvivors, newLostBuildings, newSpawnedUnitTypes, newUsedConsumables, newKilledUnits, newKilledUnitsRatio);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveTrackingNightWin() {
        trackingNightWinEntity.Destroy();
    }

    public UIEntity trackingStartNightEntity { get { return GetGroup(UIMatcher.TrackingStartNight).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent trackingStartNight { get { return trackingStartNightEntity.trackingStartNight; } }
    public bool hasTrackingStartNight { get { return trackingStartNightEntity != null; } }

    /// <summary>
    /// Stores one SurvivorId array as given; this method rejects neither an empty nor a null array.
    /// </summary>
    public UIEntity SetTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        if (hasTrackingStartNight) {
            throw new Entitas.EntitasException("Could not set TrackingStartNight!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.TrackingStartNightComponent!",
                "You should check if the context already has a trackingStartNightEntity before setting it or use context.ReplaceTrackingStartNight().");
        }
        var entity = CreateEntity();
        entity.AddTrackingStartNight(newUsedSurvivorForNight);
        return entity;
    }

    /// <summary>
    /// A new array replaces the stored one on the same entity, or the holder is created through
    /// Set.
    /// </summary>
    public void ReplaceTrackingStartNight(TalmeRa.SurvivalCity.SVShared.SurvivorId[] newUsedSurvivorForNight) {
        var entity = trackingStartNightEntity;
        if (entity == null) {
            entity = SetTrackingStartNight(newUsedSurvivorForNight);
        } else {
            entity.ReplaceTrackingStartNight(newUsedSurvivorForNight);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveTrackingStartNight() {
        trackingStartNightEntity.Destroy();
    }

    public UIEntity unlockNewSurvivorInfoEntity { get { return GetGroup(UIMatcher.UnlockNewSurvivorInfo).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.UnlockNewSurvivorInfoComponent unlockNewSurvivorInfo { get { return unlockNewSurvivorInfoEntity.unlockNewSurvivorInfo; } }
    public bool hasUnlockNewSurvivorInfo { get { return unlockNewSurvivorInfoEntity != null; } }

    /// <summary>
    /// Stores the CoreEntityId of a survivor on a new entity; it throws if one is already stored.
    /// </summary>
    public UIEntity SetUnlockNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        if (hasUnlockNewSurvivorInfo) {
            throw new Entitas.EntitasException("Could not set UnlockNewSurvivorInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.UnlockNewSurvivorInfoComponent!",
                "You should check if the context already has a unlockNewSurvivorInfoEntity before setting it or use context.ReplaceUnlockNewSurvivorInfo().");
        }
        var entity = CreateEntity();
        entity.AddUnlockNewSurvivorInfo(newSurvivorEntityId);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites the stored survivor id.
    /// </summary>
    public void ReplaceUnlockNewSurvivorInfo(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorEntityId) {
        var entity = unlockNewSurvivorInfoEntity;
        if (entity == null) {
            entity = SetUnlockNewSurvivorInfo(newSurvivorEntityId);
        } else {
            entity.ReplaceUnlockNewSurvivorInfo(newSurvivorEntityId);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveUnlockNewSurvivorInfo() {
        unlockNewSurvivorInfoEntity.Destroy();
    }

    public UIEntity unlockSurvivorRewardUIEntity { get { return GetGroup(UIMatcher.UnlockSurvivorRewardUI).GetSingleEntity(); } }
    /// <summary>
    /// Setting true twice keeps one tagged entity; setting false destroys it.
    /// </summary>
    public bool isUnlockSurvivorRewardUI { get { return unlockSurvivorRewardUIEntity != null; } set { var entity = unlockSurvivorRewardUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isUnlockSurvivorRewardUI = true; } else { entity.Destroy(); } } } }

    public UIEntity upgradeBuildingInfoEntity { get { return GetGroup(UIMatcher.UpgradeBuildingInfo).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder without a null check.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.UpgradeBuildingInfoComponent upgradeBuildingInfo { get { return upgradeBuildingInfoEntity.upgradeBuildingInfo; } }
    public bool hasUpgradeBuildingInfo { get { return upgradeBuildingInfoEntity != null; } }

    /// <summary>
    /// Stores a BuildingId, a TemplateId and an instant-building bool, in the same shape as
    /// SetRepairBuildingInfo but under its own matcher.
    /// </summary>
    public UIEntity SetUpgradeBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        if (hasUpgradeBuildingInfo) {
            throw new Entitas.EntitasException("Could not set UpgradeBuildingInfo!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.UpgradeBuildingInfoComponent!",
                "You should check if the context already has a upgradeBuildingInfoEntity before setting it or use context.ReplaceUpgradeBuildingInfo().");
        }
        var entity = CreateEntity();
        entity.AddUpgradeBuildingInfo(newBuildingId, newTemplateId, newIsInstantBuilding);
        return entity;
    }

    /// <summary>
    /// All three values are rewritten together on the existing holder.
    /// </summary>
    public void ReplaceUpgradeBuildingInfo(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, bool newIsInstantBuilding) {
        var entity = upgradeBuildingInfoEntity;
        if (entity == null) {
            entity = SetUpgradeBuildingInfo(newBuildingId, newTemplateId, newIsInstantBuilding);
        } else {
            entity.ReplaceUpgradeBuildingInfo(newBuildingId, newTemplateId, newIsInstantBuilding);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveUpgradeBuildingInfo() {
        upgradeBuildingInfoEntity.Destroy();
    }

    public UIEntity upgradeBuildingUIEntity { get { return GetGroup(UIMatcher.UpgradeBuildingUI).GetSingleEntity(); } }
    /// <summary>
    /// Switching off destroys the entity the lookup returns.
    /// </summary>
    public bool isUpgradeBuildingUI { get { return upgradeBuildingUIEntity != null; } set { var entity = upgradeBuildingUIEntity; if (value != (entity != null)) { if (value) { CreateEntity().isUpgradeBuildingUI = true; } else { entity.Destroy(); } } } }

    public UIEntity visitVillageEntity { get { return GetGroup(UIMatcher.VisitVillage).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no visit is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.VisitVillageComponent visitVillage { get { return visitVillageEntity.visitVillage; } }
    public bool hasVisitVillage { get { return visitVillageEntity != null; } }

    /// <summary>
    /// Stores a PlayerId, a VillageId and a VillageType on a new entity; it throws if a holder
    /// already exists.
    /// </summary>
    public UIEntity SetVisitVillage(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        if (hasVisitVillage) {
            throw new Entitas.EntitasException("Could not set VisitVillage!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.VisitVillageComponent!",
                "You should check if the context already has a visitVillageEntity before setting it or use context.ReplaceVisitVillage().");
        }
        var entity = CreateEntity();
        entity.AddVisitVillage(newPlayerId, newVillageId, newRequestVillageType);
        return entity;
    }

    /// <summary>
    /// Visiting a second village through this method overwrites all three values on the one holder.
    /// </summary>
    public void ReplaceVisitVillage(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var entity = visitVillageEntity;
        if (entity == null) {
            entity = SetVisitVillage(newPlayerId, newVillageId, newRequestVillageType);
        } else {
            entity.ReplaceVisitVillage(newPlayerId, newVillageId, newRequestVillageType);
        }
    }

    /// <summary>
    /// Destroys the holder; it throws if none exists.
    /// </summary>
    public void RemoveVisitVillage() {
        visitVillageEntity.Destroy();
    }

    public UIEntity waitForSurvivorUnlockScreenCloseActionEntity { get { return GetGroup(UIMatcher.WaitForSurvivorUnlockScreenCloseAction).GetSingleEntity(); } }
    /// <summary>
    /// The flag is the presence of a tagged entity; assigning the current state does nothing.
    /// </summary>
    public bool isWaitForSurvivorUnlockScreenCloseAction { get { return waitForSurvivorUnlockScreenCloseActionEntity != null; } set { var entity = waitForSurvivorUnlockScreenCloseActionEntity; if (value != (entity != null)) { if (value) { CreateEntity().isWaitForSurvivorUnlockScreenCloseAction = true; } else { entity.Destroy(); } } } }

    public UIEntity weaponDetailsShowForTypeEntity { get { return GetGroup(UIMatcher.WeaponDetailsShowForType).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the holder directly.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent weaponDetailsShowForType { get { return weaponDetailsShowForTypeEntity.weaponDetailsShowForType; } }
    public bool hasWeaponDetailsShowForType { get { return weaponDetailsShowForTypeEntity != null; } }

    /// <summary>
    /// Stores one WeaponType on a new entity; it throws if a type is already stored.
    /// </summary>
    public UIEntity SetWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        if (hasWeaponDetailsShowForType) {
            throw new Entitas.EntitasException("Could not set WeaponDetailsShowForType!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.WeaponDetailsShowForTypeComponent!",
                "You should check if the context already has a weaponDetailsShowForTypeEntity before setting it or use context.ReplaceWeaponDetailsShowForType().");
        }
        var entity = CreateEntity();
        entity.AddWeaponDetailsShowForType(newType);
        return entity;
    }

    /// <summary>
    /// Switching from one weapon type to another through this method keeps one entity holding the
    /// latest type.
    /// </summary>
    public void ReplaceWeaponDetailsShowForType(TalmeRa.SurvivalCity.SVShared.WeaponType newType) {
        var entity = weaponDetailsShowForTypeEntity;
        if (entity == null) {
            entity = SetWeaponDetailsShowForType(newType);
        } else {
            entity.ReplaceWeaponDetailsShowForType(newType);
        }
    }

    /// <summary>
    /// Throws when no holder exists.
    /// </summary>
    public void RemoveWeaponDetailsShowForType() {
        weaponDetailsShowForTypeEntity.Destroy();
    }

    public UIEntity weaponDetailsWeaponPartsMenuEntity { get { return GetGroup(UIMatcher.WeaponDetailsWeaponPartsMenu).GetSingleEntity(); } }
    /// <summary>
    /// Turning on creates a tagged entity only if none is found.
    /// </summary>
    public bool isWeaponDetailsWeaponPartsMenu { get { return weaponDetailsWeaponPartsMenuEntity != null; } set { var entity = weaponDetailsWeaponPartsMenuEntity; if (value != (entity != null)) { if (value) { CreateEntity().isWeaponDetailsWeaponPartsMenu = true; } else { entity.Destroy(); } } } }

    public UIEntity weaponDetailsWindowEntity { get { return GetGroup(UIMatcher.WeaponDetailsWindow).GetSingleEntity(); } }
    /// <summary>
    /// Setting false destroys the whole tagged entity.
    /// </summary>
    public bool isWeaponDetailsWindow { get { return weaponDetailsWindowEntity != null; } set { var entity = weaponDetailsWindowEntity; if (value != (entity != null)) { if (value) { CreateEntity().isWeaponDetailsWindow = true; } else { entity.Destroy(); } } } }

    public UIEntity windowOpenEntity { get { return GetGroup(UIMatcher.WindowOpen).GetSingleEntity(); } }
    /// <summary>
    /// Reads go through a fresh lookup, and it throws if more than one entity carries the tag.
    /// </summary>
    public bool isWindowOpen { get { return windowOpenEntity != null; } set { var entity = windowOpenEntity; if (value != (entity != null)) { if (value) { CreateEntity().isWindowOpen = true; } else { entity.Destroy(); } } } }

    public UIEntity withBackendConnectedEntity { get { return GetGroup(UIMatcher.WithBackendConnected).GetSingleEntity(); } }
    /// <summary>
    /// Setting true twice leaves a single tagged entity, because the second assignment matches the
    /// current state.
    /// </summary>
    public bool isWithBackendConnected { get { return withBackendConnectedEntity != null; } set { var entity = withBackendConnectedEntity; if (value != (entity != null)) { if (value) { CreateEntity().isWithBackendConnected = true; } else { entity.Destroy(); } } } }

    public UIEntity worldmapUIEntity { get { return GetGroup(UIMatcher.WorldmapUI).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException without a holder.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent worldmapUI { get { return worldmapUIEntity.worldmapUI; } }
    public bool hasWorldmapUI { get { return worldmapUIEntity != null; } }

    /// <summary>
    /// Stores one MapId; like the other two MapId holders above it uses its own matcher, so all
    /// three can hold different maps.
    /// </summary>
    public UIEntity SetWorldmapUI(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        if (hasWorldmapUI) {
            throw new Entitas.EntitasException("Could not set WorldmapUI!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.UI.WorldmapUIComponent!",
                "You should check if the context already has a worldmapUIEntity before setting it or use context.ReplaceWorldmapUI().");
        }
        var entity = CreateEntity();
        entity.AddWorldmapUI(newMapId);
        return entity;
    }

    /// <summary>
    /// Creates the holder on the first call and overwrites its map id afterwards.
    /// </summary>
    public void ReplaceWorldmapUI(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var entity = worldmapUIEntity;
        if (entity == null) {
            entity = SetWorldmapUI(newMapId);
        } else {
            entity.ReplaceWorldmapUI(newMapId);
        }
    }

    /// <summary>
    /// Destroys the holder; hasWorldmapUI reads false afterwards, and a second call throws.
    /// </summary>
    public void RemoveWorldmapUI() {
        worldmapUIEntity.Destroy();
    }
}
