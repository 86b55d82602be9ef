public sealed partial class MetaEntity {

    /// <summary>
    /// Builds a new EffectBalanceValuesComponent from both arguments and hands it to
    /// ReplaceComponent at this component's lookup index. That final call, ReplaceComponent rather
    /// than AddComponent, is the only thing that separates a replace method from an add method in
    /// this class.
    /// </summary>
    public void ReplaceEffectBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.EffectBalanceValues newValue) {
        // The same index goes to both CreateComponent and ReplaceComponent, so the created
        // instance always matches the slot it fills. Reusing one local keeps the two calls from
        // drifting apart if the lookup name changes.
        var index = MetaComponentsLookup.EffectBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EffectBalanceValuesComponent>(index);
        // Both fields are assigned before ReplaceComponent runs, so the entity receives the
        // component already complete and never holds a half-filled instance.
        component.templateId = newTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes by lookup index alone. The template id and the value held in the component go with
    /// it, so nothing needs to be passed in.
    /// </summary>
    public void RemoveEffectBalanceValues() {
        RemoveComponent(MetaComponentsLookup.EffectBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Casts whatever GetComponent returns for this index to EffectTriggerBalanceValuesComponent.
    /// The getter itself does not test presence, so read hasEffectTriggerBalanceValues first when
    /// the component may be missing.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent effectTriggerBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent)GetComponent(MetaComponentsLookup.EffectTriggerBalanceValues); } }
    /// <summary>
    /// Presence test on the same index that the getter and the add, replace and remove methods use.
    /// </summary>
    public bool hasEffectTriggerBalanceValues { get { return HasComponent(MetaComponentsLookup.EffectTriggerBalanceValues); } }

    /// <summary>
    /// Creates the component for this index, copies the template id and the value into it, then
    /// attaches it with AddComponent.
    /// </summary>
    public void AddEffectTriggerBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.EffectTriggerBalanceValues newValue) {
        var index = MetaComponentsLookup.EffectTriggerBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent>(index);
        component.templateId = newTemplateId;
        component.value = newValue;
        // AddComponent is the only step that differs from ReplaceEffectTriggerBalanceValues below.
        // The fields are already filled when this call runs.
        AddComponent(index, component);
    }

    /// <summary>
    /// Repeats the steps of AddEffectTriggerBalanceValues and ends in ReplaceComponent. A new field
    /// on the component must therefore be copied in both methods, or one path will leave it at its
    /// default.
    /// </summary>
    public void ReplaceEffectTriggerBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.EffectTriggerBalanceValues newValue) {
        var index = MetaComponentsLookup.EffectTriggerBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EffectTriggerBalanceValuesComponent>(index);
        component.templateId = newTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the trigger values by index; templateId and value leave together with the component.
    /// </summary>
    public void RemoveEffectTriggerBalanceValues() {
        RemoveComponent(MetaComponentsLookup.EffectTriggerBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed read of the enrage component. The cast target matches the type that the add and
    /// replace methods below create, so both sides must change together.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent enrageBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent)GetComponent(MetaComponentsLookup.EnrageBalanceValues); } }
    public bool hasEnrageBalanceValues { get { return HasComponent(MetaComponentsLookup.EnrageBalanceValues); } }

    /// <summary>
    /// Takes the three enrage settings as loose arguments rather than one value object. Callers
    /// must pass them in order: delay ticks, then walk speed multiplier, then weapon cooldown
    /// multiplier. The two float parameters can be swapped without a compile error.
    /// </summary>
    public void AddEnrageBalanceValues(int newDelayTicks, float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = MetaComponentsLookup.EnrageBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent>(index);
        // delayTicks is an int tick count, while the two multipliers are floats. Each is copied
        // unchanged, and no range or sign check happens here, so zero or negative values are
        // stored as given.
        component.delayTicks = newDelayTicks;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Mirrors AddEnrageBalanceValues field for field and differs only in finishing with
    /// ReplaceComponent.
    /// </summary>
    public void ReplaceEnrageBalanceValues(int newDelayTicks, float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var index = MetaComponentsLookup.EnrageBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent>(index);
        component.delayTicks = newDelayTicks;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        component.weaponCooldownMultiplier = newWeaponCooldownMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the enrage component by its lookup index; all three settings go with it.
    /// </summary>
    public void RemoveEnrageBalanceValues() {
        RemoveComponent(MetaComponentsLookup.EnrageBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// FanaticBalanceValuesComponent sits in the SVShared namespace, not SVShared.Meta like most
    /// component types in this class. Its full name in the cast and in CreateComponent reflects
    /// that.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent fanaticBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent)GetComponent(MetaComponentsLookup.FanaticBalanceValues); } }
    public bool hasFanaticBalanceValues { get { return HasComponent(MetaComponentsLookup.FanaticBalanceValues); } }

    /// <summary>
    /// Parameter order is damage multiplier, jump distance, then hit delay in ticks. Both float
    /// arguments share a type, so mixing up the multiplier and the distance still compiles.
    /// </summary>
    public void AddFanaticBalanceValues(float newSpecialAttackDamageMultiplier, float newDistanceForJumpAttack, int newDelayForJumpAttackHitTicks) {
        var index = MetaComponentsLookup.FanaticBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent>(index);
        component.specialAttackDamageMultiplier = newSpecialAttackDamageMultiplier;
        component.distanceForJumpAttack = newDistanceForJumpAttack;
        // delayForJumpAttackHitTicks is the only int field; the two assigned before it are floats.
        component.delayForJumpAttackHitTicks = newDelayForJumpAttackHitTicks;
        AddComponent(index, component);
    }

    /// <summary>
    /// Copies the same three fields as AddFanaticBalanceValues and ends in ReplaceComponent instead
    /// of AddComponent.
    /// </summary>
    public void ReplaceFanaticBalanceValues(float newSpecialAttackDamageMultiplier, float newDistanceForJumpAttack, int newDelayForJumpAttackHitTicks) {
        var index = MetaComponentsLookup.FanaticBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent>(index);
        component.specialAttackDamageMultiplier = newSpecialAttackDamageMultiplier;
        component.distanceForJumpAttack = newDistanceForJumpAttack;
        component.delayForJumpAttackHitTicks = newDelayForJumpAttackHitTicks;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the fanatic values by index.
    /// </summary>
    public void RemoveFanaticBalanceValues() {
        RemoveComponent(MetaComponentsLookup.FanaticBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the gem product component. It does not check presence, so pair it with
    /// hasGemPurchaseProduct.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent gemPurchaseProduct { get { return (TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent)GetComponent(MetaComponentsLookup.GemPurchaseProduct); } }
    public bool hasGemPurchaseProduct { get { return HasComponent(MetaComponentsLookup.GemPurchaseProduct); } }

    /// <summary>
    /// Wraps one int into a new component. Nothing here checks the amount, so zero or negative
    /// values are stored as given.
    /// </summary>
    public void AddGemPurchaseProduct(int newGemAmount) {
        var index = MetaComponentsLookup.GemPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent>(index);
        component.gemAmount = newGemAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Stores the new amount in a fresh component rather than adding to the old one. For example,
    /// 50 followed by a replace with 20 leaves 20.
    /// </summary>
    public void ReplaceGemPurchaseProduct(int newGemAmount) {
        var index = MetaComponentsLookup.GemPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GemPurchaseProductComponent>(index);
        component.gemAmount = newGemAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the gem product component by index.
    /// </summary>
    public void RemoveGemPurchaseProduct() {
        RemoveComponent(MetaComponentsLookup.GemPurchaseProduct);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Like the fanatic component, this type lives in SVShared rather than SVShared.Meta.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent goldPackageBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent)GetComponent(MetaComponentsLookup.GoldPackageBalanceValues); } }
    public bool hasGoldPackageBalanceValues { get { return HasComponent(MetaComponentsLookup.GoldPackageBalanceValues); } }

    /// <summary>
    /// The template id argument is stored in the field spelled GoldPackageTemplateId with a capital
    /// G. This differs from the templateId fields used elsewhere in this class, so references must
    /// use that spelling.
    /// </summary>
    public void AddGoldPackageBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newGoldPackageTemplateId, TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValues newValue) {
        var index = MetaComponentsLookup.GoldPackageBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent>(index);
        component.GoldPackageTemplateId = newGoldPackageTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same two assignments as AddGoldPackageBalanceValues, handed over with ReplaceComponent.
    /// </summary>
    public void ReplaceGoldPackageBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newGoldPackageTemplateId, TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValues newValue) {
        var index = MetaComponentsLookup.GoldPackageBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.GoldPackageBalanceValuesComponent>(index);
        component.GoldPackageTemplateId = newGoldPackageTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the gold package values by index.
    /// </summary>
    public void RemoveGoldPackageBalanceValues() {
        RemoveComponent(MetaComponentsLookup.GoldPackageBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the gold product component; check hasGoldPurchaseProduct before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent goldPurchaseProduct { get { return (TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent)GetComponent(MetaComponentsLookup.GoldPurchaseProduct); } }
    public bool hasGoldPurchaseProduct { get { return HasComponent(MetaComponentsLookup.GoldPurchaseProduct); } }

    /// <summary>
    /// Stores the gold amount unchanged in a new component and adds it at its index.
    /// </summary>
    public void AddGoldPurchaseProduct(int newGoldAmount) {
        var index = MetaComponentsLookup.GoldPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent>(index);
        component.goldAmount = newGoldAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// A replace stores the new amount as given and does not sum it with the previous one.
    /// </summary>
    public void ReplaceGoldPurchaseProduct(int newGoldAmount) {
        var index = MetaComponentsLookup.GoldPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GoldPurchaseProductComponent>(index);
        component.goldAmount = newGoldAmount;
        ReplaceComponent(index, component);
    }

    public void RemoveGoldPurchaseProduct() {
        RemoveComponent(MetaComponentsLookup.GoldPurchaseProduct);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the grid settings. offset is a System.Numerics.Vector2, while the other
    /// three fields are Int2.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent gridBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent)GetComponent(MetaComponentsLookup.GridBalanceValues); } }
    public bool hasGridBalanceValues { get { return HasComponent(MetaComponentsLookup.GridBalanceValues); } }

    /// <summary>
    /// Takes four arguments in order: offset, size, buildable offset, buildable size. The last
    /// three are all Int2, so the compiler will not catch them being passed in the wrong order.
    /// </summary>
    public void AddGridBalanceValues(System.Numerics.Vector2 newOffset, Int2 newSize, Int2 newBuildableOffset, Int2 newBuildableSize) {
        var index = MetaComponentsLookup.GridBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent>(index);
        // offset keeps float coordinates. Nothing here relates the buildable area to the full
        // size, so a buildable size larger than size is stored as given.
        component.offset = newOffset;
        component.size = newSize;
        component.buildableOffset = newBuildableOffset;
        component.buildableSize = newBuildableSize;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same four assignments as AddGridBalanceValues, finished by ReplaceComponent.
    /// </summary>
    public void ReplaceGridBalanceValues(System.Numerics.Vector2 newOffset, Int2 newSize, Int2 newBuildableOffset, Int2 newBuildableSize) {
        var index = MetaComponentsLookup.GridBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent>(index);
        component.offset = newOffset;
        component.size = newSize;
        component.buildableOffset = newBuildableOffset;
        component.buildableSize = newBuildableSize;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the grid settings by index.
    /// </summary>
    public void RemoveGridBalanceValues() {
        RemoveComponent(MetaComponentsLookup.GridBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the IdComponent, whose value is a MetaEntityId.
    /// InAppPurchaseProductComponent below also has a field named id, but that one is a string.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.IdComponent id { get { return (TalmeRa.SurvivalCity.SVShared.Meta.IdComponent)GetComponent(MetaComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(MetaComponentsLookup.Id); } }

    /// <summary>
    /// Wraps the MetaEntityId in a new id component and adds it at the Id index.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.MetaEntityId newValue) {
        var index = MetaComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.IdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new id component with the given value and passes it to ReplaceComponent.
    /// </summary>
    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.MetaEntityId newValue) {
        var index = MetaComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.IdComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the id component by index.
    /// </summary>
    public void RemoveId() {
        RemoveComponent(MetaComponentsLookup.Id);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the in-app product component, which holds a string id distinct from the
    /// MetaEntityId read through the id property.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent inAppPurchaseProduct { get { return (TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent)GetComponent(MetaComponentsLookup.InAppPurchaseProduct); } }
    public bool hasInAppPurchaseProduct { get { return HasComponent(MetaComponentsLookup.InAppPurchaseProduct); } }

    /// <summary>
    /// Stores the product id string as given; a null or empty string is not rejected here.
    /// </summary>
    public void AddInAppPurchaseProduct(string newId) {
        var index = MetaComponentsLookup.InAppPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent>(index);
        component.id = newId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same single assignment as AddInAppPurchaseProduct, handed to ReplaceComponent.
    /// </summary>
    public void ReplaceInAppPurchaseProduct(string newId) {
        var index = MetaComponentsLookup.InAppPurchaseProduct;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseProductComponent>(index);
        component.id = newId;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseProduct() {
        RemoveComponent(MetaComponentsLookup.InAppPurchaseProduct);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// The shop data component type is in SVShared, not SVShared.Meta.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent inAppPurchaseProductShopData { get { return (TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent)GetComponent(MetaComponentsLookup.InAppPurchaseProductShopData); } }
    public bool hasInAppPurchaseProductShopData { get { return HasComponent(MetaComponentsLookup.InAppPurchaseProductShopData); } }

    /// <summary>
    /// Three of the four arguments are strings, assigned in order to virtualGoodId, titleId and
    /// visualizationId. Swapping any two still compiles, so call sites must keep this order.
    /// </summary>
    public void AddInAppPurchaseProductShopData(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, string newVirtualGoodId, string newTitleId, string newVisualizationId) {
        var index = MetaComponentsLookup.InAppPurchaseProductShopData;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent>(index);
        component.templateId = newTemplateId;
        component.virtualGoodId = newVirtualGoodId;
        component.titleId = newTitleId;
        component.visualizationId = newVisualizationId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same four assignments as the add method, finished by ReplaceComponent.
    /// </summary>
    public void ReplaceInAppPurchaseProductShopData(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, string newVirtualGoodId, string newTitleId, string newVisualizationId) {
        var index = MetaComponentsLookup.InAppPurchaseProductShopData;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.InAppPurchaseProductShopDataComponent>(index);
        component.templateId = newTemplateId;
        component.virtualGoodId = newVirtualGoodId;
        component.titleId = newTitleId;
        component.visualizationId = newVisualizationId;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseProductShopData() {
        RemoveComponent(MetaComponentsLookup.InAppPurchaseProductShopData);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for store data. The string field is spelled localizedPrizeString and is used
    /// under that name.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent inAppPurchaseStoreData { get { return (TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent)GetComponent(MetaComponentsLookup.InAppPurchaseStoreData); } }
    public bool hasInAppPurchaseStoreData { get { return HasComponent(MetaComponentsLookup.InAppPurchaseStoreData); } }

    /// <summary>
    /// enabled and availableToPurchase are separate flags copied as given. Nothing here makes one
    /// depend on the other, so true and false in either order is stored unchanged.
    /// </summary>
    public void AddInAppPurchaseStoreData(string newLocalizedPrizeString, bool newEnabled, bool newAvailableToPurchase) {
        var index = MetaComponentsLookup.InAppPurchaseStoreData;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent>(index);
        component.localizedPrizeString = newLocalizedPrizeString;
        component.enabled = newEnabled;
        component.availableToPurchase = newAvailableToPurchase;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds all three store fields and passes the result to ReplaceComponent, so a caller must
    /// supply every field even to change one.
    /// </summary>
    public void ReplaceInAppPurchaseStoreData(string newLocalizedPrizeString, bool newEnabled, bool newAvailableToPurchase) {
        var index = MetaComponentsLookup.InAppPurchaseStoreData;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.InAppPurchaseStoreDataComponent>(index);
        component.localizedPrizeString = newLocalizedPrizeString;
        component.enabled = newEnabled;
        component.availableToPurchase = newAvailableToPurchase;
        ReplaceComponent(index, component);
    }

    public void RemoveInAppPurchaseStoreData() {
        RemoveComponent(MetaComponentsLookup.InAppPurchaseStoreData);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter wrapping a single KillGoalBalanceValues value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent killGoalBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent)GetComponent(MetaComponentsLookup.KillGoalBalanceValues); } }
    public bool hasKillGoalBalanceValues { get { return HasComponent(MetaComponentsLookup.KillGoalBalanceValues); } }

    /// <summary>
    /// Copies the kill goal value into a new component and adds it.
    /// </summary>
    public void AddKillGoalBalanceValues(TalmeRa.SurvivalCity.SVShared.KillGoalBalanceValues newValue) {
        var index = MetaComponentsLookup.KillGoalBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same single assignment as AddKillGoalBalanceValues, ending in ReplaceComponent.
    /// </summary>
    public void ReplaceKillGoalBalanceValues(TalmeRa.SurvivalCity.SVShared.KillGoalBalanceValues newValue) {
        var index = MetaComponentsLookup.KillGoalBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveKillGoalBalanceValues() {
        RemoveComponent(MetaComponentsLookup.KillGoalBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the stored MapConfig.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent lastSeenMapConfig { get { return (TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent)GetComponent(MetaComponentsLookup.LastSeenMapConfig); } }
    public bool hasLastSeenMapConfig { get { return HasComponent(MetaComponentsLookup.LastSeenMapConfig); } }

    /// <summary>
    /// Assigns the MapConfig argument into the component as passed and adds it.
    /// </summary>
    public void AddLastSeenMapConfig(TalmeRa.SurvivalCity.SVShared.MapConfig newValue) {
        var index = MetaComponentsLookup.LastSeenMapConfig;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the stored MapConfig through a new component instance.
    /// </summary>
    public void ReplaceLastSeenMapConfig(TalmeRa.SurvivalCity.SVShared.MapConfig newValue) {
        var index = MetaComponentsLookup.LastSeenMapConfig;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LastSeenMapConfigComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLastSeenMapConfig() {
        RemoveComponent(MetaComponentsLookup.LastSeenMapConfig);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the stored village info.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent lastSeenPublicVillageInfo { get { return (TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent)GetComponent(MetaComponentsLookup.LastSeenPublicVillageInfo); } }
    public bool hasLastSeenPublicVillageInfo { get { return HasComponent(MetaComponentsLookup.LastSeenPublicVillageInfo); } }

    /// <summary>
    /// Takes four values in order: day number, perished flag, main building level, last won night
    /// seconds. The three ints can be swapped without a compile error.
    /// </summary>
    public void AddLastSeenPublicVillageInfo(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds) {
        var index = MetaComponentsLookup.LastSeenPublicVillageInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent>(index);
        component.dayNumber = newDayNumber;
        component.isPerished = newIsPerished;
        component.mainBuildingLevel = newMainBuildingLevel;
        // lastWonNightUtcSeconds is an int and is copied without any conversion.
        component.lastWonNightUtcSeconds = newLastWonNightUtcSeconds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same four assignments as the add method, finished by ReplaceComponent.
    /// </summary>
    public void ReplaceLastSeenPublicVillageInfo(int newDayNumber, bool newIsPerished, int newMainBuildingLevel, int newLastWonNightUtcSeconds) {
        var index = MetaComponentsLookup.LastSeenPublicVillageInfo;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LastSeenPublicVillageInfoComponent>(index);
        component.dayNumber = newDayNumber;
        component.isPerished = newIsPerished;
        component.mainBuildingLevel = newMainBuildingLevel;
        component.lastWonNightUtcSeconds = newLastWonNightUtcSeconds;
        ReplaceComponent(index, component);
    }

    public void RemoveLastSeenPublicVillageInfo() {
        RemoveComponent(MetaComponentsLookup.LastSeenPublicVillageInfo);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the leaderboard component, holding a string id, a LeaderboardConfig and a
    /// DateTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent leaderboard { get { return (TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent)GetComponent(MetaComponentsLookup.Leaderboard); } }
    public bool hasLeaderboard { get { return HasComponent(MetaComponentsLookup.Leaderboard); } }

    /// <summary>
    /// The date is stored as the DateTime passed in, and its Kind is kept. Nothing here converts it
    /// to UTC or local time.
    /// </summary>
    public void AddLeaderboard(string newId, TalmeRa.SurvivalCity.SVShared.LeaderboardConfig newLeaderboardConfig, System.DateTime newDate) {
        var index = MetaComponentsLookup.Leaderboard;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent>(index);
        component.id = newId;
        component.leaderboardConfig = newLeaderboardConfig;
        component.date = newDate;
        AddComponent(index, component);
    }

    /// <summary>
    /// Rebuilds id, config and date together and passes them to ReplaceComponent.
    /// </summary>
    public void ReplaceLeaderboard(string newId, TalmeRa.SurvivalCity.SVShared.LeaderboardConfig newLeaderboardConfig, System.DateTime newDate) {
        var index = MetaComponentsLookup.Leaderboard;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardComponent>(index);
        component.id = newId;
        component.leaderboardConfig = newLeaderboardConfig;
        component.date = newDate;
        ReplaceComponent(index, component);
    }

    public void RemoveLeaderboard() {
        RemoveComponent(MetaComponentsLookup.Leaderboard);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for one leaderboard entry.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent leaderboardEntry { get { return (TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent)GetComponent(MetaComponentsLookup.LeaderboardEntry); } }
    public bool hasLeaderboardEntry { get { return HasComponent(MetaComponentsLookup.LeaderboardEntry); } }

    /// <summary>
    /// Takes seven arguments. The first two are both MetaEntityId: the first goes to
    /// leaderboardEntityId and the second to playerEntityId. Because they share a type, swapped
    /// arguments compile silently.
    /// </summary>
    public void AddLeaderboardEntry(TalmeRa.SurvivalCity.SVShared.MetaEntityId newLeaderboardEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, System.DateTime newDate) {
        var index = MetaComponentsLookup.LeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent>(index);
        component.leaderboardEntityId = newLeaderboardEntityId;
        component.playerEntityId = newPlayerEntityId;
        // rank and score are both ints stored as given; nothing here derives rank from score or
        // checks their order.
        component.rank = newRank;
        component.score = newScore;
        // country and city are copied as strings with no validation, so null or empty values pass
        // through.
        component.country = newCountry;
        component.city = newCity;
        component.date = newDate;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same seven assignments as AddLeaderboardEntry, ending in ReplaceComponent.
    /// </summary>
    public void ReplaceLeaderboardEntry(TalmeRa.SurvivalCity.SVShared.MetaEntityId newLeaderboardEntityId, TalmeRa.SurvivalCity.SVShared.MetaEntityId newPlayerEntityId, int newRank, int newScore, string newCountry, string newCity, System.DateTime newDate) {
        var index = MetaComponentsLookup.LeaderboardEntry;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardEntryComponent>(index);
        component.leaderboardEntityId = newLeaderboardEntityId;
        component.playerEntityId = newPlayerEntityId;
        component.rank = newRank;
        component.score = newScore;
        component.country = newCountry;
        component.city = newCity;
        component.date = newDate;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removes the entry component by index.
    /// </summary>
    public void RemoveLeaderboardEntry() {
        RemoveComponent(MetaComponentsLookup.LeaderboardEntry);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// A flag without data: the getter reports only whether a component exists at this index.
    /// </summary>
    public bool isLeaderboardInvalidShortCode {
        get { return HasComponent(MetaComponentsLookup.LeaderboardInvalidShortCode); }
        set {
            // The setter compares against the current state first. AddComponent therefore runs
            // only when the flag is absent, and RemoveComponent only when it is present. Setting
            // true twice adds once, and the second set does nothing.
            if (value != isLeaderboardInvalidShortCode) {
                var index = MetaComponentsLookup.LeaderboardInvalidShortCode;
                if (value) {
                    // Passes the leaderboardInvalidShortCodeComponent field each time instead of
                    // creating a new instance, so every add of this flag uses that one field's
                    // object.
                    AddComponent(index, leaderboardInvalidShortCodeComponent);
                } else {
                    // Reached only when the flag was set and false is requested.
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property backed by the presence of the LeaderboardNotSocial component.
    /// </summary>
    public bool isLeaderboardNotSocial {
        get { return HasComponent(MetaComponentsLookup.LeaderboardNotSocial); }
        set {
            // Same guard as the other flags: for example, if the flag is already false, setting
            // false skips RemoveComponent entirely.
            if (value != isLeaderboardNotSocial) {
                var index = MetaComponentsLookup.LeaderboardNotSocial;
                if (value) {
                    AddComponent(index, leaderboardNotSocialComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Typed getter for the stored leaderboard update date.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent leaderboardUpdateDate { get { return (TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent)GetComponent(MetaComponentsLookup.LeaderboardUpdateDate); } }
    public bool hasLeaderboardUpdateDate { get { return HasComponent(MetaComponentsLookup.LeaderboardUpdateDate); } }

    /// <summary>
    /// Stores the DateTime unchanged, including its Kind.
    /// </summary>
    public void AddLeaderboardUpdateDate(System.DateTime newDate) {
        var index = MetaComponentsLookup.LeaderboardUpdateDate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent>(index);
        component.date = newDate;
        AddComponent(index, component);
    }

    /// <summary>
    /// Puts a new date component in place through ReplaceComponent.
    /// </summary>
    public void ReplaceLeaderboardUpdateDate(System.DateTime newDate) {
        var index = MetaComponentsLookup.LeaderboardUpdateDate;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateDateComponent>(index);
        component.date = newDate;
        ReplaceComponent(index, component);
    }

    public void RemoveLeaderboardUpdateDate() {
        RemoveComponent(MetaComponentsLookup.LeaderboardUpdateDate);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property whose value is the presence of the LeaderboardUpdateRequest component.
    /// </summary>
    public bool isLeaderboardUpdateRequest {
        get { return HasComponent(MetaComponentsLookup.LeaderboardUpdateRequest); }
        set {
            // The comparison makes repeated sets cheap: true, true, false results in one
            // AddComponent and one RemoveComponent.
            if (value != isLeaderboardUpdateRequest) {
                var index = MetaComponentsLookup.LeaderboardUpdateRequest;
                if (value) {
                    AddComponent(index, leaderboardUpdateRequestComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property whose value is the presence of the LoadedPlayer component.
    /// </summary>
    public bool isLoadedPlayer {
        get { return HasComponent(MetaComponentsLookup.LoadedPlayer); }
        set {
            // Adds or removes only when the requested value differs from the current presence.
            if (value != isLoadedPlayer) {
                var index = MetaComponentsLookup.LoadedPlayer;
                if (value) {
                    AddComponent(index, loadedPlayerComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// LocalNotificationBalanceValuesComponent is in SVShared, and its fields are named id and
    /// values, not templateId and value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent localNotificationBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent)GetComponent(MetaComponentsLookup.LocalNotificationBalanceValues); } }
    public bool hasLocalNotificationBalanceValues { get { return HasComponent(MetaComponentsLookup.LocalNotificationBalanceValues); } }

    /// <summary>
    /// Takes the template id and the notification values, storing them in the id and values fields.
    /// </summary>
    public void AddLocalNotificationBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newId, TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValues newValues) {
        var index = MetaComponentsLookup.LocalNotificationBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent>(index);
        component.id = newId;
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Same two assignments as the add method, finished by ReplaceComponent.
    /// </summary>
    public void ReplaceLocalNotificationBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newId, TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValues newValues) {
        var index = MetaComponentsLookup.LocalNotificationBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.LocalNotificationBalanceValuesComponent>(index);
        component.id = newId;
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveLocalNotificationBalanceValues() {
        RemoveComponent(MetaComponentsLookup.LocalNotificationBalanceValues);
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property whose value is the presence of the LocalNotificationsBalanceValuesLoaded
    /// component. Note the plural Notifications, unlike the LocalNotificationBalanceValues
    /// component above.
    /// </summary>
    public bool isLocalNotificationsBalanceValuesLoaded {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationsBalanceValuesLoaded); }
        set {
            // Adds the shared flag instance or removes the component only on an actual change of
            // state.
            if (value != isLocalNotificationsBalanceValuesLoaded) {
                var index = MetaComponentsLookup.LocalNotificationsBalanceValuesLoaded;
                if (value) {
                    AddComponent(index, localNotificationsBalanceValuesLoadedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property backed by the LocalNotificationTriggerAppStart component.
    /// </summary>
    public bool isLocalNotificationTriggerAppStart {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationTriggerAppStart); }
        set {
            // Guards against a duplicate add or a remove when the flag is already in the requested
            // state.
            if (value != isLocalNotificationTriggerAppStart) {
                var index = MetaComponentsLookup.LocalNotificationTriggerAppStart;
                if (value) {
                    AddComponent(index, localNotificationTriggerAppStartComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property backed by the LocalNotificationTriggerConstructionStart component.
    /// </summary>
    public bool isLocalNotificationTriggerConstructionStart {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationTriggerConstructionStart); }
        set {
            // Changes the entity only when the new value differs; setting the current value is a
            // no-op.
            if (value != isLocalNotificationTriggerConstructionStart) {
                var index = MetaComponentsLookup.LocalNotificationTriggerConstructionStart;
                if (value) {
                    AddComponent(index, localNotificationTriggerConstructionStartComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}

public sealed partial class MetaEntity {

    /// <summary>
    /// Flag property backed by the LocalNotificationTriggerDayStart component.
    /// </summary>
    public bool isLocalNotificationTriggerDayStart {
        get { return HasComponent(MetaComponentsLookup.LocalNotificationTriggerDayStart); }
        set {
            // As with the other flags, true adds the single shared instance once, and false
            // removes it only if present.
            if (value != isLocalNotificationTriggerDayStart) {
                var index = MetaComponentsLookup.LocalNotificationTriggerDayStart;
                if (value) {
                    AddComponent(index, localNotificationTriggerDayStartComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
