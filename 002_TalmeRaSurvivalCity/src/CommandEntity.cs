/*
 * Gives CommandEntity typed accessors for every command and response component it can carry, each
 * keyed by an index from CommandComponentsLookup. Each data component gets a getter, a has-check,
 * and Add, Replace and Remove methods. Add and Replace both take an instance from CreateComponent
 * for that index, write every field from the arguments, and pass it to the Entitas base methods,
 * which raise the entity's added, replaced or removed events. Auto-defend carries no arguments and
 * is exposed only as a bool property. Reading or removing a component the entity lacks fails in
 * the base methods, so callers check the matching has-property first.
 */
using TalmeRa.SurvivalCity.SVShared.Command;
public sealed partial class CommandEntity : Entitas.Entity {

    /// <summary>
    /// The getter casts whatever is stored at the AddSurvivorCommand index and fails in the base
    /// GetComponent when nothing is there, so test hasAddSurvivorCommand first. It returns the live
    /// instance: editing its fields changes the entity directly, raises no replace event, and any
    /// system reacting to replacements will not see the change.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent addSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent)GetComponent(CommandComponentsLookup.AddSurvivorCommand); } }
    public bool hasAddSurvivorCommand { get { return HasComponent(CommandComponentsLookup.AddSurvivorCommand); } }

