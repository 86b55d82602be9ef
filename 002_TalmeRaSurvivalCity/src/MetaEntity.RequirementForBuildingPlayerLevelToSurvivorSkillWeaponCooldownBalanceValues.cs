/*
 * Extends the meta entity with typed accessors for its components: requirement links, reward and
 * roll balance data, shop entries, spawn areas, and survivor and skill balance data. Every
 * data-carrying component follows one path: look up its slot in MetaComponentsLookup, get an
 * instance from CreateComponent for that slot and type, copy the arguments into its fields, then
 * hand it to AddComponent or ReplaceComponent. Reads go through a typed getter that casts the
 * result of GetComponent, paired with a has-property built on HasComponent. Three boolean flags
 * (requirement fulfilled, survivor max level config, survivor mercenary) are toggled by attaching
 * or detaching a stored component instance. All state lives in the entity's component slots, so
 * the has-property, getter and mutators for one component must agree on the same lookup index.
 */
using TalmeRa.SurvivalCity.SVShared;

public sealed partial class MetaEntity {

    /// <summary>
    /// Writes the building player-level requirement in a single call: it builds a new component
    /// holding the target meta entity id and the min and max levels, then replaces whatever that
    /// slot held. The levels are stored exactly as passed and nothing here compares them, so a pair
    /// such as min 5, max 3 is kept unchanged.
    /// </summary>
    public void ReplaceRequirementForBuildingPlayerLevel(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMetaEntityId, int newMinLevelRequirement, int newMaxLevelRequirement) {
        // The slot index is read once and used for both CreateComponent and ReplaceComponent, so
        // the created instance and the replaced slot always refer to the same component kind.
        var index = MetaComponentsLookup.RequirementForBuildingPlayerLevel;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementForBuildingPlayerLevelComponent));
        // All three fields are filled before ReplaceComponent runs, so the component is complete
        // when it is attached to the entity.
        component.metaEntityId = newMetaEntityId;
        component.minLevelRequirement = newMinLevelRequirement;
        component.maxLevelRequirement = newMaxLevelRequirement;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the building player-level requirement by slot index alone; no field values are needed
    /// to detach it.
    /// </summary>
    public void RemoveRequirementForBuildingPlayerLevel() {
        RemoveComponent(MetaComponentsLookup.RequirementForBuildingPlayerLevel);
    }

    /// <summary>
    /// A flag backed only by whether a component is present in the RequirementFulfilled slot;
    /// reading it has no side effects, and setting it adds or removes that component.
    /// </summary>
    public bool isRequirementFulfilled {
        get { return HasComponent(MetaComponentsLookup.RequirementFulfilled); }
        set {
            // The setter acts only when the requested state differs from the current one. Setting
            // true on an entity that is already flagged, or false on one that is not, returns
            // without calling AddComponent or RemoveComponent.
            if (value != isRequirementFulfilled) {
                if (value) {
                    // Instead of creating a fresh instance through CreateComponent, the flag
                    // attaches the one instance stored in requirementFulfilledComponent, so no
                    // fields are copied when the flag is turned on.
                    AddComponent(MetaComponentsLookup.RequirementFulfilled, requirementFulfilledComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.RequirementFulfilled);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever GetComponent returns for the RequirementId slot. Callers should check
    /// hasRequirementId first, because this getter does no presence test of its own.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent requirementId { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent)GetComponent(MetaComponentsLookup.RequirementId); } }
    /// <summary>
    /// Presence test for the RequirementId slot, used to choose between AddRequirementId and
    /// ReplaceRequirementId or to guard the getter.
    /// </summary>
    public bool hasRequirementId { get { return HasComponent(MetaComponentsLookup.RequirementId); } }

    /// <summary>
    /// Attaches a new RequirementId component holding newValue. It goes through AddComponent, so it
    /// is meant for an entity that does not hold this component yet.
    /// </summary>
    public void AddRequirementId(TalmeRa.SurvivalCity.SVShared.RequirementId newValue) {
        var index = MetaComponentsLookup.RequirementId;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh RequirementId component rather than editing the attached one in place, then
    /// swaps it into the slot with ReplaceComponent. This is the path for an entity that may
    /// already carry an id.
    /// </summary>
    public void ReplaceRequirementId(TalmeRa.SurvivalCity.SVShared.RequirementId newValue) {
        var index = MetaComponentsLookup.RequirementId;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RequirementIdComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the RequirementId component by index; the has-property reads false afterwards.
    /// </summary>
    public void RemoveRequirementId() {
        RemoveComponent(MetaComponentsLookup.RequirementId);
    }

    /// <summary>
    /// Typed read of the reward bag balance component, which pairs a template id with its
    /// RewardBagBalanceData. Check hasRewardBagBalanceValues before reading.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent rewardBagBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent)GetComponent(MetaComponentsLookup.RewardBagBalanceValues); } }
    public bool hasRewardBagBalanceValues { get { return HasComponent(MetaComponentsLookup.RewardBagBalanceValues); } }

    /// <summary>
    /// Copies the template id and the bag data into a newly created component before AddComponent
    /// runs. The two fields travel together, so one template's data cannot be attached without its
    /// id.
    /// </summary>
    public void AddRewardBagBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceData newValue) {
        var index = MetaComponentsLookup.RewardBagBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacement takes both the template id and the data again. To change only the data, pass the
    /// current templateId read from rewardBagBalanceValues, otherwise the stored id is overwritten.
    /// </summary>
    public void ReplaceRewardBagBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceData newValue) {
        var index = MetaComponentsLookup.RewardBagBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRewardBagBalanceValues() {
        RemoveComponent(MetaComponentsLookup.RewardBagBalanceValues);
    }

    /// <summary>
    /// Typed read of the reward loot balance component, which has the same template-id-plus-data
    /// shape as the reward bag component, but with RewardLootBalanceData.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent rewardLootBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent)GetComponent(MetaComponentsLookup.RewardLootBalanceValues); } }
    public bool hasRewardLootBalanceValues { get { return HasComponent(MetaComponentsLookup.RewardLootBalanceValues); } }

    /// <summary>
    /// Fills templateId and value on a new component and attaches it with AddComponent, for
    /// entities that do not hold loot balance data yet.
    /// </summary>
    public void AddRewardLootBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardLootBalanceData newValue) {
        var index = MetaComponentsLookup.RewardLootBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites both loot fields at once through ReplaceComponent. Neither field is kept from the
    /// previous component.
    /// </summary>
    public void ReplaceRewardLootBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardLootBalanceData newValue) {
        var index = MetaComponentsLookup.RewardLootBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveRewardLootBalanceValues() {
        RemoveComponent(MetaComponentsLookup.RewardLootBalanceValues);
    }

    /// <summary>
    /// Typed read of the roll balance component, which holds two floats: the distance for starting
    /// a roll and a walk speed multiplier.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent rollBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent)GetComponent(MetaComponentsLookup.RollBalanceValues); } }
    public bool hasRollBalanceValues { get { return HasComponent(MetaComponentsLookup.RollBalanceValues); } }

    /// <summary>
    /// Stores both roll floats unchanged. No range is enforced here, so a multiplier of 0 or a
    /// negative distance would be attached just like 1.5 and 3.0.
    /// </summary>
    public void AddRollBalanceValues(float newDistanceForStartRoll, float newWalkSpeedMultiplier) {
        var index = MetaComponentsLookup.RollBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent));
        component.distanceForStartRoll = newDistanceForStartRoll;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both roll floats together. Changing just one of them requires passing the other's
    /// current value back in.
    /// </summary>
    public void ReplaceRollBalanceValues(float newDistanceForStartRoll, float newWalkSpeedMultiplier) {
        var index = MetaComponentsLookup.RollBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent));
        component.distanceForStartRoll = newDistanceForStartRoll;
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        ReplaceComponent(index, component);
    }

    public void RemoveRollBalanceValues() {
        RemoveComponent(MetaComponentsLookup.RollBalanceValues);
    }

    /// <summary>
    /// The rush building component type sits in the SVShared namespace itself, not in SVShared.Meta
    /// like most components here, so the full type name in its cast has to keep that namespace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent rushBuildingBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent)GetComponent(MetaComponentsLookup.RushBuildingBalanceValues); } }
    public bool hasRushBuildingBalanceValues { get { return HasComponent(MetaComponentsLookup.RushBuildingBalanceValues); } }

    /// <summary>
    /// Wraps a single RushBuildingBalanceValues object in the component's values field and attaches
    /// it with AddComponent.
    /// </summary>
    public void AddRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValues) {
        var index = MetaComponentsLookup.RushBuildingBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent));
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new wrapper component for the given values and replaces the slot's content. The
    /// previous wrapper is not edited in place.
    /// </summary>
    public void ReplaceRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValues) {
        var index = MetaComponentsLookup.RushBuildingBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent));
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveRushBuildingBalanceValues() {
        RemoveComponent(MetaComponentsLookup.RushBuildingBalanceValues);
    }

    /// <summary>
    /// Typed read of the season balance component, which is also declared directly in SVShared and
    /// carries a template id alongside its SeasonBalanceValues.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent seasonBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent)GetComponent(MetaComponentsLookup.SeasonBalanceValues); } }
    public bool hasSeasonBalanceValues { get { return HasComponent(MetaComponentsLookup.SeasonBalanceValues); } }

    /// <summary>
    /// Stores the template id and the season values on a new component before attaching it with
    /// AddComponent.
    /// </summary>
    public void AddSeasonBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.SeasonBalanceValues newValues) {
        var index = MetaComponentsLookup.SeasonBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new season component holding both the template id and the values, through
    /// ReplaceComponent.
    /// </summary>
    public void ReplaceSeasonBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.SeasonBalanceValues newValues) {
        var index = MetaComponentsLookup.SeasonBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SeasonBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveSeasonBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SeasonBalanceValues);
    }

    /// <summary>
    /// Typed read of the shop item component. Its only field is an integer order.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent shopItem { get { return (TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent)GetComponent(MetaComponentsLookup.ShopItem); } }
    public bool hasShopItem { get { return HasComponent(MetaComponentsLookup.ShopItem); } }

    /// <summary>
    /// Marks the entity as a shop item with the given order. The integer is stored as passed, so
    /// duplicate orders across entities are not detected here.
    /// </summary>
    public void AddShopItem(int newOrder) {
        var index = MetaComponentsLookup.ShopItem;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent));
        component.order = newOrder;
        AddComponent(index, component);
    }

    /// <summary>
    /// Changes a shop item's order by replacing the whole component with one holding newOrder.
    /// </summary>
    public void ReplaceShopItem(int newOrder) {
        var index = MetaComponentsLookup.ShopItem;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopItemComponent));
        component.order = newOrder;
        ReplaceComponent(index, component);
    }

    public void RemoveShopItem() {
        RemoveComponent(MetaComponentsLookup.ShopItem);
    }

    /// <summary>
    /// Typed read of the shop loot crate balance component, which pairs a template id with its
    /// ShopLootCrateBalanceValues.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent shopLootCrateBalanceValue { get { return (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent)GetComponent(MetaComponentsLookup.ShopLootCrateBalanceValue); } }
    public bool hasShopLootCrateBalanceValue { get { return HasComponent(MetaComponentsLookup.ShopLootCrateBalanceValue); } }

    /// <summary>
    /// The data field here is named shopLootCrateBalanceValues rather than value or values, so code
    /// reading this component must use that field name.
    /// </summary>
    public void AddShopLootCrateBalanceValue(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ShopLootCrateBalanceValues newShopLootCrateBalanceValues) {
        var index = MetaComponentsLookup.ShopLootCrateBalanceValue;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent));
        component.templateId = newTemplateId;
        component.shopLootCrateBalanceValues = newShopLootCrateBalanceValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both the template id and the crate balance values in one new component.
    /// </summary>
    public void ReplaceShopLootCrateBalanceValue(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.ShopLootCrateBalanceValues newShopLootCrateBalanceValues) {
        var index = MetaComponentsLookup.ShopLootCrateBalanceValue;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCrateBalanceValueComponent));
        component.templateId = newTemplateId;
        component.shopLootCrateBalanceValues = newShopLootCrateBalanceValues;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCrateBalanceValue() {
        RemoveComponent(MetaComponentsLookup.ShopLootCrateBalanceValue);
    }

    /// <summary>
    /// Typed read of the per-level shop loot crate component, which holds an integer level and a
    /// ShopLootCrateLevel object.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent shopLootCratesLevelBalanceValue { get { return (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent)GetComponent(MetaComponentsLookup.ShopLootCratesLevelBalanceValue); } }
    public bool hasShopLootCratesLevelBalanceValue { get { return HasComponent(MetaComponentsLookup.ShopLootCratesLevelBalanceValue); } }

    /// <summary>
    /// Copies the level number and its crate level data onto a new component. The level is not
    /// range-checked, so 0 or a negative value is stored as given.
    /// </summary>
    public void AddShopLootCratesLevelBalanceValue(int newLevel, TalmeRa.SurvivalCity.SVShared.ShopLootCrateLevel newShopLootCrateLevel) {
        var index = MetaComponentsLookup.ShopLootCratesLevelBalanceValue;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent));
        component.level = newLevel;
        component.shopLootCrateLevel = newShopLootCrateLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the level and its data together, so they never fall out of step on this entity.
    /// </summary>
    public void ReplaceShopLootCratesLevelBalanceValue(int newLevel, TalmeRa.SurvivalCity.SVShared.ShopLootCrateLevel newShopLootCrateLevel) {
        var index = MetaComponentsLookup.ShopLootCratesLevelBalanceValue;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.ShopLootCratesLevelBalanceValueComponent));
        component.level = newLevel;
        component.shopLootCrateLevel = newShopLootCrateLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveShopLootCratesLevelBalanceValue() {
        RemoveComponent(MetaComponentsLookup.ShopLootCratesLevelBalanceValue);
    }

    /// <summary>
    /// Typed read of the social connect ask-attempts component, which holds a single integer.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent socialConnectAskAttempsBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent)GetComponent(MetaComponentsLookup.SocialConnectAskAttempsBalanceValues); } }
    public bool hasSocialConnectAskAttempsBalanceValues { get { return HasComponent(MetaComponentsLookup.SocialConnectAskAttempsBalanceValues); } }

    /// <summary>
    /// Stores the integer attempt value as passed. A value of 0 is kept and attached like any
    /// other.
    /// </summary>
    public void AddSocialConnectAskAttempsBalanceValues(int newValue) {
        var index = MetaComponentsLookup.SocialConnectAskAttempsBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the attempt value by swapping in a new component through ReplaceComponent.
    /// </summary>
    public void ReplaceSocialConnectAskAttempsBalanceValues(int newValue) {
        var index = MetaComponentsLookup.SocialConnectAskAttempsBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSocialConnectAskAttempsBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SocialConnectAskAttempsBalanceValues);
    }

    /// <summary>
    /// Typed read of the spawn area component, which holds a spawn area id, a starting angle and an
    /// angle range.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent spawnAreaBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent)GetComponent(MetaComponentsLookup.SpawnAreaBalanceValues); } }
    public bool hasSpawnAreaBalanceValues { get { return HasComponent(MetaComponentsLookup.SpawnAreaBalanceValues); } }

    /// <summary>
    /// Stores fromAngle and angleRange exactly as given. For example, 30 and 90 are kept as 30 and
    /// 90, with no normalisation of angles here.
    /// </summary>
    public void AddSpawnAreaBalanceValues(TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId, float newFromAngle, float newAngleRange) {
        var index = MetaComponentsLookup.SpawnAreaBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent));
        component.spawnAreaId = newSpawnAreaId;
        component.fromAngle = newFromAngle;
        component.angleRange = newAngleRange;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the id and both angles in one step, so a partial update must pass the current
    /// values for the fields it keeps.
    /// </summary>
    public void ReplaceSpawnAreaBalanceValues(TalmeRa.SurvivalCity.SVShared.SpawnAreaId newSpawnAreaId, float newFromAngle, float newAngleRange) {
        var index = MetaComponentsLookup.SpawnAreaBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SpawnAreaBalanceValuesComponent));
        component.spawnAreaId = newSpawnAreaId;
        component.fromAngle = newFromAngle;
        component.angleRange = newAngleRange;
        ReplaceComponent(index, component);
    }

    public void RemoveSpawnAreaBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SpawnAreaBalanceValues);
    }

    /// <summary>
    /// Typed read of the survivor available config component, which pairs a template id with a
    /// LevelConfig.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent survivorAvailableConfig { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent)GetComponent(MetaComponentsLookup.SurvivorAvailableConfig); } }
    public bool hasSurvivorAvailableConfig { get { return HasComponent(MetaComponentsLookup.SurvivorAvailableConfig); } }

    /// <summary>
    /// Attaches a new component carrying the template id and its level config.
    /// </summary>
    public void AddSurvivorAvailableConfig(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.LevelConfig newLevel) {
        var index = MetaComponentsLookup.SurvivorAvailableConfig;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent));
        component.templateId = newTemplateId;
        component.level = newLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the template id and level config together through ReplaceComponent.
    /// </summary>
    public void ReplaceSurvivorAvailableConfig(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.LevelConfig newLevel) {
        var index = MetaComponentsLookup.SurvivorAvailableConfig;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorAvailableConfigComponent));
        component.templateId = newTemplateId;
        component.level = newLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorAvailableConfig() {
        RemoveComponent(MetaComponentsLookup.SurvivorAvailableConfig);
    }

    /// <summary>
    /// Typed read of the survivor max experience config component, which is declared in SVShared
    /// rather than SVShared.Meta and holds one float.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent survivorAvailableMaxExperienceConfig { get { return (TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent)GetComponent(MetaComponentsLookup.SurvivorAvailableMaxExperienceConfig); } }
    public bool hasSurvivorAvailableMaxExperienceConfig { get { return HasComponent(MetaComponentsLookup.SurvivorAvailableMaxExperienceConfig); } }

    /// <summary>
    /// Stores the float value unchanged on a new component and attaches it.
    /// </summary>
    public void AddSurvivorAvailableMaxExperienceConfig(float newValue) {
        var index = MetaComponentsLookup.SurvivorAvailableMaxExperienceConfig;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites the float value by replacing the component in its slot.
    /// </summary>
    public void ReplaceSurvivorAvailableMaxExperienceConfig(float newValue) {
        var index = MetaComponentsLookup.SurvivorAvailableMaxExperienceConfig;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxExperienceConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorAvailableMaxExperienceConfig() {
        RemoveComponent(MetaComponentsLookup.SurvivorAvailableMaxExperienceConfig);
    }

    /// <summary>
    /// A presence-only flag for the survivor max level config slot, with the same guarded
    /// add/remove pattern as isRequirementFulfilled.
    /// </summary>
    public bool isSurvivorAvailableMaxLevelConfig {
        get { return HasComponent(MetaComponentsLookup.SurvivorAvailableMaxLevelConfig); }
        set {
            // Redundant sets are skipped: assigning the state the entity already has makes no
            // component call.
            if (value != isSurvivorAvailableMaxLevelConfig) {
                if (value) {
                    // Attaches the instance stored in survivorAvailableMaxLevelConfigComponent
                    // rather than creating one through CreateComponent.
                    AddComponent(MetaComponentsLookup.SurvivorAvailableMaxLevelConfig, survivorAvailableMaxLevelConfigComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.SurvivorAvailableMaxLevelConfig);
                }
            }
        }
    }

    /// <summary>
    /// Typed read of the survivor balance component. Its id field is named survivorTemplateId, not
    /// templateId as on the other template-keyed components.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent survivorBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorBalanceValues); } }
    public bool hasSurvivorBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorBalanceValues); } }

    /// <summary>
    /// Stores the survivor template id and its SurvivorBalanceValues on a new component before
    /// AddComponent runs.
    /// </summary>
    public void AddSurvivorBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newSurvivorTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorBalanceValues newValue) {
        var index = MetaComponentsLookup.SurvivorBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent));
        component.survivorTemplateId = newSurvivorTemplateId;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces both the survivor template id and its balance values at once.
    /// </summary>
    public void ReplaceSurvivorBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newSurvivorTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorBalanceValues newValue) {
        var index = MetaComponentsLookup.SurvivorBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorBalanceValuesComponent));
        component.survivorTemplateId = newSurvivorTemplateId;
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorBalanceValues);
    }

    /// <summary>
    /// Typed read of the survivor danger component, which holds one float named healthRatioLimit.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent survivorDangerBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorDangerBalanceValues); } }
    public bool hasSurvivorDangerBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorDangerBalanceValues); } }

    /// <summary>
    /// Stores the health ratio limit as passed. Nothing here keeps it inside 0 to 1, so for example
    /// 1.2 would be attached unchanged.
    /// </summary>
    public void AddSurvivorDangerBalanceValues(float newHealthRatioLimit) {
        var index = MetaComponentsLookup.SurvivorDangerBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent));
        component.healthRatioLimit = newHealthRatioLimit;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new danger component holding the new limit.
    /// </summary>
    public void ReplaceSurvivorDangerBalanceValues(float newHealthRatioLimit) {
        var index = MetaComponentsLookup.SurvivorDangerBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent));
        component.healthRatioLimit = newHealthRatioLimit;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorDangerBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorDangerBalanceValues);
    }

    /// <summary>
    /// Typed read of the survivor level component, which holds a level id, the experience needed
    /// for the next level, and the costs for the next level.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent survivorLevelBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorLevelBalanceValues); } }
    public bool hasSurvivorLevelBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorLevelBalanceValues); } }

    /// <summary>
    /// Copies all three level fields onto a new component before attaching it. The experience value
    /// is a float and the level id an int, and both are stored without checks.
    /// </summary>
    public void AddSurvivorLevelBalanceValues(int newSurvivorLevelId, float newExpForNextLevel, TalmeRa.SurvivalCity.SVShared.Costs newCostsForNextLevel) {
        var index = MetaComponentsLookup.SurvivorLevelBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent));
        component.survivorLevelId = newSurvivorLevelId;
        component.expForNextLevel = newExpForNextLevel;
        component.costsForNextLevel = newCostsForNextLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces all three level fields together, so experience and costs always belong to the same
    /// level id on this entity.
    /// </summary>
    public void ReplaceSurvivorLevelBalanceValues(int newSurvivorLevelId, float newExpForNextLevel, TalmeRa.SurvivalCity.SVShared.Costs newCostsForNextLevel) {
        var index = MetaComponentsLookup.SurvivorLevelBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.Meta.SurvivorLevelBalanceValuesComponent));
        component.survivorLevelId = newSurvivorLevelId;
        component.expForNextLevel = newExpForNextLevel;
        component.costsForNextLevel = newCostsForNextLevel;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorLevelBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorLevelBalanceValues);
    }

    /// <summary>
    /// A presence-only mercenary flag that follows the same compare-then-add-or-remove pattern as
    /// the other flags.
    /// </summary>
    public bool isSurvivorMercenary {
        get { return HasComponent(MetaComponentsLookup.SurvivorMercenary); }
        set {
            // Without this equality guard, setting true twice would try to attach the component a
            // second time.
            if (value != isSurvivorMercenary) {
                if (value) {
                    // Attaches the instance stored in survivorMercenaryComponent when the flag
                    // turns on.
                    AddComponent(MetaComponentsLookup.SurvivorMercenary, survivorMercenaryComponent);
                } else {
                    RemoveComponent(MetaComponentsLookup.SurvivorMercenary);
                }
            }
        }
    }

    /// <summary>
    /// Typed read of the survivor skill balance component, declared in SVShared, which pairs a
    /// template id with SurvivorSkillBalanceValues.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent survivorSkillBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorSkillBalanceValues); } }
    public bool hasSurvivorSkillBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorSkillBalanceValues); } }

    /// <summary>
    /// Stores the template id and skill values on a new component and attaches it with
    /// AddComponent.
    /// </summary>
    public void AddSurvivorSkillBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the template id and skill values together.
    /// </summary>
    public void ReplaceSurvivorSkillBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillBalanceValuesComponent));
        component.templateId = newTemplateId;
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorSkillBalanceValues);
    }

    /// <summary>
    /// Typed read of the skill level unlock component, which wraps one
    /// SurvivorSkillLevelUnlockBalanceValues object with no template id.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent survivorSkillLevelUnlockBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorSkillLevelUnlockBalanceValues); } }
    public bool hasSurvivorSkillLevelUnlockBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorSkillLevelUnlockBalanceValues); } }

    /// <summary>
    /// Wraps the unlock values in a new component and attaches it.
    /// </summary>
    public void AddSurvivorSkillLevelUnlockBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillLevelUnlockBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent));
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new wrapper holding the given unlock values.
    /// </summary>
    public void ReplaceSurvivorSkillLevelUnlockBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillLevelUnlockBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent));
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    public void RemoveSurvivorSkillLevelUnlockBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorSkillLevelUnlockBalanceValues);
    }

    /// <summary>
    /// Typed read of the skill weapon cooldown component, which wraps one
    /// SurvivorSkillWeaponCooldownBalanceValues object.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent survivorSkillWeaponCooldownBalanceValues { get { return (TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent)GetComponent(MetaComponentsLookup.SurvivorSkillWeaponCooldownBalanceValues); } }
    public bool hasSurvivorSkillWeaponCooldownBalanceValues { get { return HasComponent(MetaComponentsLookup.SurvivorSkillWeaponCooldownBalanceValues); } }

    /// <summary>
    /// Creates the cooldown wrapper, sets its values, and attaches it with AddComponent.
    /// </summary>
    public void AddSurvivorSkillWeaponCooldownBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillWeaponCooldownBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent));
        component.values = newValues;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces the cooldown wrapper with a new one holding newValues. The previously attached
    /// instance is not modified.
    /// </summary>
    public void ReplaceSurvivorSkillWeaponCooldownBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValues newValues) {
        var index = MetaComponentsLookup.SurvivorSkillWeaponCooldownBalanceValues;
        var component = (TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent)CreateComponent(index, typeof(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent));
        component.values = newValues;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the cooldown component by index, after which
    /// hasSurvivorSkillWeaponCooldownBalanceValues reads false.
    /// </summary>
    public void RemoveSurvivorSkillWeaponCooldownBalanceValues() {
        RemoveComponent(MetaComponentsLookup.SurvivorSkillWeaponCooldownBalanceValues);
    }
}