    /// <summary>
    /// CreateComponent may return a pooled instance that still holds values from an earlier use, so
    /// all three fields are written on every call. Dropping one assignment would leave a stale
    /// template id, stat block or level on the new command. AddComponent fails if the entity
    /// already has this component, so a second Add needs a Remove in between, or use Replace
    /// instead.
    /// </summary>
    public void AddAddSurvivorCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newSurvivorTemplateId, TalmeRa.SurvivalCity.SVShared.IntStatValues newSurvivorStats, TalmeRa.SurvivalCity.SVShared.LevelConfig newSurvivorLevel) {
        var index = CommandComponentsLookup.AddSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent>(index);
        component.survivorTemplateId = newSurvivorTemplateId;
        component.survivorStats = newSurvivorStats;
        component.survivorLevel = newSurvivorLevel;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent accepts either state. On an entity without the component it acts as an add
    /// and raises the added event. On an entity that has one, it swaps in the new instance and
    /// raises the replaced event, and the old instance goes back to the pool. For example, two
    /// calls in a row leave only the second call's template, stats and level on the entity.
    /// </summary>
    public void ReplaceAddSurvivorCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newSurvivorTemplateId, TalmeRa.SurvivalCity.SVShared.IntStatValues newSurvivorStats, TalmeRa.SurvivalCity.SVShared.LevelConfig newSurvivorLevel) {
        var index = CommandComponentsLookup.AddSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AddSurvivorCommandComponent>(index);
        component.survivorTemplateId = newSurvivorTemplateId;
        component.survivorStats = newSurvivorStats;
        component.survivorLevel = newSurvivorLevel;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when the entity has no AddSurvivorCommand, so guard it with
    /// hasAddSurvivorCommand. The removed instance returns to the pool, and a reference kept from
    /// the getter may later be handed out again by CreateComponent for this index.
    /// </summary>
    public void RemoveAddSurvivorCommand() {
        RemoveComponent(CommandComponentsLookup.AddSurvivorCommand);
    }

    /// <summary>
    /// Same read rule as every getter here: a cast of the component at the AddVillageStorageCommand
    /// index, valid only while hasAddVillageStorageCommand is true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand addVillageStorageCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand)GetComponent(CommandComponentsLookup.AddVillageStorageCommand); } }
    public bool hasAddVillageStorageCommand { get { return HasComponent(CommandComponentsLookup.AddVillageStorageCommand); } }

    /// <summary>
    /// The command wraps one ResourceConfig in value. It is assigned right after CreateComponent so
    /// a recycled instance cannot keep the config of an earlier storage command. The Add fails if
    /// the entity already has this component.
    /// </summary>
    public void AddAddVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = CommandComponentsLookup.AddVillageStorageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Prefer this over Add when the entity may already hold a storage command. It adds when the
    /// component is absent and otherwise replaces, so the entity ends with exactly one
    /// ResourceConfig, the newest.
    /// </summary>
    public void ReplaceAddVillageStorageCommand(TalmeRa.SurvivalCity.SVShared.ResourceConfig newValue) {
        var index = CommandComponentsLookup.AddVillageStorageCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AddVillageStorageCommand>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when no AddVillageStorageCommand is present.
    /// </summary>
    public void RemoveAddVillageStorageCommand() {
        RemoveComponent(CommandComponentsLookup.AddVillageStorageCommand);
    }

    /// <summary>
    /// Returns the live assignment component. Its building, survivor, continue time and activity
    /// type fields are the four values last written by Add or Replace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent assignNewSurvivorCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent)GetComponent(CommandComponentsLookup.AssignNewSurvivorCommand); } }
    public bool hasAssignNewSurvivorCommand { get { return HasComponent(CommandComponentsLookup.AssignNewSurvivorCommand); } }

    /// <summary>
    /// All four fields are written on each call, including continueGameTime and
    /// pausableActivityType, because a pooled instance reused from an earlier assignment would
    /// otherwise keep its old building or survivor. Add fails when an AssignNewSurvivorCommand is
    /// already present.
    /// </summary>
    public void AddAssignNewSurvivorCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueGameTime, TalmeRa.SurvivalCity.SVShared.PausableActivityType newPausableActivityType) {
        var index = CommandComponentsLookup.AssignNewSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.survivorId = newSurvivorId;
        component.continueGameTime = newContinueGameTime;
        component.pausableActivityType = newPausableActivityType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Use this when an assignment may already be pending. The old instance is released to the
    /// pool, and listeners receive a replaced event instead of an added one.
    /// </summary>
    public void ReplaceAssignNewSurvivorCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueGameTime, TalmeRa.SurvivalCity.SVShared.PausableActivityType newPausableActivityType) {
        var index = CommandComponentsLookup.AssignNewSurvivorCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorCommandComponent>(index);
        component.buildingId = newBuildingId;
        component.survivorId = newSurvivorId;
        component.continueGameTime = newContinueGameTime;
        component.pausableActivityType = newPausableActivityType;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when the entity has no AssignNewSurvivorCommand, so check
    /// hasAssignNewSurvivorCommand first.
    /// </summary>
    public void RemoveAssignNewSurvivorCommand() {
        RemoveComponent(CommandComponentsLookup.AssignNewSurvivorCommand);
    }

    /// <summary>
    /// Construction variant of the assignment command. It holds a BuildingId in constructionId, a
    /// survivor id and its own continue time, but no activity type.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent assignNewSurvivorToConstructionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent)GetComponent(CommandComponentsLookup.AssignNewSurvivorToConstructionCommand); } }
    public bool hasAssignNewSurvivorToConstructionCommand { get { return HasComponent(CommandComponentsLookup.AssignNewSurvivorToConstructionCommand); } }

    /// <summary>
    /// Same pattern as the other assignments: the component comes from the pool for this index, and
    /// all three fields are overwritten before AddComponent, which fails if one is already
    /// attached.
    /// </summary>
    public void AddAssignNewSurvivorToConstructionCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newConstructionId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueConstructionGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToConstructionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent>(index);
        component.constructionId = newConstructionId;
        component.survivorId = newSurvivorId;
        component.continueConstructionGameTime = newContinueConstructionGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace behaves as an add when no construction assignment exists. Otherwise it swaps in the
    /// new ids and time and pools the previous instance.
    /// </summary>
    public void ReplaceAssignNewSurvivorToConstructionCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newConstructionId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueConstructionGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToConstructionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToConstructionCommandComponent>(index);
        component.constructionId = newConstructionId;
        component.survivorId = newSurvivorId;
        component.continueConstructionGameTime = newContinueConstructionGameTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when hasAssignNewSurvivorToConstructionCommand is false.
    /// </summary>
    public void RemoveAssignNewSurvivorToConstructionCommand() {
        RemoveComponent(CommandComponentsLookup.AssignNewSurvivorToConstructionCommand);
    }

    /// <summary>
    /// Gathering variant. gatherResourceId is typed as a BuildingId, so the same id type as the
    /// construction and upgrade commands flows through it.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent assignNewSurvivorToGatherResourceCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent)GetComponent(CommandComponentsLookup.AssignNewSurvivorToGatherResourceCommand); } }
    public bool hasAssignNewSurvivorToGatherResourceCommand { get { return HasComponent(CommandComponentsLookup.AssignNewSurvivorToGatherResourceCommand); } }

    /// <summary>
    /// The id, survivor and continue time are all set before AddComponent so nothing survives from
    /// a reused instance. A second Add on the same entity fails.
    /// </summary>
    public void AddAssignNewSurvivorToGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newGatherResourceId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueGatherResourceGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToGatherResourceCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent>(index);
        component.gatherResourceId = newGatherResourceId;
        component.survivorId = newSurvivorId;
        component.continueGatherResourceGameTime = newContinueGatherResourceGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replaces an existing gather assignment, or adds one if none is attached, and raises the
    /// matching event.
    /// </summary>
    public void ReplaceAssignNewSurvivorToGatherResourceCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newGatherResourceId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueGatherResourceGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToGatherResourceCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToGatherResourceCommandComponent>(index);
        component.gatherResourceId = newGatherResourceId;
        component.survivorId = newSurvivorId;
        component.continueGatherResourceGameTime = newContinueGatherResourceGameTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails without a gather assignment present.
    /// </summary>
    public void RemoveAssignNewSurvivorToGatherResourceCommand() {
        RemoveComponent(CommandComponentsLookup.AssignNewSurvivorToGatherResourceCommand);
    }

    /// <summary>
    /// Upgrade variant. upgradeId is again a BuildingId, paired with a survivor id and
    /// continueUpgradeGameTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent assignNewSurvivorToUpgradeCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent)GetComponent(CommandComponentsLookup.AssignNewSurvivorToUpgradeCommand); } }
    public bool hasAssignNewSurvivorToUpgradeCommand { get { return HasComponent(CommandComponentsLookup.AssignNewSurvivorToUpgradeCommand); } }

    /// <summary>
    /// All three fields are assigned to the pooled instance before it is attached. Add fails when
    /// an upgrade assignment already exists.
    /// </summary>
    public void AddAssignNewSurvivorToUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newUpgradeId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueUpgradeGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent>(index);
        component.upgradeId = newUpgradeId;
        component.survivorId = newSurvivorId;
        component.continueUpgradeGameTime = newContinueUpgradeGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace is the safe choice when an upgrade assignment may already be attached. The
    /// superseded instance returns to the pool.
    /// </summary>
    public void ReplaceAssignNewSurvivorToUpgradeCommand(TalmeRa.SurvivalCity.SVShared.BuildingId newUpgradeId, TalmeRa.SurvivalCity.SVShared.SurvivorId newSurvivorId, TalmeRa.SurvivalCity.GameTime newContinueUpgradeGameTime) {
        var index = CommandComponentsLookup.AssignNewSurvivorToUpgradeCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.AssignNewSurvivorToUpgradeCommandComponent>(index);
        component.upgradeId = newUpgradeId;
        component.survivorId = newSurvivorId;
        component.continueUpgradeGameTime = newContinueUpgradeGameTime;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when hasAssignNewSurvivorToUpgradeCommand is false.
    /// </summary>
    public void RemoveAssignNewSurvivorToUpgradeCommand() {
        RemoveComponent(CommandComponentsLookup.AssignNewSurvivorToUpgradeCommand);
    }

    /// <summary>
    /// Auto-defend is exposed as a bool because its Add takes no arguments. The getter only asks
    /// whether the AutoDefendCommand index is occupied.
    /// </summary>
    public bool isAutoDefendCommand {
        get { return HasComponent(CommandComponentsLookup.AutoDefendCommand); }
        set {
            // Comparing against the current state makes the setter idempotent. Setting true on an
            // entity that already has the flag, or false on one that lacks it, does nothing.
            // Calling AddComponent or RemoveComponent in those states would fail in the base
            // entity.
            if (value != isAutoDefendCommand) {
                if (value) {
                    // Passes the instance held in autoDefendCommandComponent instead of calling
                    // CreateComponent. No arguments are taken, so nothing is written into it
                    // before it is attached.
                    AddComponent(CommandComponentsLookup.AutoDefendCommand, autoDefendCommandComponent);
                } else {
                    RemoveComponent(CommandComponentsLookup.AutoDefendCommand);
                }
            }
        }
    }

    /// <summary>
    /// Reads the consumable purchase request. It holds a ConsumableClass and an int amount.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent buyConsumableCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent)GetComponent(CommandComponentsLookup.BuyConsumableCommand); } }
    public bool hasBuyConsumableCommand { get { return HasComponent(CommandComponentsLookup.BuyConsumableCommand); } }

    /// <summary>
    /// amount is stored exactly as passed. No check is made here on its range, so zero or negative
    /// values are kept as given. Both fields are set because the instance may be recycled, and Add
    /// fails if a purchase request is already attached.
    /// </summary>
    public void AddBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, int newAmount) {
        var index = CommandComponentsLookup.BuyConsumableCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent>(index);
        component.consumableClass = newConsumableClass;
        component.amount = newAmount;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds the request if none exists, otherwise it overwrites it. For example,
    /// Replace(cls, 2) after Add(cls, 5) leaves amount 2.
    /// </summary>
    public void ReplaceBuyConsumableCommand(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, int newAmount) {
        var index = CommandComponentsLookup.BuyConsumableCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableCommandComponent>(index);
        component.consumableClass = newConsumableClass;
        component.amount = newAmount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when no BuyConsumableCommand is attached.
    /// </summary>
    public void RemoveBuyConsumableCommand() {
        RemoveComponent(CommandComponentsLookup.BuyConsumableCommand);
    }

    /// <summary>
    /// Response counterpart of the consumable purchase. It wraps one BuyConsumableResponse in
    /// value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent buyConsumableResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent)GetComponent(CommandComponentsLookup.BuyConsumableResponseCommand); } }
    public bool hasBuyConsumableResponseCommand { get { return HasComponent(CommandComponentsLookup.BuyConsumableResponseCommand); } }

    /// <summary>
    /// value is assigned after CreateComponent so a pooled instance cannot carry an earlier
    /// response. Add fails if a response is already present.
    /// </summary>
    public void AddBuyConsumableResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyConsumableResponse newValue) {
        var index = CommandComponentsLookup.BuyConsumableResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites the consumable response, pooling the previous instance when one existed.
    /// </summary>
    public void ReplaceBuyConsumableResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyConsumableResponse newValue) {
        var index = CommandComponentsLookup.BuyConsumableResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyConsumableResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when hasBuyConsumableResponseCommand is false.
    /// </summary>
    public void RemoveBuyConsumableResponseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyConsumableResponseCommand);
    }

    /// <summary>
    /// Daily offer purchase request, identified by two plain ints: a slot index and a day.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent buyDailyOfferCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent)GetComponent(CommandComponentsLookup.BuyDailyOfferCommand); } }
    public bool hasBuyDailyOfferCommand { get { return HasComponent(CommandComponentsLookup.BuyDailyOfferCommand); } }

    /// <summary>
    /// slotIndex and day are stored as given. Nothing here bounds the slot against the offers or
    /// checks the day. Both are rewritten because the instance may come from the pool.
    /// </summary>
    public void AddBuyDailyOfferCommand(int newSlotIndex, int newDay) {
        var index = CommandComponentsLookup.BuyDailyOfferCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent>(index);
        component.slotIndex = newSlotIndex;
        component.day = newDay;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace keeps one daily-offer request per entity. A second call with another slot overwrites
    /// the first rather than queuing it.
    /// </summary>
    public void ReplaceBuyDailyOfferCommand(int newSlotIndex, int newDay) {
        var index = CommandComponentsLookup.BuyDailyOfferCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferCommandComponent>(index);
        component.slotIndex = newSlotIndex;
        component.day = newDay;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails without an attached daily-offer request.
    /// </summary>
    public void RemoveBuyDailyOfferCommand() {
        RemoveComponent(CommandComponentsLookup.BuyDailyOfferCommand);
    }

    /// <summary>
    /// Wraps the BuyDailyOfferResponse value. It follows the same single-value pattern as the other
    /// responses.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent buyDailyOfferResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent)GetComponent(CommandComponentsLookup.BuyDailyOfferResponseCommand); } }
    public bool hasBuyDailyOfferResponseCommand { get { return HasComponent(CommandComponentsLookup.BuyDailyOfferResponseCommand); } }

    /// <summary>
    /// Add fails if a daily-offer response is already attached; use Replace when one may exist.
    /// </summary>
    public void AddBuyDailyOfferResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyDailyOfferResponse newValue) {
        var index = CommandComponentsLookup.BuyDailyOfferResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the response, or swaps it in and pools the previous one.
    /// </summary>
    public void ReplaceBuyDailyOfferResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyDailyOfferResponse newValue) {
        var index = CommandComponentsLookup.BuyDailyOfferResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyDailyOfferResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyDailyOfferResponseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyDailyOfferResponseCommand);
    }

    /// <summary>
    /// Goods purchase response, holding one BuyGoodsResponse in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent buyGoodsResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent)GetComponent(CommandComponentsLookup.BuyGoodsResponseCommand); } }
    public bool hasBuyGoodsResponseCommand { get { return HasComponent(CommandComponentsLookup.BuyGoodsResponseCommand); } }

    /// <summary>
    /// The value is assigned before attaching so no earlier response leaks through a reused
    /// instance. A duplicate Add fails.
    /// </summary>
    public void AddBuyGoodsResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyGoodsResponse newValue) {
        var index = CommandComponentsLookup.BuyGoodsResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace adds or overwrites the goods response and raises the matching event.
    /// </summary>
    public void ReplaceBuyGoodsResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyGoodsResponse newValue) {
        var index = CommandComponentsLookup.BuyGoodsResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyGoodsResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyGoodsResponseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyGoodsResponseCommand);
    }

    /// <summary>
    /// Mercenary purchase request, holding only the TemplateId of the mercenary to buy.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent buyMercenaryCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent)GetComponent(CommandComponentsLookup.BuyMercenaryCommand); } }
    public bool hasBuyMercenaryCommand { get { return HasComponent(CommandComponentsLookup.BuyMercenaryCommand); } }

    /// <summary>
    /// Add fails if a mercenary request is already attached. The template id is written over
    /// whatever the pooled instance held.
    /// </summary>
    public void AddBuyMercenaryCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newMercenaryTemplateId) {
        var index = CommandComponentsLookup.BuyMercenaryCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent>(index);
        component.mercenaryTemplateId = newMercenaryTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Overwrites a pending mercenary request with the new template, or adds one if none exists.
    /// </summary>
    public void ReplaceBuyMercenaryCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newMercenaryTemplateId) {
        var index = CommandComponentsLookup.BuyMercenaryCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyMercenaryCommandComponent>(index);
        component.mercenaryTemplateId = newMercenaryTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyMercenaryCommand() {
        RemoveComponent(CommandComponentsLookup.BuyMercenaryCommand);
    }

    /// <summary>
    /// Resource purchase request, pairing a CurrencyConfig cost with an Income.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent buyResourcesCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent)GetComponent(CommandComponentsLookup.BuyResourcesCommand); } }
    public bool hasBuyResourcesCommand { get { return HasComponent(CommandComponentsLookup.BuyResourcesCommand); } }

    /// <summary>
    /// Both the cost and the income are stored as given. Nothing here checks that they correspond
    /// or that either is non-empty. Add fails on a duplicate.
    /// </summary>
    public void AddBuyResourcesCommand(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newCurrencyCost, TalmeRa.SurvivalCity.SVShared.Income newIncome) {
        var index = CommandComponentsLookup.BuyResourcesCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent>(index);
        component.currencyCost = newCurrencyCost;
        component.income = newIncome;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace keeps a single resource purchase on the entity, replacing cost and income together.
    /// </summary>
    public void ReplaceBuyResourcesCommand(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newCurrencyCost, TalmeRa.SurvivalCity.SVShared.Income newIncome) {
        var index = CommandComponentsLookup.BuyResourcesCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesCommandComponent>(index);
        component.currencyCost = newCurrencyCost;
        component.income = newIncome;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyResourcesCommand() {
        RemoveComponent(CommandComponentsLookup.BuyResourcesCommand);
    }

    /// <summary>
    /// Response for buying resources for a building, wrapping one BuyResourcesForBuildingResponse.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent buyResourcesForBuildingResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent)GetComponent(CommandComponentsLookup.BuyResourcesForBuildingResponseCommand); } }
    public bool hasBuyResourcesForBuildingResponseCommand { get { return HasComponent(CommandComponentsLookup.BuyResourcesForBuildingResponseCommand); } }

    /// <summary>
    /// value is set on the pooled instance before it is attached. Add fails if this response is
    /// already present.
    /// </summary>
    public void AddBuyResourcesForBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyResourcesForBuildingResponse newValue) {
        var index = CommandComponentsLookup.BuyResourcesForBuildingResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or replaces the building resource response.
    /// </summary>
    public void ReplaceBuyResourcesForBuildingResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyResourcesForBuildingResponse newValue) {
        var index = CommandComponentsLookup.BuyResourcesForBuildingResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyResourcesForBuildingResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyResourcesForBuildingResponseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyResourcesForBuildingResponseCommand);
    }

    /// <summary>
    /// Loot case purchase request, holding the TemplateId of the case.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent buyShopLootCaseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent)GetComponent(CommandComponentsLookup.BuyShopLootCaseCommand); } }
    public bool hasBuyShopLootCaseCommand { get { return HasComponent(CommandComponentsLookup.BuyShopLootCaseCommand); } }

    /// <summary>
    /// The template id is written before attaching. A second Add without a Remove fails.
    /// </summary>
    public void AddBuyShopLootCaseCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CommandComponentsLookup.BuyShopLootCaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace overwrites the pending loot case request or adds it when absent.
    /// </summary>
    public void ReplaceBuyShopLootCaseCommand(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = CommandComponentsLookup.BuyShopLootCaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseCommandComponent>(index);
        component.templateId = newTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyShopLootCaseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyShopLootCaseCommand);
    }

    /// <summary>
    /// Response to a loot case purchase, wrapping a BuyShopLootCaseResponse in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent buyShopLootCaseResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent)GetComponent(CommandComponentsLookup.BuyShopLootCaseResponseCommand); } }
    public bool hasBuyShopLootCaseResponseCommand { get { return HasComponent(CommandComponentsLookup.BuyShopLootCaseResponseCommand); } }

    /// <summary>
    /// Add fails if a loot case response is already attached; the value replaces any leftover in a
    /// recycled instance.
    /// </summary>
    public void AddBuyShopLootCaseResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyShopLootCaseResponse newValue) {
        var index = CommandComponentsLookup.BuyShopLootCaseResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceBuyShopLootCaseResponseCommand(TalmeRa.SurvivalCity.SVShared.BuyShopLootCaseResponse newValue) {
        var index = CommandComponentsLookup.BuyShopLootCaseResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.BuyShopLootCaseResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveBuyShopLootCaseResponseCommand() {
        RemoveComponent(CommandComponentsLookup.BuyShopLootCaseResponseCommand);
    }

    /// <summary>
    /// Cancels a building purchase by CoreEntityId, not by the BuildingId used in the assignment
    /// commands.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent cancelBuildingPurchaseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent)GetComponent(CommandComponentsLookup.CancelBuildingPurchaseCommand); } }
    public bool hasCancelBuildingPurchaseCommand { get { return HasComponent(CommandComponentsLookup.CancelBuildingPurchaseCommand); } }

    /// <summary>
    /// entityId is written to the pooled instance before AddComponent, which fails if a cancel
    /// request is already present.
    /// </summary>
    public void AddCancelBuildingPurchaseCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CommandComponentsLookup.CancelBuildingPurchaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds or overwrites the cancel request, so only the most recent entity id is kept.
    /// </summary>
    public void ReplaceCancelBuildingPurchaseCommand(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = CommandComponentsLookup.CancelBuildingPurchaseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelBuildingPurchaseCommandComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    public void RemoveCancelBuildingPurchaseCommand() {
        RemoveComponent(CommandComponentsLookup.CancelBuildingPurchaseCommand);
    }

    /// <summary>
    /// Mission cancel request, carrying the MissionId together with a GameTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent cancelMissionCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent)GetComponent(CommandComponentsLookup.CancelMissionCommand); } }
    public bool hasCancelMissionCommand { get { return HasComponent(CommandComponentsLookup.CancelMissionCommand); } }

    /// <summary>
    /// Both the mission id and the game time are set on each call so a reused instance cannot keep
    /// an earlier mission. A duplicate Add fails.
    /// </summary>
    public void AddCancelMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = CommandComponentsLookup.CancelMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent>(index);
        component.missionId = newMissionId;
        component.gameTime = newGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace overwrites a pending cancel, for example a second mission id replaces the first, or
    /// adds one when none is attached.
    /// </summary>
    public void ReplaceCancelMissionCommand(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = CommandComponentsLookup.CancelMissionCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelMissionCommandComponent>(index);
        component.missionId = newMissionId;
        component.gameTime = newGameTime;
        ReplaceComponent(index, component);
    }

    public void RemoveCancelMissionCommand() {
        RemoveComponent(CommandComponentsLookup.CancelMissionCommand);
    }

    /// <summary>
    /// Response to a mission cancel, wrapping one CancelMissionResponse in value.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent cancelMissionResponseCommand { get { return (TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent)GetComponent(CommandComponentsLookup.CancelMissionResponseCommand); } }
    public bool hasCancelMissionResponseCommand { get { return HasComponent(CommandComponentsLookup.CancelMissionResponseCommand); } }

    /// <summary>
    /// value is assigned before attaching. Add fails when a cancel response already exists.
    /// </summary>
    public void AddCancelMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.CancelMissionResponse newValue) {
        var index = CommandComponentsLookup.CancelMissionResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Adds the cancel response or swaps it in, returning the old instance to the pool.
    /// </summary>
    public void ReplaceCancelMissionResponseCommand(TalmeRa.SurvivalCity.SVShared.CancelMissionResponse newValue) {
        var index = CommandComponentsLookup.CancelMissionResponseCommand;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Command.CancelMissionResponseCommandComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Removal fails when hasCancelMissionResponseCommand is false, so guard the call.
    /// </summary>
    public void RemoveCancelMissionResponseCommand() {
        RemoveComponent(CommandComponentsLookup.CancelMissionResponseCommand);
    }
}
