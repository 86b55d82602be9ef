/// <summary>
/// An entity of the action context: one request of the player from the UI (buy, confirm, drag,
/// drop, open, close ...), handled by the action systems while it is active. Each group of members
/// wraps one slot of ActionComponentsLookup.
/// </summary>
public sealed partial class ActionEntity : Entitas.Entity {
    /// <summary>
    /// One ActiveComponent object created when the class is first used and shared by every action
    /// entity that turns the Active flag on; the setter below attaches this same object instead of
    /// allocating a new one per entity, and nothing in this class ever writes a field of it, so the
    /// sharing is invisible to the entities involved.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ActiveComponent activeComponent = new TalmeRa.SurvivalCity.Unity.Action.ActiveComponent();

    /// <summary>
    /// Turns the Active slot of ActionComponentsLookup into a bool. Trace: a fresh entity reads
    /// false; assigning true adds the shared instance and reads true; assigning true again changes
    /// nothing; assigning false removes the slot and reads false again.
    /// </summary>
    public bool isActive {
        // HasComponent only tests whether the Active slot is occupied, so reading the flag
        // allocates nothing and leaves the entity unchanged.
        get { return HasComponent(ActionComponentsLookup.Active); }
        set {
            // Only a real change of state goes on: true over an existing flag, or false over a
            // missing one, falls through untouched, because Entitas throws when the same component
            // index is added twice or when an absent one is removed.
            if (value != isActive) {
                if (value) {
                    // The add itself is what the context's groups observe, so systems whose
                    // matchers include Active pick the entity up from this point on.
                    AddComponent(ActionComponentsLookup.Active, activeComponent);
                } else {
                    // Removing the slot takes the entity out of every group whose matcher requires
                    // Active.
                    RemoveComponent(ActionComponentsLookup.Active);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ActiveOnPause flag, built once and attached unchanged to each entity
    /// that sets the flag; no per-entity data is written to it here.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ActiveOnPauseComponent activeOnPauseComponent = new TalmeRa.SurvivalCity.Unity.Action.ActiveOnPauseComponent();

    /// <summary>
    /// ActiveOnPause is a separate slot from Active, so an entity may carry both flags, either one
    /// or neither; nothing here ties them together or makes one imply the other.
    /// </summary>
    public bool isActiveOnPause {
        get { return HasComponent(ActionComponentsLookup.ActiveOnPause); }
        set {
            // Example: with the flag already present, assigning true evaluates true != true, which
            // is false, so AddComponent is never reached and no exception is raised.
            if (value != isActiveOnPause) {
                if (value) {
                    // The same shared object goes in each time, so toggling this flag on and off
                    // repeatedly allocates nothing.
                    AddComponent(ActionComponentsLookup.ActiveOnPause, activeOnPauseComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ActiveOnPause);
                }
            }
        }
    }

    /// <summary>
    /// Casts the component in the AssignNewSurvivorAction slot to its concrete type; GetComponent
    /// throws when the slot is empty, so test hasAssignNewSurvivorAction first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.AssignNewSurvivorActionComponent assignNewSurvivorAction { get { return (TalmeRa.SurvivalCity.Unity.Action.AssignNewSurvivorActionComponent)GetComponent(ActionComponentsLookup.AssignNewSurvivorAction); } }
    /// <summary>
    /// True while the AssignNewSurvivorAction slot holds a component, which is the case from a call
    /// to AddAssignNewSurvivorAction until something removes it.
    /// </summary>
    public bool hasAssignNewSurvivorAction { get { return HasComponent(ActionComponentsLookup.AssignNewSurvivorAction); } }

    /// <summary>
    /// Builds the request from a building id, a pausable activity type and the remaining game time.
    /// All three fields are assigned on every call, which matters because the instance may come
    /// from the pool still holding the values of an earlier request.
    /// </summary>
    public void AddAssignNewSurvivorAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId, TalmeRa.SurvivalCity.SVShared.PausableActivityType newType, TalmeRa.SurvivalCity.GameTime newRemainingGameTime) {
        // The index is read once into a local so CreateComponent and AddComponent are sure to
        // address the same slot.
        var index = ActionComponentsLookup.AssignNewSurvivorAction;
        // CreateComponent pops a free instance from this index's component pool when one exists
        // and only constructs a new one otherwise.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.AssignNewSurvivorActionComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        component.type = newType;
        component.remainingGameTime = newRemainingGameTime;
        // Adding comes after the three fields are filled, so groups and handlers reacting to the
        // addition read the new building id, type and time rather than defaults or leftovers;
        // calling this method on an entity that already has the component makes Entitas throw.
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared flag instance for AssignSurvivorAction; the setter attaches it unchanged, so the flag
    /// records presence only and carries no data set by this class.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.AssignSurvivorActionComponent assignSurvivorActionComponent = new TalmeRa.SurvivalCity.Unity.Action.AssignSurvivorActionComponent();

    /// <summary>
    /// Presence of the AssignSurvivorAction slot is the whole request; the data-carrying variant is
    /// the separate AssignNewSurvivorAction slot, and the two are independent, so one entity could
    /// hold both.
    /// </summary>
    public bool isAssignSurvivorAction {
        get { return HasComponent(ActionComponentsLookup.AssignSurvivorAction); }
        set {
            // Assigning false to an entity that never had the flag compares false != false, which
            // is false, so RemoveComponent is skipped rather than throwing.
            if (value != isAssignSurvivorAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.AssignSurvivorAction, assignSurvivorActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.AssignSurvivorAction);
                }
            }
        }
    }

    /// <summary>
    /// AutoDefendAction is a pure flag, so one static instance serves every entity and toggling
    /// never creates garbage.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.AutoDefendActionComponent autoDefendActionComponent = new TalmeRa.SurvivalCity.Unity.Action.AutoDefendActionComponent();

    /// <summary>
    /// Idempotent toggle: setting true when already set, or false when already clear, leaves the
    /// entity and its group memberships exactly as they were.
    /// </summary>
    public bool isAutoDefendAction {
        get { return HasComponent(ActionComponentsLookup.AutoDefendAction); }
        set {
            if (value != isAutoDefendAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.AutoDefendAction, autoDefendActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.AutoDefendAction);
                }
            }
        }
    }

    /// <summary>
    /// Returns the BeginDragAction component; reading it on an entity without that slot makes
    /// GetComponent throw, so pair it with hasBeginDragAction.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BeginDragActionComponent beginDragAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BeginDragActionComponent)GetComponent(ActionComponentsLookup.BeginDragAction); } }
    public bool hasBeginDragAction { get { return HasComponent(ActionComponentsLookup.BeginDragAction); } }

    /// <summary>
    /// Stores the UIEntityId given by the caller. The single field is written before AddComponent,
    /// so anything reacting to BeginDragAction never sees an id left over from a previous pooled
    /// use.
    /// </summary>
    public void AddBeginDragAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = ActionComponentsLookup.BeginDragAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BeginDragActionComponent>(index);
        component.uiEntityId = newUiEntityId;
        // Adding a second BeginDragAction to the same entity throws in Entitas; each begin-drag
        // request therefore lives on its own entity or the old component must go first.
        AddComponent(index, component);
    }

    /// <summary>
    /// Typed access to the BuyConsumableAction slot; throws through GetComponent when the slot is
    /// empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BuyConsumableActionComponent buyConsumableAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BuyConsumableActionComponent)GetComponent(ActionComponentsLookup.BuyConsumableAction); } }
    public bool hasBuyConsumableAction { get { return HasComponent(ActionComponentsLookup.BuyConsumableAction); } }

    /// <summary>
    /// Records which ConsumableClass to buy and how many. The amount is stored exactly as passed:
    /// AddBuyConsumableAction(c, 5) keeps 5, and 0 or -2 are kept unchanged as well, since no range
    /// check happens here.
    /// </summary>
    public void AddBuyConsumableAction(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, int newAmount) {
        var index = ActionComponentsLookup.BuyConsumableAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BuyConsumableActionComponent>(index);
        component.consumableClass = newConsumableClass;
        component.amount = newAmount;
        // Both fields are set before this call, so a reactive system triggered by the addition
        // reads class and amount together, never half of a request.
        AddComponent(index, component);
    }

    /// <summary>
    /// Returns the BuyCurrencyAction component; test hasBuyCurrencyAction first, since a missing
    /// slot makes GetComponent throw.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BuyCurrencyActionComponent buyCurrencyAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BuyCurrencyActionComponent)GetComponent(ActionComponentsLookup.BuyCurrencyAction); } }
    public bool hasBuyCurrencyAction { get { return HasComponent(ActionComponentsLookup.BuyCurrencyAction); } }

    /// <summary>
    /// Assigns the CurrencyConfig straight into the component's value field with no validation or
    /// transformation.
    /// </summary>
    public void AddBuyCurrencyAction(TalmeRa.SurvivalCity.SVShared.CurrencyConfig newValue) {
        var index = ActionComponentsLookup.BuyCurrencyAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BuyCurrencyActionComponent>(index);
        // Overwriting value on every call keeps a recycled pool instance from carrying an earlier
        // config into this request.
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the BuyDailyOfferAction component; only valid while hasBuyDailyOfferAction is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BuyDailyOfferActionComponent buyDailyOfferAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BuyDailyOfferActionComponent)GetComponent(ActionComponentsLookup.BuyDailyOfferAction); } }
    public bool hasBuyDailyOfferAction { get { return HasComponent(ActionComponentsLookup.BuyDailyOfferAction); } }

    /// <summary>
    /// Stores a slot index as a plain int: AddBuyDailyOfferAction(2) keeps 2, and -1 or an index
    /// past the end of any offer list is accepted here unchanged, since nothing compares it with a
    /// range.
    /// </summary>
    public void AddBuyDailyOfferAction(int newSlotIndex) {
        var index = ActionComponentsLookup.BuyDailyOfferAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BuyDailyOfferActionComponent>(index);
        component.slotIndex = newSlotIndex;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the BuyGoldPackageAction component; GetComponent throws when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BuyGoldPackageActionComponent buyGoldPackageAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BuyGoldPackageActionComponent)GetComponent(ActionComponentsLookup.BuyGoldPackageAction); } }
    public bool hasBuyGoldPackageAction { get { return HasComponent(ActionComponentsLookup.BuyGoldPackageAction); } }

    /// <summary>
    /// Identifies the requested package only by TemplateId; the same id type is used by
    /// BuyShopLootCaseAction, PurchaseBuildingAction and UpgradeConsumableAction, so the slot, not
    /// the id, tells which kind of template is meant.
    /// </summary>
    public void AddBuyGoldPackageAction(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = ActionComponentsLookup.BuyGoldPackageAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BuyGoldPackageActionComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared BuyResourcesAction flag instance; it is a flag because the request carries no
    /// parameters here.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.BuyResourcesActionComponent buyResourcesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.BuyResourcesActionComponent();

    /// <summary>
    /// Plain toggle for BuyResourcesAction; its follow-ups ConfirmBuyResourcesAction and
    /// CancelBuyResourcesAction are separate slots, so setting this flag neither sets nor clears
    /// either of them.
    /// </summary>
    public bool isBuyResourcesAction {
        get { return HasComponent(ActionComponentsLookup.BuyResourcesAction); }
        set {
            if (value != isBuyResourcesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.BuyResourcesAction, buyResourcesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.BuyResourcesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the BuyShopLootCaseAction component; pair with hasBuyShopLootCaseAction to avoid the
    /// throw on an empty slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.BuyShopLootCaseActionComponent buyShopLootCaseAction { get { return (TalmeRa.SurvivalCity.Unity.Action.BuyShopLootCaseActionComponent)GetComponent(ActionComponentsLookup.BuyShopLootCaseAction); } }
    public bool hasBuyShopLootCaseAction { get { return HasComponent(ActionComponentsLookup.BuyShopLootCaseAction); } }

    /// <summary>
    /// Stores the TemplateId of the loot case. The field is written before the add so observers of
    /// BuyShopLootCaseAction read this request's template, not one left on a pooled instance.
    /// </summary>
    public void AddBuyShopLootCaseAction(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = ActionComponentsLookup.BuyShopLootCaseAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.BuyShopLootCaseActionComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the CancelAssignSurvivorAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelAssignSurvivorActionComponent cancelAssignSurvivorActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelAssignSurvivorActionComponent();

    /// <summary>
    /// Cancel and confirm for assigning a survivor sit in different slots (this one and
    /// ConfirmAssignSurvivorAction), so one entity can hold both at once; nothing in this class
    /// makes them mutually exclusive.
    /// </summary>
    public bool isCancelAssignSurvivorAction {
        get { return HasComponent(ActionComponentsLookup.CancelAssignSurvivorAction); }
        set {
            if (value != isCancelAssignSurvivorAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelAssignSurvivorAction, cancelAssignSurvivorActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelAssignSurvivorAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelBuyCurrencyAction flag, allocated once.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelBuyCurrencyActionComponent cancelBuyCurrencyActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelBuyCurrencyActionComponent();

    /// <summary>
    /// Toggles CancelBuyCurrencyAction; it carries nothing, unlike BuyCurrencyAction, so whatever
    /// config the purchase used must be found from other state, not from this entity.
    /// </summary>
    public bool isCancelBuyCurrencyAction {
        get { return HasComponent(ActionComponentsLookup.CancelBuyCurrencyAction); }
        set {
            if (value != isCancelBuyCurrencyAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelBuyCurrencyAction, cancelBuyCurrencyActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelBuyCurrencyAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelBuyResourcesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelBuyResourcesActionComponent cancelBuyResourcesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelBuyResourcesActionComponent();

    /// <summary>
    /// One of three independent BuyResources slots (start, confirm, cancel); each toggles on its
    /// own and none clears another.
    /// </summary>
    public bool isCancelBuyResourcesAction {
        get { return HasComponent(ActionComponentsLookup.CancelBuyResourcesAction); }
        set {
            if (value != isCancelBuyResourcesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelBuyResourcesAction, cancelBuyResourcesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelBuyResourcesAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelDestroyRuinAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelDestroyRuinActionComponent cancelDestroyRuinActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelDestroyRuinActionComponent();

    /// <summary>
    /// The building id of a ruin request lives in DestroyRuinAction; this cancel flag and
    /// ConfirmDestroyRuinAction carry no id, so they stand in for a yes or no without naming the
    /// ruin.
    /// </summary>
    public bool isCancelDestroyRuinAction {
        get { return HasComponent(ActionComponentsLookup.CancelDestroyRuinAction); }
        set {
            if (value != isCancelDestroyRuinAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelDestroyRuinAction, cancelDestroyRuinActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelDestroyRuinAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelDismantleWeaponAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelDismantleWeaponActionComponent cancelDismantleWeaponActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelDismantleWeaponActionComponent();

    /// <summary>
    /// Cancel side of dismantling; no weapon id is stored with it, while both DismantleWeaponAction
    /// (a CoreEntityId) and ConfirmDismantleWeaponAction (a WeaponId) carry one.
    /// </summary>
    public bool isCancelDismantleWeaponAction {
        get { return HasComponent(ActionComponentsLookup.CancelDismantleWeaponAction); }
        set {
            if (value != isCancelDismantleWeaponAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelDismantleWeaponAction, cancelDismantleWeaponActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelDismantleWeaponAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelGatherResourcesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelGatherResourcesActionComponent cancelGatherResourcesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelGatherResourcesActionComponent();

    /// <summary>
    /// Note the plural here against the singular GatherResourceAction and
    /// FinishGatherResourceAction slots; they are distinct slots and this flag carries no core
    /// entity id.
    /// </summary>
    public bool isCancelGatherResourcesAction {
        get { return HasComponent(ActionComponentsLookup.CancelGatherResourcesAction); }
        set {
            if (value != isCancelGatherResourcesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelGatherResourcesAction, cancelGatherResourcesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelGatherResourcesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the CancelMissionAction component, which, unlike the mission cancel flags nearby,
    /// holds a CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.CancelMissionActionComponent cancelMissionAction { get { return (TalmeRa.SurvivalCity.Unity.Action.CancelMissionActionComponent)GetComponent(ActionComponentsLookup.CancelMissionAction); } }
    public bool hasCancelMissionAction { get { return HasComponent(ActionComponentsLookup.CancelMissionAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the mission's entity. Three slots share the cancel wording: this
    /// data slot, the CancelMissionCancelAction flag and ConfirmMissionCancelAction with a
    /// MissionId and time; each is added independently.
    /// </summary>
    public void AddCancelMissionAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.CancelMissionAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.CancelMissionActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the CancelMissionCancelAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelMissionCancelActionComponent cancelMissionCancelActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelMissionCancelActionComponent();

    /// <summary>
    /// Flag with no payload; which cancel dialog it answers is not recorded on the entity by this
    /// class.
    /// </summary>
    public bool isCancelMissionCancelAction {
        get { return HasComponent(ActionComponentsLookup.CancelMissionCancelAction); }
        set {
            if (value != isCancelMissionCancelAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelMissionCancelAction, cancelMissionCancelActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelMissionCancelAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelNightPreparationAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelNightPreparationActionComponent cancelNightPreparationActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelNightPreparationActionComponent();

    /// <summary>
    /// NightPreparationAction, ConfirmNightPreparationAction and this cancel flag are three
    /// separate flag slots; setting one does not clear the others.
    /// </summary>
    public bool isCancelNightPreparationAction {
        get { return HasComponent(ActionComponentsLookup.CancelNightPreparationAction); }
        set {
            if (value != isCancelNightPreparationAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelNightPreparationAction, cancelNightPreparationActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelNightPreparationAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelPurchaseBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseBuildingActionComponent cancelPurchaseBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseBuildingActionComponent();

    /// <summary>
    /// The TemplateId of a building purchase is held only in PurchaseBuildingAction; this cancel
    /// flag names no template.
    /// </summary>
    public bool isCancelPurchaseBuildingAction {
        get { return HasComponent(ActionComponentsLookup.CancelPurchaseBuildingAction); }
        set {
            if (value != isCancelPurchaseBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelPurchaseBuildingAction, cancelPurchaseBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelPurchaseBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelPurchaseItemAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseItemActionComponent cancelPurchaseItemActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseItemActionComponent();

    /// <summary>
    /// Cancel counterpart of PurchaseItemAction, whose UI entity id and item type are not repeated
    /// here.
    /// </summary>
    public bool isCancelPurchaseItemAction {
        get { return HasComponent(ActionComponentsLookup.CancelPurchaseItemAction); }
        set {
            if (value != isCancelPurchaseItemAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelPurchaseItemAction, cancelPurchaseItemActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelPurchaseItemAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelPurchaseMercenaryAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseMercenaryActionComponent cancelPurchaseMercenaryActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelPurchaseMercenaryActionComponent();

    /// <summary>
    /// Flag only, while the matching ConfirmPurchaseMercenaryAction carries the UIEntityId of the
    /// mercenary info; a cancel thus needs no id.
    /// </summary>
    public bool isCancelPurchaseMercenaryAction {
        get { return HasComponent(ActionComponentsLookup.CancelPurchaseMercenaryAction); }
        set {
            if (value != isCancelPurchaseMercenaryAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelPurchaseMercenaryAction, cancelPurchaseMercenaryActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelPurchaseMercenaryAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelRepairBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelRepairBuildingActionComponent cancelRepairBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelRepairBuildingActionComponent();

    /// <summary>
    /// Cancel side of RepairBuildingAction; the building id is stored only in that data slot, and
    /// there is no confirm slot for repairs in this class.
    /// </summary>
    public bool isCancelRepairBuildingAction {
        get { return HasComponent(ActionComponentsLookup.CancelRepairBuildingAction); }
        set {
            if (value != isCancelRepairBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelRepairBuildingAction, cancelRepairBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelRepairBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelRushBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelRushBuildingActionComponent cancelRushBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelRushBuildingActionComponent();

    /// <summary>
    /// Rush has a data slot (RushBuildingAction with a CoreEntityId) plus confirm and cancel flags;
    /// this flag is one of those two payload-free answers.
    /// </summary>
    public bool isCancelRushBuildingAction {
        get { return HasComponent(ActionComponentsLookup.CancelRushBuildingAction); }
        set {
            if (value != isCancelRushBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelRushBuildingAction, cancelRushBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelRushBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelShopMenuGoldAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelShopMenuGoldActionComponent cancelShopMenuGoldActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelShopMenuGoldActionComponent();

    /// <summary>
    /// Part of the ShopMenuGold trio of flags: ShopMenuGoldAction, ConfirmShopMenuGoldAction and
    /// this one, all without data.
    /// </summary>
    public bool isCancelShopMenuGoldAction {
        get { return HasComponent(ActionComponentsLookup.CancelShopMenuGoldAction); }
        set {
            if (value != isCancelShopMenuGoldAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelShopMenuGoldAction, cancelShopMenuGoldActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelShopMenuGoldAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelSkipTimeAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelSkipTimeActionComponent cancelSkipTimeActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelSkipTimeActionComponent();

    /// <summary>
    /// Cancel flag next to SkipTimeByCurrencyAction; as with the other flags, the setter guard
    /// avoids a double add or a removal of an absent slot.
    /// </summary>
    public bool isCancelSkipTimeAction {
        get { return HasComponent(ActionComponentsLookup.CancelSkipTimeAction); }
        set {
            if (value != isCancelSkipTimeAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelSkipTimeAction, cancelSkipTimeActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelSkipTimeAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CancelUpgradeBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CancelUpgradeBuildingActionComponent cancelUpgradeBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CancelUpgradeBuildingActionComponent();

    /// <summary>
    /// UpgradeBuildingAction holds the building's CoreEntityId; this cancel and
    /// ConfirmUpgradeBuildingAction are bare flags.
    /// </summary>
    public bool isCancelUpgradeBuildingAction {
        get { return HasComponent(ActionComponentsLookup.CancelUpgradeBuildingAction); }
        set {
            if (value != isCancelUpgradeBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CancelUpgradeBuildingAction, cancelUpgradeBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CancelUpgradeBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the ChangeLocalizationLanguageAction component holding a language string.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ChangeLocalizationLanguageActionComponent changeLocalizationLanguageAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ChangeLocalizationLanguageActionComponent)GetComponent(ActionComponentsLookup.ChangeLocalizationLanguageAction); } }
    public bool hasChangeLocalizationLanguageAction { get { return HasComponent(ActionComponentsLookup.ChangeLocalizationLanguageAction); } }

    /// <summary>
    /// Stores the string reference as given; strings are immutable, so later changes on the
    /// caller's side cannot alter it, and a null or empty string is stored without any check here.
    /// </summary>
    public void AddChangeLocalizationLanguageAction(string newValue) {
        var index = ActionComponentsLookup.ChangeLocalizationLanguageAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ChangeLocalizationLanguageActionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the ChangePlayerSettingsAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ChangePlayerSettingsActionComponent changePlayerSettingsActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ChangePlayerSettingsActionComponent();

    /// <summary>
    /// Entity-level toggle. ActionContext.isChangePlayerSettingsAction sets this flag on a newly
    /// created entity and reads it back through GetSingleEntity, which throws if more than one
    /// entity carries the flag, so setting it directly on several entities breaks that context
    /// property.
    /// </summary>
    public bool isChangePlayerSettingsAction {
        get { return HasComponent(ActionComponentsLookup.ChangePlayerSettingsAction); }
        set {
            if (value != isChangePlayerSettingsAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ChangePlayerSettingsAction, changePlayerSettingsActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ChangePlayerSettingsAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ClaimDailyLoginRewardAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ClaimDailyLoginRewardActionComponent claimDailyLoginRewardActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ClaimDailyLoginRewardActionComponent();

    /// <summary>
    /// Claims carry no reward data; the flag only signals that a claim is requested.
    /// </summary>
    public bool isClaimDailyLoginRewardAction {
        get { return HasComponent(ActionComponentsLookup.ClaimDailyLoginRewardAction); }
        set {
            if (value != isClaimDailyLoginRewardAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ClaimDailyLoginRewardAction, claimDailyLoginRewardActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ClaimDailyLoginRewardAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ClaimNextPlayerMilestoneRewardAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ClaimNextPlayerMilestoneRewardActionComponent claimNextPlayerMilestoneRewardActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ClaimNextPlayerMilestoneRewardActionComponent();

    /// <summary>
    /// No milestone index is stored; the request is always for whatever counts as the next one when
    /// it is handled.
    /// </summary>
    public bool isClaimNextPlayerMilestoneRewardAction {
        get { return HasComponent(ActionComponentsLookup.ClaimNextPlayerMilestoneRewardAction); }
        set {
            if (value != isClaimNextPlayerMilestoneRewardAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ClaimNextPlayerMilestoneRewardAction, claimNextPlayerMilestoneRewardActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ClaimNextPlayerMilestoneRewardAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ClaimPlayerLevelRewardAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ClaimPlayerLevelRewardActionComponent claimPlayerLevelRewardActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ClaimPlayerLevelRewardActionComponent();

    /// <summary>
    /// Toggle for ClaimPlayerLevelRewardAction; the level is not recorded with it.
    /// </summary>
    public bool isClaimPlayerLevelRewardAction {
        get { return HasComponent(ActionComponentsLookup.ClaimPlayerLevelRewardAction); }
        set {
            if (value != isClaimPlayerLevelRewardAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ClaimPlayerLevelRewardAction, claimPlayerLevelRewardActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ClaimPlayerLevelRewardAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseBuildMenuAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseBuildMenuActionComponent closeBuildMenuActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseBuildMenuActionComponent();

    /// <summary>
    /// Close counterpart of OpenBuildMenuAction; the two are separate slots, so an entity can hold
    /// both, and the setter for one never touches the other.
    /// </summary>
    public bool isCloseBuildMenuAction {
        get { return HasComponent(ActionComponentsLookup.CloseBuildMenuAction); }
        set {
            if (value != isCloseBuildMenuAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseBuildMenuAction, closeBuildMenuActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseBuildMenuAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the CloseBuyConsumableUIAction component, which remembers a ConsumableClass.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.CloseBuyConsumableUIActionComponent closeBuyConsumableUIAction { get { return (TalmeRa.SurvivalCity.Unity.Action.CloseBuyConsumableUIActionComponent)GetComponent(ActionComponentsLookup.CloseBuyConsumableUIAction); } }
    public bool hasCloseBuyConsumableUIAction { get { return HasComponent(ActionComponentsLookup.CloseBuyConsumableUIAction); } }

    /// <summary>
    /// Unlike most close requests this one names the ConsumableClass, the same value type
    /// OpenBuyConsumableUIAction is created with, so open and close can refer to the same class.
    /// </summary>
    public void AddCloseBuyConsumableUIAction(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = ActionComponentsLookup.CloseBuyConsumableUIAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.CloseBuyConsumableUIActionComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the CloseDailyLoginWindowAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseDailyLoginWindowActionComponent closeDailyLoginWindowActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseDailyLoginWindowActionComponent();

    /// <summary>
    /// Toggle for closing the daily login window; OpenDailyLoginWindowAction is its separate
    /// counterpart.
    /// </summary>
    public bool isCloseDailyLoginWindowAction {
        get { return HasComponent(ActionComponentsLookup.CloseDailyLoginWindowAction); }
        set {
            if (value != isCloseDailyLoginWindowAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseDailyLoginWindowAction, closeDailyLoginWindowActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseDailyLoginWindowAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseGearDetailsAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseGearDetailsActionComponent closeGearDetailsActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseGearDetailsActionComponent();

    /// <summary>
    /// Close flag matching OpenGearDetailsAction; neither names a gear item.
    /// </summary>
    public bool isCloseGearDetailsAction {
        get { return HasComponent(ActionComponentsLookup.CloseGearDetailsAction); }
        set {
            if (value != isCloseGearDetailsAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseGearDetailsAction, closeGearDetailsActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseGearDetailsAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseKillGoalProgressWindowAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseKillGoalProgressWindowActionComponent closeKillGoalProgressWindowActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseKillGoalProgressWindowActionComponent();

    /// <summary>
    /// Toggle for CloseKillGoalProgressWindowAction; no open flag for this window is defined in
    /// this class.
    /// </summary>
    public bool isCloseKillGoalProgressWindowAction {
        get { return HasComponent(ActionComponentsLookup.CloseKillGoalProgressWindowAction); }
        set {
            if (value != isCloseKillGoalProgressWindowAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseKillGoalProgressWindowAction, closeKillGoalProgressWindowActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseKillGoalProgressWindowAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseShopLootCasesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseShopLootCasesActionComponent closeShopLootCasesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseShopLootCasesActionComponent();

    /// <summary>
    /// Pairs with OpenShopLootCasesAction; both are bare flags in their own slots.
    /// </summary>
    public bool isCloseShopLootCasesAction {
        get { return HasComponent(ActionComponentsLookup.CloseShopLootCasesAction); }
        set {
            if (value != isCloseShopLootCasesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseShopLootCasesAction, closeShopLootCasesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseShopLootCasesAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseShopMenuAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseShopMenuActionComponent closeShopMenuActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseShopMenuActionComponent();

    /// <summary>
    /// Closing carries no category, while OpenShopMenuAction stores a ShopMenuCategoryItemType.
    /// </summary>
    public bool isCloseShopMenuAction {
        get { return HasComponent(ActionComponentsLookup.CloseShopMenuAction); }
        set {
            if (value != isCloseShopMenuAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseShopMenuAction, closeShopMenuActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseShopMenuAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseSurvivorDetailsWeaponBarAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseSurvivorDetailsWeaponBarActionComponent closeSurvivorDetailsWeaponBarActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseSurvivorDetailsWeaponBarActionComponent();

    /// <summary>
    /// Toggle pairing with OpenSurvivorDetailsWeaponBarAction.
    /// </summary>
    public bool isCloseSurvivorDetailsWeaponBarAction {
        get { return HasComponent(ActionComponentsLookup.CloseSurvivorDetailsWeaponBarAction); }
        set {
            if (value != isCloseSurvivorDetailsWeaponBarAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseSurvivorDetailsWeaponBarAction, closeSurvivorDetailsWeaponBarActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseSurvivorDetailsWeaponBarAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseWeaponDetailsAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseWeaponDetailsActionComponent closeWeaponDetailsActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseWeaponDetailsActionComponent();

    /// <summary>
    /// One close flag serves both ways of opening weapon details (by specific weapon or by weapon
    /// type), since it stores no weapon information.
    /// </summary>
    public bool isCloseWeaponDetailsAction {
        get { return HasComponent(ActionComponentsLookup.CloseWeaponDetailsAction); }
        set {
            if (value != isCloseWeaponDetailsAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseWeaponDetailsAction, closeWeaponDetailsActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseWeaponDetailsAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CloseWorldmapAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CloseWorldmapActionComponent closeWorldmapActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CloseWorldmapActionComponent();

    /// <summary>
    /// Closing names no MapId, whereas OpenWorldmapAction and SwitchWorldmapAction each store one.
    /// </summary>
    public bool isCloseWorldmapAction {
        get { return HasComponent(ActionComponentsLookup.CloseWorldmapAction); }
        set {
            if (value != isCloseWorldmapAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CloseWorldmapAction, closeWorldmapActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CloseWorldmapAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the CollectKillGoalRewardAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.CollectKillGoalRewardActionComponent collectKillGoalRewardActionComponent = new TalmeRa.SurvivalCity.Unity.Action.CollectKillGoalRewardActionComponent();

    /// <summary>
    /// Toggle for CollectKillGoalRewardAction, a separate slot from
    /// IncrementKillGoalChestLevelAction.
    /// </summary>
    public bool isCollectKillGoalRewardAction {
        get { return HasComponent(ActionComponentsLookup.CollectKillGoalRewardAction); }
        set {
            if (value != isCollectKillGoalRewardAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.CollectKillGoalRewardAction, collectKillGoalRewardActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.CollectKillGoalRewardAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmAssignSurvivorAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmAssignSurvivorActionComponent confirmAssignSurvivorActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmAssignSurvivorActionComponent();

    /// <summary>
    /// Confirm answer to an assignment; the building, activity type and time stay in
    /// AssignNewSurvivorAction and are not repeated here.
    /// </summary>
    public bool isConfirmAssignSurvivorAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmAssignSurvivorAction); }
        set {
            if (value != isConfirmAssignSurvivorAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmAssignSurvivorAction, confirmAssignSurvivorActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmAssignSurvivorAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmBuyCurrencyAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyCurrencyActionComponent confirmBuyCurrencyActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyCurrencyActionComponent();

    /// <summary>
    /// Confirm flag for the currency purchase; the CurrencyConfig is only in BuyCurrencyAction.
    /// </summary>
    public bool isConfirmBuyCurrencyAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmBuyCurrencyAction); }
        set {
            if (value != isConfirmBuyCurrencyAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmBuyCurrencyAction, confirmBuyCurrencyActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmBuyCurrencyAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmBuyResourcesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyResourcesActionComponent confirmBuyResourcesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmBuyResourcesActionComponent();

    /// <summary>
    /// Confirm toggle in the BuyResources trio; setting it leaves BuyResourcesAction and
    /// CancelBuyResourcesAction as they were.
    /// </summary>
    public bool isConfirmBuyResourcesAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmBuyResourcesAction); }
        set {
            if (value != isConfirmBuyResourcesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmBuyResourcesAction, confirmBuyResourcesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmBuyResourcesAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmDayPreparationAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmDayPreparationActionComponent confirmDayPreparationActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmDayPreparationActionComponent();

    /// <summary>
    /// Toggle for ConfirmDayPreparationAction; no day preparation start or cancel slot appears in
    /// this class.
    /// </summary>
    public bool isConfirmDayPreparationAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmDayPreparationAction); }
        set {
            if (value != isConfirmDayPreparationAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmDayPreparationAction, confirmDayPreparationActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmDayPreparationAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmDestroyRuinAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmDestroyRuinActionComponent confirmDestroyRuinActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmDestroyRuinActionComponent();

    /// <summary>
    /// Confirm flag for destroying a ruin; the target building's CoreEntityId is held by
    /// DestroyRuinAction.
    /// </summary>
    public bool isConfirmDestroyRuinAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmDestroyRuinAction); }
        set {
            if (value != isConfirmDestroyRuinAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmDestroyRuinAction, confirmDestroyRuinActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmDestroyRuinAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the ConfirmDismantleWeaponAction component, whose id is a WeaponId rather than the
    /// CoreEntityId used by DismantleWeaponAction.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ConfirmDismantleWeaponActionComponent confirmDismantleWeaponAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ConfirmDismantleWeaponActionComponent)GetComponent(ActionComponentsLookup.ConfirmDismantleWeaponAction); } }
    public bool hasConfirmDismantleWeaponAction { get { return HasComponent(ActionComponentsLookup.ConfirmDismantleWeaponAction); } }

    /// <summary>
    /// Stores the WeaponId before adding. Because the two dismantle slots use different id types, a
    /// CoreEntityId from DismantleWeaponAction cannot be passed here without a conversion done
    /// elsewhere.
    /// </summary>
    public void AddConfirmDismantleWeaponAction(TalmeRa.SurvivalCity.SVShared.WeaponId newWeaponId) {
        var index = ActionComponentsLookup.ConfirmDismantleWeaponAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ConfirmDismantleWeaponActionComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the ConfirmMissionCancelAction component with a MissionId and a GameTime.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCancelActionComponent confirmMissionCancelAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCancelActionComponent)GetComponent(ActionComponentsLookup.ConfirmMissionCancelAction); } }
    public bool hasConfirmMissionCancelAction { get { return HasComponent(ActionComponentsLookup.ConfirmMissionCancelAction); } }

    /// <summary>
    /// Stores the mission id together with the GameTime tied to the cancel; both are assigned on
    /// each call so a pooled instance never mixes the id of one request with the time of another.
    /// </summary>
    public void AddConfirmMissionCancelAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newCancelMissionGameTime) {
        var index = ActionComponentsLookup.ConfirmMissionCancelAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCancelActionComponent>(index);
        component.missionId = newMissionId;
        component.cancelMissionGameTime = newCancelMissionGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the ConfirmMissionCompletedAction component, which holds a mission id and an array of
    /// survivor ids.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCompletedActionComponent confirmMissionCompletedAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCompletedActionComponent)GetComponent(ActionComponentsLookup.ConfirmMissionCompletedAction); } }
    public bool hasConfirmMissionCompletedAction { get { return HasComponent(ActionComponentsLookup.ConfirmMissionCompletedAction); } }

    /// <summary>
    /// Keeps the caller's array reference rather than a copy, so changing that array later changes
    /// what the component shows; a null or empty array is stored without any check.
    /// </summary>
    public void AddConfirmMissionCompletedAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.SVShared.CoreEntityId[] newSurvivorEntityIds) {
        var index = ActionComponentsLookup.ConfirmMissionCompletedAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ConfirmMissionCompletedActionComponent>(index);
        component.missionId = newMissionId;
        component.survivorEntityIds = newSurvivorEntityIds;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the ConfirmNightPreparationAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmNightPreparationActionComponent confirmNightPreparationActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmNightPreparationActionComponent();

    /// <summary>
    /// Confirm flag in the night preparation trio with NightPreparationAction and
    /// CancelNightPreparationAction.
    /// </summary>
    public bool isConfirmNightPreparationAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmNightPreparationAction); }
        set {
            if (value != isConfirmNightPreparationAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmNightPreparationAction, confirmNightPreparationActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmNightPreparationAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmPurchaseBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseBuildingActionComponent confirmPurchaseBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseBuildingActionComponent();

    /// <summary>
    /// Confirm flag for buying a building; the TemplateId stays in PurchaseBuildingAction.
    /// </summary>
    public bool isConfirmPurchaseBuildingAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmPurchaseBuildingAction); }
        set {
            if (value != isConfirmPurchaseBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmPurchaseBuildingAction, confirmPurchaseBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmPurchaseBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmPurchaseItemAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseItemActionComponent confirmPurchaseItemActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseItemActionComponent();

    /// <summary>
    /// Confirm flag for PurchaseItemAction; item id and item type are not repeated here.
    /// </summary>
    public bool isConfirmPurchaseItemAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmPurchaseItemAction); }
        set {
            if (value != isConfirmPurchaseItemAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmPurchaseItemAction, confirmPurchaseItemActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmPurchaseItemAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the ConfirmPurchaseMercenaryAction component holding a UIEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseMercenaryActionComponent confirmPurchaseMercenaryAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseMercenaryActionComponent)GetComponent(ActionComponentsLookup.ConfirmPurchaseMercenaryAction); } }
    public bool hasConfirmPurchaseMercenaryAction { get { return HasComponent(ActionComponentsLookup.ConfirmPurchaseMercenaryAction); } }

    /// <summary>
    /// Unlike the other confirm requests this one is not a flag: it stores the UIEntityId of the
    /// mercenary info element, so the chosen offer travels with the confirmation.
    /// </summary>
    public void AddConfirmPurchaseMercenaryAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newMercenaryInfoUIEntityId) {
        var index = ActionComponentsLookup.ConfirmPurchaseMercenaryAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ConfirmPurchaseMercenaryActionComponent>(index);
        component.mercenaryInfoUIEntityId = newMercenaryInfoUIEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the ConfirmRushBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmRushBuildingActionComponent confirmRushBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmRushBuildingActionComponent();

    /// <summary>
    /// Confirm flag for rushing; the building's CoreEntityId lives in RushBuildingAction.
    /// </summary>
    public bool isConfirmRushBuildingAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmRushBuildingAction); }
        set {
            if (value != isConfirmRushBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmRushBuildingAction, confirmRushBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmRushBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmShopMenuGoldAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmShopMenuGoldActionComponent confirmShopMenuGoldActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmShopMenuGoldActionComponent();

    /// <summary>
    /// Confirm flag in the ShopMenuGold trio, independent of ShopMenuGoldAction and
    /// CancelShopMenuGoldAction.
    /// </summary>
    public bool isConfirmShopMenuGoldAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmShopMenuGoldAction); }
        set {
            if (value != isConfirmShopMenuGoldAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmShopMenuGoldAction, confirmShopMenuGoldActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmShopMenuGoldAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmSurvivorStartSelectionAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorStartSelectionActionComponent confirmSurvivorStartSelectionActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorStartSelectionActionComponent();

    /// <summary>
    /// Toggle for ConfirmSurvivorStartSelectionAction; it names no survivor.
    /// </summary>
    public bool isConfirmSurvivorStartSelectionAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmSurvivorStartSelectionAction); }
        set {
            if (value != isConfirmSurvivorStartSelectionAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmSurvivorStartSelectionAction, confirmSurvivorStartSelectionActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmSurvivorStartSelectionAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmSurvivorUnlockAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorUnlockActionComponent confirmSurvivorUnlockActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmSurvivorUnlockActionComponent();

    /// <summary>
    /// Confirm flag following UnlockSurvivorAction, which stores the locked entity's UIEntityId;
    /// this flag stores none.
    /// </summary>
    public bool isConfirmSurvivorUnlockAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmSurvivorUnlockAction); }
        set {
            if (value != isConfirmSurvivorUnlockAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmSurvivorUnlockAction, confirmSurvivorUnlockActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmSurvivorUnlockAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ConfirmUpgradeBuildingAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ConfirmUpgradeBuildingActionComponent confirmUpgradeBuildingActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ConfirmUpgradeBuildingActionComponent();

    /// <summary>
    /// Confirm flag for UpgradeBuildingAction, whose CoreEntityId is not repeated here.
    /// </summary>
    public bool isConfirmUpgradeBuildingAction {
        get { return HasComponent(ActionComponentsLookup.ConfirmUpgradeBuildingAction); }
        set {
            if (value != isConfirmUpgradeBuildingAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ConfirmUpgradeBuildingAction, confirmUpgradeBuildingActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ConfirmUpgradeBuildingAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the DecreaseBuyConsumableUIAmount component with a ConsumableClass and an int value.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.DecreaseBuyConsumableUIAmountComponent decreaseBuyConsumableUIAmount { get { return (TalmeRa.SurvivalCity.Unity.Action.DecreaseBuyConsumableUIAmountComponent)GetComponent(ActionComponentsLookup.DecreaseBuyConsumableUIAmount); } }
    public bool hasDecreaseBuyConsumableUIAmount { get { return HasComponent(ActionComponentsLookup.DecreaseBuyConsumableUIAmount); } }

    /// <summary>
    /// Stores the step exactly as passed: value 2 is kept as 2, not -2, since nothing here negates
    /// it, and 0 or negative numbers are kept unchanged too.
    /// </summary>
    public void AddDecreaseBuyConsumableUIAmount(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, int newValue) {
        var index = ActionComponentsLookup.DecreaseBuyConsumableUIAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DecreaseBuyConsumableUIAmountComponent>(index);
        component.consumableClass = newConsumableClass;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the Destroy flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.DestroyComponent destroyComponent = new TalmeRa.SurvivalCity.Unity.Action.DestroyComponent();

    /// <summary>
    /// Destroy is just another slot in the same table as the requests; setting it true only adds
    /// the component and does not call Entity.Destroy on this entity.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(ActionComponentsLookup.Destroy); }
        set {
            if (value != isDestroy) {
                if (value) {
                    AddComponent(ActionComponentsLookup.Destroy, destroyComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.Destroy);
                }
            }
        }
    }

    /// <summary>
    /// Reads the DestroyRuinAction component holding the ruin's building id.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.DestroyRuinActionComponent destroyRuinAction { get { return (TalmeRa.SurvivalCity.Unity.Action.DestroyRuinActionComponent)GetComponent(ActionComponentsLookup.DestroyRuinAction); } }
    public bool hasDestroyRuinAction { get { return HasComponent(ActionComponentsLookup.DestroyRuinAction); } }

    /// <summary>
    /// Stores the building's CoreEntityId; the confirm and cancel answers for it are the
    /// payload-free flags ConfirmDestroyRuinAction and CancelDestroyRuinAction.
    /// </summary>
    public void AddDestroyRuinAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = ActionComponentsLookup.DestroyRuinAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DestroyRuinActionComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the DismantleWeaponAction component; its id field is named entityId and typed
    /// CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.DismantleWeaponActionComponent dismantleWeaponAction { get { return (TalmeRa.SurvivalCity.Unity.Action.DismantleWeaponActionComponent)GetComponent(ActionComponentsLookup.DismantleWeaponAction); } }
    public bool hasDismantleWeaponAction { get { return HasComponent(ActionComponentsLookup.DismantleWeaponAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the weapon entity to dismantle, written before AddComponent so
    /// reacting code reads this request's id.
    /// </summary>
    public void AddDismantleWeaponAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = ActionComponentsLookup.DismantleWeaponAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DismantleWeaponActionComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the DropAction component with the dragged element's UIEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.DropActionComponent dropAction { get { return (TalmeRa.SurvivalCity.Unity.Action.DropActionComponent)GetComponent(ActionComponentsLookup.DropAction); } }
    public bool hasDropAction { get { return HasComponent(ActionComponentsLookup.DropAction); } }

    /// <summary>
    /// Drop with no target: only the dragged entity's id is stored, unlike DropOnElementAction and
    /// DropByClickAction, which also name an element.
    /// </summary>
    public void AddDropAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newDraggedEntityId) {
        var index = ActionComponentsLookup.DropAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DropActionComponent>(index);
        component.draggedEntityId = newDraggedEntityId;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.Unity.Action.DropByClickActionComponent dropByClickAction { get { return (TalmeRa.SurvivalCity.Unity.Action.DropByClickActionComponent)GetComponent(ActionComponentsLookup.DropByClickAction); } }
    public bool hasDropByClickAction { get { return HasComponent(ActionComponentsLookup.DropByClickAction); } }

    /// <summary>
    /// Click variant of a drop: stores both the selected entity's id and the element clicked. The
    /// two ids share one type, so swapping the arguments compiles and is stored without complaint.
    /// </summary>
    public void AddDropByClickAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newSelectedEntityId, TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppedByClickOnElementId) {
        var index = ActionComponentsLookup.DropByClickAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DropByClickActionComponent>(index);
        component.selectedEntityId = newSelectedEntityId;
        component.droppedByClickOnElementId = newDroppedByClickOnElementId;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.Unity.Action.DropOnElementActionComponent dropOnElementAction { get { return (TalmeRa.SurvivalCity.Unity.Action.DropOnElementActionComponent)GetComponent(ActionComponentsLookup.DropOnElementAction); } }
    public bool hasDropOnElementAction { get { return HasComponent(ActionComponentsLookup.DropOnElementAction); } }

    /// <summary>
    /// Stores the dragged entity and the element it was dropped on; like the click variant, both
    /// parameters are UIEntityId, so argument order is only guarded by the names.
    /// </summary>
    public void AddDropOnElementAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newDraggedEntityId, TalmeRa.SurvivalCity.SVShared.UIEntityId newDroppedOnElementId) {
        var index = ActionComponentsLookup.DropOnElementAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.DropOnElementActionComponent>(index);
        component.draggedEntityId = newDraggedEntityId;
        component.droppedOnElementId = newDroppedOnElementId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the EquipWeaponToCurrentSelectedSurvivorAction component with a weapon's CoreEntityId.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.EquipWeaponToCurrentSelectedSurvivorActionComponent equipWeaponToCurrentSelectedSurvivorAction { get { return (TalmeRa.SurvivalCity.Unity.Action.EquipWeaponToCurrentSelectedSurvivorActionComponent)GetComponent(ActionComponentsLookup.EquipWeaponToCurrentSelectedSurvivorAction); } }
    public bool hasEquipWeaponToCurrentSelectedSurvivorAction { get { return HasComponent(ActionComponentsLookup.EquipWeaponToCurrentSelectedSurvivorAction); } }

    /// <summary>
    /// Names only the weapon; the target survivor is not stored, so the request relies on whichever
    /// survivor counts as selected when it is handled. SurvivorDetailsEquipWeaponToSurvivorAction
    /// is the variant that stores the target explicitly.
    /// </summary>
    public void AddEquipWeaponToCurrentSelectedSurvivorAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponCoreEntityId) {
        var index = ActionComponentsLookup.EquipWeaponToCurrentSelectedSurvivorAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.EquipWeaponToCurrentSelectedSurvivorActionComponent>(index);
        component.weaponCoreEntityId = newWeaponCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the FacebookDisconnectAccountSuccessAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.FacebookDisconnectAccountSuccessActionComponent facebookDisconnectAccountSuccessActionComponent = new TalmeRa.SurvivalCity.Unity.Action.FacebookDisconnectAccountSuccessActionComponent();

    /// <summary>
    /// Toggle for FacebookDisconnectAccountSuccessAction; no account data is kept with it.
    /// </summary>
    public bool isFacebookDisconnectAccountSuccessAction {
        get { return HasComponent(ActionComponentsLookup.FacebookDisconnectAccountSuccessAction); }
        set {
            if (value != isFacebookDisconnectAccountSuccessAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.FacebookDisconnectAccountSuccessAction, facebookDisconnectAccountSuccessActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.FacebookDisconnectAccountSuccessAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the FacebookSwitchAccountsSuccessAction component holding the full account state after
    /// a switch.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FacebookSwitchAccountsSuccessActionComponent facebookSwitchAccountsSuccessAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FacebookSwitchAccountsSuccessActionComponent)GetComponent(ActionComponentsLookup.FacebookSwitchAccountsSuccessAction); } }
    public bool hasFacebookSwitchAccountsSuccessAction { get { return HasComponent(ActionComponentsLookup.FacebookSwitchAccountsSuccessAction); } }

    /// <summary>
    /// Copies nine values into one component: token, supported version, player, village, location,
    /// downloadables and manifest configs, player view settings and session id. Every field is
    /// written on every call so no part of a previous account survives on a pooled instance.
    /// </summary>
    public void AddFacebookSwitchAccountsSuccessAction(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var index = ActionComponentsLookup.FacebookSwitchAccountsSuccessAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FacebookSwitchAccountsSuccessActionComponent>(index);
        component.authenticationToken = newAuthenticationToken;
        component.supportedVersion = newSupportedVersion;
        component.playerConfig = newPlayerConfig;
        component.villageConfig = newVillageConfig;
        component.locationConfig = newLocationConfig;
        component.downloadablesConfig = newDownloadablesConfig;
        component.manifestConfig = newManifestConfig;
        component.playerSettings = newPlayerSettings;
        component.sessionId = newSessionId;
        // The add comes only after all nine fields are set, so a handler reacting to the switch
        // reads a complete, consistent account state. SocialConnectSwitchAccountsSuccessAction has
        // the same nine fields in a separate slot.
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the FinishBuildingAction component with an amount, a height and a world position.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FinishBuildingActionComponent finishBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FinishBuildingActionComponent)GetComponent(ActionComponentsLookup.FinishBuildingAction); } }
    public bool hasFinishBuildingAction { get { return HasComponent(ActionComponentsLookup.FinishBuildingAction); } }

    /// <summary>
    /// Stores an int amount, a float height and a System.Numerics.Vector2; the vector is a struct,
    /// so it is copied into the component. Example: (3, 1.5f, (10, 4)) is kept exactly, with no
    /// checks on sign or range.
    /// </summary>
    public void AddFinishBuildingAction(int newAmount, float newHeight, System.Numerics.Vector2 newWorldPosition) {
        var index = ActionComponentsLookup.FinishBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FinishBuildingActionComponent>(index);
        component.amount = newAmount;
        component.height = newHeight;
        component.worldPosition = newWorldPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the FinishBuildingUpgradeAction component with a building id and a finish time.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FinishBuildingUpgradeActionComponent finishBuildingUpgradeAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FinishBuildingUpgradeActionComponent)GetComponent(ActionComponentsLookup.FinishBuildingUpgradeAction); } }
    public bool hasFinishBuildingUpgradeAction { get { return HasComponent(ActionComponentsLookup.FinishBuildingUpgradeAction); } }

    /// <summary>
    /// Pairs the upgraded entity's CoreEntityId with its upgradeFinishTime; both fields are
    /// overwritten on each call so a recycled component never keeps an old finish time.
    /// </summary>
    public void AddFinishBuildingUpgradeAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newUpgradeFinishTime) {
        var index = ActionComponentsLookup.FinishBuildingUpgradeAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FinishBuildingUpgradeActionComponent>(index);
        component.entityId = newEntityId;
        component.upgradeFinishTime = newUpgradeFinishTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the FinishConstructionAction component, shaped like FinishBuildingUpgradeAction but in
    /// its own slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FinishConstructionActionComponent finishConstructionAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FinishConstructionActionComponent)GetComponent(ActionComponentsLookup.FinishConstructionAction); } }
    public bool hasFinishConstructionAction { get { return HasComponent(ActionComponentsLookup.FinishConstructionAction); } }

    /// <summary>
    /// Stores the entity id and constructionFinishTime; the separate slot lets systems react to
    /// construction and to upgrades independently.
    /// </summary>
    public void AddFinishConstructionAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId, TalmeRa.SurvivalCity.GameTime newConstructionFinishTime) {
        var index = ActionComponentsLookup.FinishConstructionAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FinishConstructionActionComponent>(index);
        component.entityId = newEntityId;
        component.constructionFinishTime = newConstructionFinishTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the FinishGatherResourceAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FinishGatherResourceActionComponent finishGatherResourceAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FinishGatherResourceActionComponent)GetComponent(ActionComponentsLookup.FinishGatherResourceAction); } }
    public bool hasFinishGatherResourceAction { get { return HasComponent(ActionComponentsLookup.FinishGatherResourceAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the gathering entity; the same field name and type as
    /// GatherResourceAction, but a different slot.
    /// </summary>
    public void AddFinishGatherResourceAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.FinishGatherResourceAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FinishGatherResourceActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the FinishMissionAction component with a MissionId and a GameTime.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.FinishMissionActionComponent finishMissionAction { get { return (TalmeRa.SurvivalCity.Unity.Action.FinishMissionActionComponent)GetComponent(ActionComponentsLookup.FinishMissionAction); } }
    public bool hasFinishMissionAction { get { return HasComponent(ActionComponentsLookup.FinishMissionAction); } }

    /// <summary>
    /// Stores the mission id and game time before adding, so observers never see a mission id
    /// paired with a stale time.
    /// </summary>
    public void AddFinishMissionAction(TalmeRa.SurvivalCity.SVShared.MissionId newMissionId, TalmeRa.SurvivalCity.GameTime newGameTime) {
        var index = ActionComponentsLookup.FinishMissionAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.FinishMissionActionComponent>(index);
        component.missionId = newMissionId;
        component.gameTime = newGameTime;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the GatherResourceAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.GatherResourceActionComponent gatherResourceAction { get { return (TalmeRa.SurvivalCity.Unity.Action.GatherResourceActionComponent)GetComponent(ActionComponentsLookup.GatherResourceAction); } }
    public bool hasGatherResourceAction { get { return HasComponent(ActionComponentsLookup.GatherResourceAction); } }

    /// <summary>
    /// Start of a gather request, naming the CoreEntityId; FinishGatherResourceAction and
    /// CancelGatherResourcesAction are the separate later slots.
    /// </summary>
    public void AddGatherResourceAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.GatherResourceAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.GatherResourceActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the GoHomeAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.GoHomeActionComponent goHomeActionComponent = new TalmeRa.SurvivalCity.Unity.Action.GoHomeActionComponent();

    /// <summary>
    /// Toggle for GoHomeAction, independent of VisitHomeVillageAction even though both concern
    /// returning home by name.
    /// </summary>
    public bool isGoHomeAction {
        get { return HasComponent(ActionComponentsLookup.GoHomeAction); }
        set {
            if (value != isGoHomeAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.GoHomeAction, goHomeActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.GoHomeAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the HarvestBuildingAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.HarvestBuildingActionComponent harvestBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.HarvestBuildingActionComponent)GetComponent(ActionComponentsLookup.HarvestBuildingAction); } }
    public bool hasHarvestBuildingAction { get { return HasComponent(ActionComponentsLookup.HarvestBuildingAction); } }

    /// <summary>
    /// Stores the building's CoreEntityId to harvest; written before the add so reacting code reads
    /// this building, not a pooled leftover.
    /// </summary>
    public void AddHarvestBuildingAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = ActionComponentsLookup.HarvestBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.HarvestBuildingActionComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Gives the entity its ActionEntityId; like every Add method it fails in Entitas if an Id
    /// component is already present, so an entity gets its id once.
    /// </summary>
    public void AddId(TalmeRa.SurvivalCity.SVShared.ActionEntityId newValue) {
        var index = ActionComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.IdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the IncreaseBuyConsumableUIAmount component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.IncreaseBuyConsumableUIAmountComponent increaseBuyConsumableUIAmount { get { return (TalmeRa.SurvivalCity.Unity.Action.IncreaseBuyConsumableUIAmountComponent)GetComponent(ActionComponentsLookup.IncreaseBuyConsumableUIAmount); } }
    public bool hasIncreaseBuyConsumableUIAmount { get { return HasComponent(ActionComponentsLookup.IncreaseBuyConsumableUIAmount); } }

    /// <summary>
    /// Counterpart of AddDecreaseBuyConsumableUIAmount with the same two fields; the int value is
    /// stored as passed, and whether it counts as a step or an absolute amount is not decided here.
    /// </summary>
    public void AddIncreaseBuyConsumableUIAmount(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass, int newValue) {
        var index = ActionComponentsLookup.IncreaseBuyConsumableUIAmount;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.IncreaseBuyConsumableUIAmountComponent>(index);
        component.consumableClass = newConsumableClass;
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the IncrementKillGoalChestLevelAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.IncrementKillGoalChestLevelActionComponent incrementKillGoalChestLevelActionComponent = new TalmeRa.SurvivalCity.Unity.Action.IncrementKillGoalChestLevelActionComponent();

    /// <summary>
    /// The flag says nothing about how far to increment; adding it twice is blocked by the guard,
    /// so one entity can request at most one increment at a time.
    /// </summary>
    public bool isIncrementKillGoalChestLevelAction {
        get { return HasComponent(ActionComponentsLookup.IncrementKillGoalChestLevelAction); }
        set {
            if (value != isIncrementKillGoalChestLevelAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.IncrementKillGoalChestLevelAction, incrementKillGoalChestLevelActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.IncrementKillGoalChestLevelAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the LevelUpSurvivorAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.LevelUpSurvivorActionComponent levelUpSurvivorAction { get { return (TalmeRa.SurvivalCity.Unity.Action.LevelUpSurvivorActionComponent)GetComponent(ActionComponentsLookup.LevelUpSurvivorAction); } }
    public bool hasLevelUpSurvivorAction { get { return HasComponent(ActionComponentsLookup.LevelUpSurvivorAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the survivor to level up; the field is named survivorId.
    /// </summary>
    public void AddLevelUpSurvivorAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSurvivorId) {
        var index = ActionComponentsLookup.LevelUpSurvivorAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.LevelUpSurvivorActionComponent>(index);
        component.survivorId = newSurvivorId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the LoadPlayerSettingsAction component holding PlayerViewSettings.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.LoadPlayerSettingsActionComponent loadPlayerSettingsAction { get { return (TalmeRa.SurvivalCity.Unity.Action.LoadPlayerSettingsActionComponent)GetComponent(ActionComponentsLookup.LoadPlayerSettingsAction); } }
    public bool hasLoadPlayerSettingsAction { get { return HasComponent(ActionComponentsLookup.LoadPlayerSettingsAction); } }

    /// <summary>
    /// Puts the PlayerViewSettings into value as given, with no check for null or defaults.
    /// </summary>
    public void AddLoadPlayerSettingsAction(TalmeRa.SurvivalCity.PlayerViewSettings newValue) {
        var index = ActionComponentsLookup.LoadPlayerSettingsAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.LoadPlayerSettingsActionComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the LocalNotificationRegisterAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.LocalNotificationRegisterActionComponent localNotificationRegisterActionComponent = new TalmeRa.SurvivalCity.Unity.Action.LocalNotificationRegisterActionComponent();

    /// <summary>
    /// Toggle for LocalNotificationRegisterAction; registration details are not stored on the
    /// entity.
    /// </summary>
    public bool isLocalNotificationRegisterAction {
        get { return HasComponent(ActionComponentsLookup.LocalNotificationRegisterAction); }
        set {
            if (value != isLocalNotificationRegisterAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.LocalNotificationRegisterAction, localNotificationRegisterActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.LocalNotificationRegisterAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the LoseNightAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.LoseNightActionComponent loseNightActionComponent = new TalmeRa.SurvivalCity.Unity.Action.LoseNightActionComponent();

    /// <summary>
    /// Toggle for LoseNightAction, separate from RestartNightAction and StartNightAction.
    /// </summary>
    public bool isLoseNightAction {
        get { return HasComponent(ActionComponentsLookup.LoseNightAction); }
        set {
            if (value != isLoseNightAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.LoseNightAction, loseNightActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.LoseNightAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ManageFacebookConnectAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ManageFacebookConnectActionComponent manageFacebookConnectActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ManageFacebookConnectActionComponent();

    /// <summary>
    /// Toggle for ManageFacebookConnectAction; no account data is attached.
    /// </summary>
    public bool isManageFacebookConnectAction {
        get { return HasComponent(ActionComponentsLookup.ManageFacebookConnectAction); }
        set {
            if (value != isManageFacebookConnectAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ManageFacebookConnectAction, manageFacebookConnectActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ManageFacebookConnectAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the MoveConsumableInSlotAction component naming a consumable and a slot.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.MoveConsumableInSlotActionComponent moveConsumableInSlotAction { get { return (TalmeRa.SurvivalCity.Unity.Action.MoveConsumableInSlotActionComponent)GetComponent(ActionComponentsLookup.MoveConsumableInSlotAction); } }
    public bool hasMoveConsumableInSlotAction { get { return HasComponent(ActionComponentsLookup.MoveConsumableInSlotAction); } }

    /// <summary>
    /// Stores two CoreEntityIds, the consumable and the slot; both have the same type, so the
    /// parameter order is the only thing telling them apart.
    /// </summary>
    public void AddMoveConsumableInSlotAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newConsumableEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newSlotEntityId) {
        var index = ActionComponentsLookup.MoveConsumableInSlotAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.MoveConsumableInSlotActionComponent>(index);
        component.consumableEntityId = newConsumableEntityId;
        component.slotEntityId = newSlotEntityId;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.Unity.Action.MoveSelectedConsumableInSlotActionComponent moveSelectedConsumableInSlotAction { get { return (TalmeRa.SurvivalCity.Unity.Action.MoveSelectedConsumableInSlotActionComponent)GetComponent(ActionComponentsLookup.MoveSelectedConsumableInSlotAction); } }
    public bool hasMoveSelectedConsumableInSlotAction { get { return HasComponent(ActionComponentsLookup.MoveSelectedConsumableInSlotAction); } }

    /// <summary>
    /// Slot only: the consumable is not named, so the request depends on the current selection,
    /// unlike MoveConsumableInSlotAction, which names both.
    /// </summary>
    public void AddMoveSelectedConsumableInSlotAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newSlotEntityId) {
        var index = ActionComponentsLookup.MoveSelectedConsumableInSlotAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.MoveSelectedConsumableInSlotActionComponent>(index);
        component.slotEntityId = newSlotEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the MuteMusicAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.MuteMusicActionComponent muteMusicActionComponent = new TalmeRa.SurvivalCity.Unity.Action.MuteMusicActionComponent();

    /// <summary>
    /// MuteMusicAction and UnmuteMusicAction are separate slots, so nothing here stops one entity
    /// from requesting both at once.
    /// </summary>
    public bool isMuteMusicAction {
        get { return HasComponent(ActionComponentsLookup.MuteMusicAction); }
        set {
            if (value != isMuteMusicAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.MuteMusicAction, muteMusicActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.MuteMusicAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the MuteSoundAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.MuteSoundActionComponent muteSoundActionComponent = new TalmeRa.SurvivalCity.Unity.Action.MuteSoundActionComponent();

    /// <summary>
    /// Sound muting is tracked apart from music, with UnmuteSoundAction as its independent
    /// counterpart slot.
    /// </summary>
    public bool isMuteSoundAction {
        get { return HasComponent(ActionComponentsLookup.MuteSoundAction); }
        set {
            if (value != isMuteSoundAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.MuteSoundAction, muteSoundActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.MuteSoundAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the NightPreparationAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.NightPreparationActionComponent nightPreparationActionComponent = new TalmeRa.SurvivalCity.Unity.Action.NightPreparationActionComponent();

    /// <summary>
    /// Start flag of the night preparation trio; its confirm and cancel flags are toggled
    /// separately.
    /// </summary>
    public bool isNightPreparationAction {
        get { return HasComponent(ActionComponentsLookup.NightPreparationAction); }
        set {
            if (value != isNightPreparationAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.NightPreparationAction, nightPreparationActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.NightPreparationAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the OpenBuildMenuAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.OpenBuildMenuActionComponent openBuildMenuActionComponent = new TalmeRa.SurvivalCity.Unity.Action.OpenBuildMenuActionComponent();

    /// <summary>
    /// Opening the build menu names no category; SelectBuildMenuCategoryItemAction carries the
    /// BuildMenuCategoryType instead.
    /// </summary>
    public bool isOpenBuildMenuAction {
        get { return HasComponent(ActionComponentsLookup.OpenBuildMenuAction); }
        set {
            if (value != isOpenBuildMenuAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.OpenBuildMenuAction, openBuildMenuActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.OpenBuildMenuAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the OpenBuyConsumableUIAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.OpenBuyConsumableUIActionComponent openBuyConsumableUIAction { get { return (TalmeRa.SurvivalCity.Unity.Action.OpenBuyConsumableUIActionComponent)GetComponent(ActionComponentsLookup.OpenBuyConsumableUIAction); } }
    public bool hasOpenBuyConsumableUIAction { get { return HasComponent(ActionComponentsLookup.OpenBuyConsumableUIAction); } }

    /// <summary>
    /// Stores which ConsumableClass the buy UI is opened for; the matching close request uses the
    /// same type.
    /// </summary>
    public void AddOpenBuyConsumableUIAction(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableClass) {
        var index = ActionComponentsLookup.OpenBuyConsumableUIAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.OpenBuyConsumableUIActionComponent>(index);
        component.consumableClass = newConsumableClass;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the OpenDailyLoginWindowAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.OpenDailyLoginWindowActionComponent openDailyLoginWindowActionComponent = new TalmeRa.SurvivalCity.Unity.Action.OpenDailyLoginWindowActionComponent();

    /// <summary>
    /// Toggle for opening the daily login window; it has no claim data, which
    /// ClaimDailyLoginRewardAction handles separately.
    /// </summary>
    public bool isOpenDailyLoginWindowAction {
        get { return HasComponent(ActionComponentsLookup.OpenDailyLoginWindowAction); }
        set {
            if (value != isOpenDailyLoginWindowAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.OpenDailyLoginWindowAction, openDailyLoginWindowActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.OpenDailyLoginWindowAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the OpenGearDetailsAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.OpenGearDetailsActionComponent openGearDetailsActionComponent = new TalmeRa.SurvivalCity.Unity.Action.OpenGearDetailsActionComponent();

    /// <summary>
    /// Opening gear details names no item; selection happens through
    /// SelectGearDetailsConsumableAction.
    /// </summary>
    public bool isOpenGearDetailsAction {
        get { return HasComponent(ActionComponentsLookup.OpenGearDetailsAction); }
        set {
            if (value != isOpenGearDetailsAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.OpenGearDetailsAction, openGearDetailsActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.OpenGearDetailsAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the OpenShopLootCasesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.OpenShopLootCasesActionComponent openShopLootCasesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.OpenShopLootCasesActionComponent();

    /// <summary>
    /// Toggle paired with CloseShopLootCasesAction; buying a case is the separate
    /// BuyShopLootCaseAction slot.
    /// </summary>
    public bool isOpenShopLootCasesAction {
        get { return HasComponent(ActionComponentsLookup.OpenShopLootCasesAction); }
        set {
            if (value != isOpenShopLootCasesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.OpenShopLootCasesAction, openShopLootCasesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.OpenShopLootCasesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the OpenShopMenuAction component with the starting category.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.OpenShopMenuActionComponent openShopMenuAction { get { return (TalmeRa.SurvivalCity.Unity.Action.OpenShopMenuActionComponent)GetComponent(ActionComponentsLookup.OpenShopMenuAction); } }
    public bool hasOpenShopMenuAction { get { return HasComponent(ActionComponentsLookup.OpenShopMenuAction); } }

    /// <summary>
    /// Stores a ShopMenuCategoryItemType, the same type SelectShopMenuCategoryItemAction uses, so
    /// the menu can be opened directly at a category.
    /// </summary>
    public void AddOpenShopMenuAction(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = ActionComponentsLookup.OpenShopMenuAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.OpenShopMenuActionComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the OpenSurvivorDetailsWeaponBarAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.OpenSurvivorDetailsWeaponBarActionComponent openSurvivorDetailsWeaponBarActionComponent = new TalmeRa.SurvivalCity.Unity.Action.OpenSurvivorDetailsWeaponBarActionComponent();

    /// <summary>
    /// Toggle for opening the weapon bar; its drag start and end are the separate
    /// SurvivorDetailsWeaponBar flags.
    /// </summary>
    public bool isOpenSurvivorDetailsWeaponBarAction {
        get { return HasComponent(ActionComponentsLookup.OpenSurvivorDetailsWeaponBarAction); }
        set {
            if (value != isOpenSurvivorDetailsWeaponBarAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.OpenSurvivorDetailsWeaponBarAction, openSurvivorDetailsWeaponBarActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.OpenSurvivorDetailsWeaponBarAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the OpenWeaponDetailsForSpecificWeaponAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForSpecificWeaponActionComponent openWeaponDetailsForSpecificWeaponAction { get { return (TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForSpecificWeaponActionComponent)GetComponent(ActionComponentsLookup.OpenWeaponDetailsForSpecificWeaponAction); } }
    public bool hasOpenWeaponDetailsForSpecificWeaponAction { get { return HasComponent(ActionComponentsLookup.OpenWeaponDetailsForSpecificWeaponAction); } }

    /// <summary>
    /// Names one weapon entity by CoreEntityId, in contrast to
    /// OpenWeaponDetailsForWeaponTypeAction, which names only a type.
    /// </summary>
    public void AddOpenWeaponDetailsForSpecificWeaponAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.OpenWeaponDetailsForSpecificWeaponAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForSpecificWeaponActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    public TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForWeaponTypeActionComponent openWeaponDetailsForWeaponTypeAction { get { return (TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForWeaponTypeActionComponent)GetComponent(ActionComponentsLookup.OpenWeaponDetailsForWeaponTypeAction); } }
    public bool hasOpenWeaponDetailsForWeaponTypeAction { get { return HasComponent(ActionComponentsLookup.OpenWeaponDetailsForWeaponTypeAction); } }

    /// <summary>
    /// Stores a WeaponType instead of an entity, so the request covers a type rather than one
    /// weapon; WeaponDetailsChangeShowingWeaponTypeAction stores the same type.
    /// </summary>
    public void AddOpenWeaponDetailsForWeaponTypeAction(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType) {
        var index = ActionComponentsLookup.OpenWeaponDetailsForWeaponTypeAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.OpenWeaponDetailsForWeaponTypeActionComponent>(index);
        component.weaponType = newWeaponType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the OpenWorldmapAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.OpenWorldmapActionComponent openWorldmapAction { get { return (TalmeRa.SurvivalCity.Unity.Action.OpenWorldmapActionComponent)GetComponent(ActionComponentsLookup.OpenWorldmapAction); } }
    public bool hasOpenWorldmapAction { get { return HasComponent(ActionComponentsLookup.OpenWorldmapAction); } }

    /// <summary>
    /// Stores the MapId to open; SwitchWorldmapAction holds the same type in a separate slot.
    /// </summary>
    public void AddOpenWorldmapAction(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = ActionComponentsLookup.OpenWorldmapAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.OpenWorldmapActionComponent>(index);
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the PauseAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.PauseActionComponent pauseActionComponent = new TalmeRa.SurvivalCity.Unity.Action.PauseActionComponent();

    /// <summary>
    /// PauseAction and UnpauseAction are independent slots; the setter guard only stops a double
    /// add within this one slot.
    /// </summary>
    public bool isPauseAction {
        get { return HasComponent(ActionComponentsLookup.PauseAction); }
        set {
            if (value != isPauseAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.PauseAction, pauseActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.PauseAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the PlaceConsumableAction component with a class and a position.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.PlaceConsumableActionComponent placeConsumableAction { get { return (TalmeRa.SurvivalCity.Unity.Action.PlaceConsumableActionComponent)GetComponent(ActionComponentsLookup.PlaceConsumableAction); } }
    public bool hasPlaceConsumableAction { get { return HasComponent(ActionComponentsLookup.PlaceConsumableAction); } }

    /// <summary>
    /// The field is named consumableType but is typed ConsumableClass; the Vector2 position is a
    /// struct and is copied, so later changes to the caller's variable do not move the stored
    /// point.
    /// </summary>
    public void AddPlaceConsumableAction(TalmeRa.SurvivalCity.SVShared.ConsumableClass newConsumableType, System.Numerics.Vector2 newPosition) {
        var index = ActionComponentsLookup.PlaceConsumableAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.PlaceConsumableActionComponent>(index);
        component.consumableType = newConsumableType;
        component.position = newPosition;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the PurchaseBuildingAction component. ActionContext reads the same slot through
    /// GetSingleEntity, so more than one entity with it makes that context accessor throw, and its
    /// hasPurchaseBuildingAction should be checked before its purchaseBuildingAction.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent purchaseBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent)GetComponent(ActionComponentsLookup.PurchaseBuildingAction); } }
    public bool hasPurchaseBuildingAction { get { return HasComponent(ActionComponentsLookup.PurchaseBuildingAction); } }

    /// <summary>
    /// Stores the building's TemplateId; the confirm and cancel answers are the payload-free flags
    /// ConfirmPurchaseBuildingAction and CancelPurchaseBuildingAction.
    /// </summary>
    public void AddPurchaseBuildingAction(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = ActionComponentsLookup.PurchaseBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the PurchaseItemAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.PurchaseItemActionComponent purchaseItemAction { get { return (TalmeRa.SurvivalCity.Unity.Action.PurchaseItemActionComponent)GetComponent(ActionComponentsLookup.PurchaseItemAction); } }
    public bool hasPurchaseItemAction { get { return HasComponent(ActionComponentsLookup.PurchaseItemAction); } }

    /// <summary>
    /// Stores the item's UIEntityId and a ConfirmPurchaseItemType; both are written before the add
    /// so reacting code reads this item's kind, not a pooled value.
    /// </summary>
    public void AddPurchaseItemAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newItemUIEntityId, TalmeRa.SurvivalCity.ConfirmPurchaseItemType newItemType) {
        var index = ActionComponentsLookup.PurchaseItemAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.PurchaseItemActionComponent>(index);
        component.itemUIEntityId = newItemUIEntityId;
        component.itemType = newItemType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the RepairBuildingAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.RepairBuildingActionComponent repairBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.RepairBuildingActionComponent)GetComponent(ActionComponentsLookup.RepairBuildingAction); } }
    public bool hasRepairBuildingAction { get { return HasComponent(ActionComponentsLookup.RepairBuildingAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the building to repair; the whole-village request is the separate
    /// RepairVillageAction flag.
    /// </summary>
    public void AddRepairBuildingAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newBuildingEntityId) {
        var index = ActionComponentsLookup.RepairBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.RepairBuildingActionComponent>(index);
        component.buildingEntityId = newBuildingEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the RepairVillageAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.RepairVillageActionComponent repairVillageActionComponent = new TalmeRa.SurvivalCity.Unity.Action.RepairVillageActionComponent();

    /// <summary>
    /// Village-wide repair names no building, unlike RepairBuildingAction.
    /// </summary>
    public bool isRepairVillageAction {
        get { return HasComponent(ActionComponentsLookup.RepairVillageAction); }
        set {
            if (value != isRepairVillageAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.RepairVillageAction, repairVillageActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.RepairVillageAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the RestartNightAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.RestartNightActionComponent restartNightActionComponent = new TalmeRa.SurvivalCity.Unity.Action.RestartNightActionComponent();

    /// <summary>
    /// Toggle for RestartNightAction, separate from LoseNightAction and StartNightAction.
    /// </summary>
    public bool isRestartNightAction {
        get { return HasComponent(ActionComponentsLookup.RestartNightAction); }
        set {
            if (value != isRestartNightAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.RestartNightAction, restartNightActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.RestartNightAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the RestorePurchasesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.RestorePurchasesActionComponent restorePurchasesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.RestorePurchasesActionComponent();

    /// <summary>
    /// Toggle for restoring purchases; no product ids are stored with the flag.
    /// </summary>
    public bool isRestorePurchasesAction {
        get { return HasComponent(ActionComponentsLookup.RestorePurchasesAction); }
        set {
            if (value != isRestorePurchasesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.RestorePurchasesAction, restorePurchasesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.RestorePurchasesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the RushBuildingAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.RushBuildingActionComponent rushBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.RushBuildingActionComponent)GetComponent(ActionComponentsLookup.RushBuildingAction); } }
    public bool hasRushBuildingAction { get { return HasComponent(ActionComponentsLookup.RushBuildingAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the building to rush; ConfirmRushBuildingAction and
    /// CancelRushBuildingAction answer it without repeating the id.
    /// </summary>
    public void AddRushBuildingAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.RushBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.RushBuildingActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectBuildMenuCategoryItemAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectBuildMenuCategoryItemActionComponent selectBuildMenuCategoryItemAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectBuildMenuCategoryItemActionComponent)GetComponent(ActionComponentsLookup.SelectBuildMenuCategoryItemAction); } }
    public bool hasSelectBuildMenuCategoryItemAction { get { return HasComponent(ActionComponentsLookup.SelectBuildMenuCategoryItemAction); } }

    /// <summary>
    /// Stores a BuildMenuCategoryType, not a ShopMenuCategoryItemType, so build menu and shop menu
    /// selections cannot be mixed up at compile time.
    /// </summary>
    public void AddSelectBuildMenuCategoryItemAction(TalmeRa.SurvivalCity.BuildMenuCategoryType newType) {
        var index = ActionComponentsLookup.SelectBuildMenuCategoryItemAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectBuildMenuCategoryItemActionComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectDragDroppableInfoAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectDragDroppableInfoActionComponent selectDragDroppableInfoAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectDragDroppableInfoActionComponent)GetComponent(ActionComponentsLookup.SelectDragDroppableInfoAction); } }
    public bool hasSelectDragDroppableInfoAction { get { return HasComponent(ActionComponentsLookup.SelectDragDroppableInfoAction); } }

    /// <summary>
    /// Stores the UIEntityId of a drag-droppable info element; the id is written before the add so
    /// observers read this selection.
    /// </summary>
    public void AddSelectDragDroppableInfoAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newDragDroppableInfoEntityId) {
        var index = ActionComponentsLookup.SelectDragDroppableInfoAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectDragDroppableInfoActionComponent>(index);
        component.dragDroppableInfoEntityId = newDragDroppableInfoEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectGearDetailsConsumableAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableActionComponent selectGearDetailsConsumableAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableActionComponent)GetComponent(ActionComponentsLookup.SelectGearDetailsConsumableAction); } }
    public bool hasSelectGearDetailsConsumableAction { get { return HasComponent(ActionComponentsLookup.SelectGearDetailsConsumableAction); } }

    /// <summary>
    /// Selects a consumable by UIEntityId, while SelectGearDetailsConsumableUpgrade selects an
    /// upgrade by TemplateId.
    /// </summary>
    public void AddSelectGearDetailsConsumableAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newUiEntityId) {
        var index = ActionComponentsLookup.SelectGearDetailsConsumableAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableActionComponent>(index);
        component.uiEntityId = newUiEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectGearDetailsConsumableUpgrade component; its name and type lack the Action
    /// suffix the other slots use.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableUpgradeComponent selectGearDetailsConsumableUpgrade { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableUpgradeComponent)GetComponent(ActionComponentsLookup.SelectGearDetailsConsumableUpgrade); } }
    public bool hasSelectGearDetailsConsumableUpgrade { get { return HasComponent(ActionComponentsLookup.SelectGearDetailsConsumableUpgrade); } }

    /// <summary>
    /// Stores the TemplateId of the chosen upgrade; UpgradeToSelectedGearDetailsUpgradeConsumable
    /// is the payload-free flag that refers to the current selection rather than a template.
    /// </summary>
    public void AddSelectGearDetailsConsumableUpgrade(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = ActionComponentsLookup.SelectGearDetailsConsumableUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectGearDetailsConsumableUpgradeComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectShopMenuCategoryItemAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectShopMenuCategoryItemActionComponent selectShopMenuCategoryItemAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectShopMenuCategoryItemActionComponent)GetComponent(ActionComponentsLookup.SelectShopMenuCategoryItemAction); } }
    public bool hasSelectShopMenuCategoryItemAction { get { return HasComponent(ActionComponentsLookup.SelectShopMenuCategoryItemAction); } }

    /// <summary>
    /// Stores the ShopMenuCategoryItemType to switch to, the same type OpenShopMenuAction starts
    /// with.
    /// </summary>
    public void AddSelectShopMenuCategoryItemAction(TalmeRa.SurvivalCity.ShopMenuCategoryItemType newType) {
        var index = ActionComponentsLookup.SelectShopMenuCategoryItemAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectShopMenuCategoryItemActionComponent>(index);
        component.type = newType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SelectWeaponDetailsCategoryItemAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SelectWeaponDetailsCategoryItemActionComponent selectWeaponDetailsCategoryItemAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SelectWeaponDetailsCategoryItemActionComponent)GetComponent(ActionComponentsLookup.SelectWeaponDetailsCategoryItemAction); } }
    public bool hasSelectWeaponDetailsCategoryItemAction { get { return HasComponent(ActionComponentsLookup.SelectWeaponDetailsCategoryItemAction); } }

    /// <summary>
    /// Stores a UIEntityId in a field named identifier; unlike the other selections, the field name
    /// gives no hint of its type.
    /// </summary>
    public void AddSelectWeaponDetailsCategoryItemAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newIdentifier) {
        var index = ActionComponentsLookup.SelectWeaponDetailsCategoryItemAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SelectWeaponDetailsCategoryItemActionComponent>(index);
        component.identifier = newIdentifier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the ShopMenuGoldAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ShopMenuGoldActionComponent shopMenuGoldActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ShopMenuGoldActionComponent();

    /// <summary>
    /// Start flag of the ShopMenuGold trio; confirm and cancel are separate flags.
    /// </summary>
    public bool isShopMenuGoldAction {
        get { return HasComponent(ActionComponentsLookup.ShopMenuGoldAction); }
        set {
            if (value != isShopMenuGoldAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ShopMenuGoldAction, shopMenuGoldActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ShopMenuGoldAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the ShopMenuMercenariesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ShopMenuMercenariesActionComponent shopMenuMercenariesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ShopMenuMercenariesActionComponent();

    /// <summary>
    /// Toggle for ShopMenuMercenariesAction; UpdateAvailableMercenariesAction is a separate flag.
    /// </summary>
    public bool isShopMenuMercenariesAction {
        get { return HasComponent(ActionComponentsLookup.ShopMenuMercenariesAction); }
        set {
            if (value != isShopMenuMercenariesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ShopMenuMercenariesAction, shopMenuMercenariesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ShopMenuMercenariesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the ShowDisconnectFacebookAccountAction component; that type name carries no Component
    /// suffix, but it is used in the slot like any other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ShowDisconnectFacebookAccountAction showDisconnectFacebookAccountAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ShowDisconnectFacebookAccountAction)GetComponent(ActionComponentsLookup.ShowDisconnectFacebookAccountAction); } }
    public bool hasShowDisconnectFacebookAccountAction { get { return HasComponent(ActionComponentsLookup.ShowDisconnectFacebookAccountAction); } }

    /// <summary>
    /// Stores display name, level, social system id and switch action. The display name string and
    /// int level are kept as given, so an empty name or a level of 0 passes through unchanged.
    /// </summary>
    public void AddShowDisconnectFacebookAccountAction(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var index = ActionComponentsLookup.ShowDisconnectFacebookAccountAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ShowDisconnectFacebookAccountAction>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the ShowSwitchFacebookAccountAction slot; this class offers a getter and a has check
    /// for it, and the component is placed by some other route.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ShowSwitchFacebookAccountActionComponent showSwitchFacebookAccountAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ShowSwitchFacebookAccountActionComponent)GetComponent(ActionComponentsLookup.ShowSwitchFacebookAccountAction); } }
    public bool hasShowSwitchFacebookAccountAction { get { return HasComponent(ActionComponentsLookup.ShowSwitchFacebookAccountAction); } }

    /// <summary>
    /// Reads the ShowSwitchSocialConnectAccountAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.ShowSwitchSocialConnectAccountActionComponent showSwitchSocialConnectAccountAction { get { return (TalmeRa.SurvivalCity.Unity.Action.ShowSwitchSocialConnectAccountActionComponent)GetComponent(ActionComponentsLookup.ShowSwitchSocialConnectAccountAction); } }
    public bool hasShowSwitchSocialConnectAccountAction { get { return HasComponent(ActionComponentsLookup.ShowSwitchSocialConnectAccountAction); } }

    /// <summary>
    /// Same four fields as AddShowDisconnectFacebookAccountAction but in another slot, so a
    /// show-switch and a show-disconnect request can coexist on one entity.
    /// </summary>
    public void AddShowSwitchSocialConnectAccountAction(string newDisplayName, int newLevel, TalmeRa.SurvivalCity.Unity.SocialSystemIds newSocialSystemId, TalmeRa.SurvivalCity.Unity.SocialSwitchAction newSocialSwitchAction) {
        var index = ActionComponentsLookup.ShowSwitchSocialConnectAccountAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.ShowSwitchSocialConnectAccountActionComponent>(index);
        component.displayName = newDisplayName;
        component.level = newLevel;
        component.socialSystemId = newSocialSystemId;
        component.socialSwitchAction = newSocialSwitchAction;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the SkipTimeByCurrencyAction flag; the component type has no Component
    /// suffix but is handled like the other flags.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.SkipTimeByCurrencyAction skipTimeByCurrencyActionComponent = new TalmeRa.SurvivalCity.Unity.Action.SkipTimeByCurrencyAction();

    /// <summary>
    /// Toggle for SkipTimeByCurrencyAction, paired with CancelSkipTimeAction in its own slot; no
    /// amount of time or currency is stored.
    /// </summary>
    public bool isSkipTimeByCurrencyAction {
        get { return HasComponent(ActionComponentsLookup.SkipTimeByCurrencyAction); }
        set {
            if (value != isSkipTimeByCurrencyAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.SkipTimeByCurrencyAction, skipTimeByCurrencyActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.SkipTimeByCurrencyAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the SocialConnectManageAccountCancelAction slot; as with the show-switch slot above,
    /// this class has a getter and has check but no add method for it.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SocialConnectManageAccountCancelActionComponent socialConnectManageAccountCancelAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SocialConnectManageAccountCancelActionComponent)GetComponent(ActionComponentsLookup.SocialConnectManageAccountCancelAction); } }
    public bool hasSocialConnectManageAccountCancelAction { get { return HasComponent(ActionComponentsLookup.SocialConnectManageAccountCancelAction); } }

    /// <summary>
    /// Reads the SocialConnectSwitchAccountsSuccessAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SocialConnectSwitchAccountsSuccessActionComponent socialConnectSwitchAccountsSuccessAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SocialConnectSwitchAccountsSuccessActionComponent)GetComponent(ActionComponentsLookup.SocialConnectSwitchAccountsSuccessAction); } }
    public bool hasSocialConnectSwitchAccountsSuccessAction { get { return HasComponent(ActionComponentsLookup.SocialConnectSwitchAccountsSuccessAction); } }

    /// <summary>
    /// Copies the same nine account values as AddFacebookSwitchAccountsSuccessAction into a
    /// separate slot; each is written before the add, so handlers see a complete account state and
    /// no leftover field from a recycled instance.
    /// </summary>
    public void AddSocialConnectSwitchAccountsSuccessAction(string newAuthenticationToken, string newSupportedVersion, TalmeRa.SurvivalCity.SVShared.PlayerConfig newPlayerConfig, TalmeRa.SurvivalCity.SVShared.VillageConfig newVillageConfig, TalmeRa.SurvivalCity.SVShared.LocationConfig newLocationConfig, TalmeRa.SurvivalCity.SVShared.DownloadablesConfig newDownloadablesConfig, TalmeRa.SurvivalCity.SVShared.ManifestConfig newManifestConfig, TalmeRa.SurvivalCity.PlayerViewSettings newPlayerSettings, string newSessionId) {
        var index = ActionComponentsLookup.SocialConnectSwitchAccountsSuccessAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SocialConnectSwitchAccountsSuccessActionComponent>(index);
        component.authenticationToken = newAuthenticationToken;
        component.supportedVersion = newSupportedVersion;
        component.playerConfig = newPlayerConfig;
        component.villageConfig = newVillageConfig;
        component.locationConfig = newLocationConfig;
        component.downloadablesConfig = newDownloadablesConfig;
        component.manifestConfig = newManifestConfig;
        component.playerSettings = newPlayerSettings;
        component.sessionId = newSessionId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the StartInAppPurchaseAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.StartInAppPurchaseActionComponent startInAppPurchaseAction { get { return (TalmeRa.SurvivalCity.Unity.Action.StartInAppPurchaseActionComponent)GetComponent(ActionComponentsLookup.StartInAppPurchaseAction); } }
    public bool hasStartInAppPurchaseAction { get { return HasComponent(ActionComponentsLookup.StartInAppPurchaseAction); } }

    /// <summary>
    /// Stores the purchase's UIEntityId and a product id string; an empty or null product id is
    /// stored without any check here.
    /// </summary>
    public void AddStartInAppPurchaseAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newPurchaseEntityId, string newProductId) {
        var index = ActionComponentsLookup.StartInAppPurchaseAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.StartInAppPurchaseActionComponent>(index);
        component.purchaseEntityId = newPurchaseEntityId;
        component.productId = newProductId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the StartNightAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.StartNightActionComponent startNightActionComponent = new TalmeRa.SurvivalCity.Unity.Action.StartNightActionComponent();

    /// <summary>
    /// Toggle for StartNightAction; the night preparation flags are separate slots.
    /// </summary>
    public bool isStartNightAction {
        get { return HasComponent(ActionComponentsLookup.StartNightAction); }
        set {
            if (value != isStartNightAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.StartNightAction, startNightActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.StartNightAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the StartTrackingAction component with four strings.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.StartTrackingActionComponent startTrackingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.StartTrackingActionComponent)GetComponent(ActionComponentsLookup.StartTrackingAction); } }
    public bool hasStartTrackingAction { get { return HasComponent(ActionComponentsLookup.StartTrackingAction); } }

    /// <summary>
    /// Stores version, user id, user name and device identifier as given; all four are strings, so
    /// their order in the call is the only thing that keeps them apart.
    /// </summary>
    public void AddStartTrackingAction(string newVersion, string newUserId, string newUserName, string newDeviceUniqueIdentifier) {
        var index = ActionComponentsLookup.StartTrackingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.StartTrackingActionComponent>(index);
        component.version = newVersion;
        component.userId = newUserId;
        component.userName = newUserName;
        component.deviceUniqueIdentifier = newDeviceUniqueIdentifier;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the SurvivorDetailsEquipWeaponToSurvivorAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsEquipWeaponToSurvivorActionComponent survivorDetailsEquipWeaponToSurvivorAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsEquipWeaponToSurvivorActionComponent)GetComponent(ActionComponentsLookup.SurvivorDetailsEquipWeaponToSurvivorAction); } }
    public bool hasSurvivorDetailsEquipWeaponToSurvivorAction { get { return HasComponent(ActionComponentsLookup.SurvivorDetailsEquipWeaponToSurvivorAction); } }

    /// <summary>
    /// Names both the weapon and the target survivor by CoreEntityId, so, unlike
    /// EquipWeaponToCurrentSelectedSurvivorAction, the request does not depend on the current
    /// selection.
    /// </summary>
    public void AddSurvivorDetailsEquipWeaponToSurvivorAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetSurvivorEntityId) {
        var index = ActionComponentsLookup.SurvivorDetailsEquipWeaponToSurvivorAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsEquipWeaponToSurvivorActionComponent>(index);
        component.weaponEntityId = newWeaponEntityId;
        component.targetSurvivorEntityId = newTargetSurvivorEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the SurvivorDetailsWeaponBarBeginDragAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarBeginDragActionComponent survivorDetailsWeaponBarBeginDragActionComponent = new TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarBeginDragActionComponent();

    /// <summary>
    /// Begin-drag and end-drag of the weapon bar are separate flags; the guard lets neither be
    /// added twice to the same entity.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarBeginDragAction {
        get { return HasComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarBeginDragAction); }
        set {
            if (value != isSurvivorDetailsWeaponBarBeginDragAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarBeginDragAction, survivorDetailsWeaponBarBeginDragActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarBeginDragAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the SurvivorDetailsWeaponBarEndDragAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarEndDragActionComponent survivorDetailsWeaponBarEndDragActionComponent = new TalmeRa.SurvivalCity.Unity.Action.SurvivorDetailsWeaponBarEndDragActionComponent();

    /// <summary>
    /// Toggle for the end of a weapon bar drag; it names no dragged weapon.
    /// </summary>
    public bool isSurvivorDetailsWeaponBarEndDragAction {
        get { return HasComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarEndDragAction); }
        set {
            if (value != isSurvivorDetailsWeaponBarEndDragAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarEndDragAction, survivorDetailsWeaponBarEndDragActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.SurvivorDetailsWeaponBarEndDragAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the SurvivorSkillAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SurvivorSkillActionComponent survivorSkillAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SurvivorSkillActionComponent)GetComponent(ActionComponentsLookup.SurvivorSkillAction); } }
    public bool hasSurvivorSkillAction { get { return HasComponent(ActionComponentsLookup.SurvivorSkillAction); } }

    /// <summary>
    /// Stores the CoreEntityId of the entity whose skill is requested, written before the add so
    /// reacting code reads this id.
    /// </summary>
    public void AddSurvivorSkillAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var index = ActionComponentsLookup.SurvivorSkillAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SurvivorSkillActionComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the SwitchFacebookAccountAction flag, a type without the Component
    /// suffix.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.SwitchFacebookAccountAction switchFacebookAccountActionComponent = new TalmeRa.SurvivalCity.Unity.Action.SwitchFacebookAccountAction();

    /// <summary>
    /// Toggle for SwitchFacebookAccountAction; the resulting account state arrives later in
    /// FacebookSwitchAccountsSuccessAction.
    /// </summary>
    public bool isSwitchFacebookAccountAction {
        get { return HasComponent(ActionComponentsLookup.SwitchFacebookAccountAction); }
        set {
            if (value != isSwitchFacebookAccountAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.SwitchFacebookAccountAction, switchFacebookAccountActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.SwitchFacebookAccountAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the SwitchSocialConnectAccountAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.SwitchSocialConnectAccountAction switchSocialConnectAccountActionComponent = new TalmeRa.SurvivalCity.Unity.Action.SwitchSocialConnectAccountAction();

    /// <summary>
    /// Social-connect counterpart of SwitchFacebookAccountAction, in its own slot.
    /// </summary>
    public bool isSwitchSocialConnectAccountAction {
        get { return HasComponent(ActionComponentsLookup.SwitchSocialConnectAccountAction); }
        set {
            if (value != isSwitchSocialConnectAccountAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.SwitchSocialConnectAccountAction, switchSocialConnectAccountActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.SwitchSocialConnectAccountAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the SwitchWorldmapAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.SwitchWorldmapActionComponent switchWorldmapAction { get { return (TalmeRa.SurvivalCity.Unity.Action.SwitchWorldmapActionComponent)GetComponent(ActionComponentsLookup.SwitchWorldmapAction); } }
    public bool hasSwitchWorldmapAction { get { return HasComponent(ActionComponentsLookup.SwitchWorldmapAction); } }

    /// <summary>
    /// Stores the MapId to switch to; OpenWorldmapAction stores the same type separately.
    /// </summary>
    public void AddSwitchWorldmapAction(TalmeRa.SurvivalCity.SVShared.MapId newMapId) {
        var index = ActionComponentsLookup.SwitchWorldmapAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.SwitchWorldmapActionComponent>(index);
        component.mapId = newMapId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the ToggleShowFramesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.ToggleShowFramesActionComponent toggleShowFramesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.ToggleShowFramesActionComponent();

    /// <summary>
    /// The flag names a toggle, so each request carries no on or off value, only its presence.
    /// </summary>
    public bool isToggleShowFramesAction {
        get { return HasComponent(ActionComponentsLookup.ToggleShowFramesAction); }
        set {
            if (value != isToggleShowFramesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.ToggleShowFramesAction, toggleShowFramesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.ToggleShowFramesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the UnlockSurvivorAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.UnlockSurvivorActionComponent unlockSurvivorAction { get { return (TalmeRa.SurvivalCity.Unity.Action.UnlockSurvivorActionComponent)GetComponent(ActionComponentsLookup.UnlockSurvivorAction); } }
    public bool hasUnlockSurvivorAction { get { return HasComponent(ActionComponentsLookup.UnlockSurvivorAction); } }

    /// <summary>
    /// Stores the locked entity's UIEntityId; ConfirmSurvivorUnlockAction answers it without
    /// repeating the id.
    /// </summary>
    public void AddUnlockSurvivorAction(TalmeRa.SurvivalCity.SVShared.UIEntityId newLockedEntityId) {
        var index = ActionComponentsLookup.UnlockSurvivorAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.UnlockSurvivorActionComponent>(index);
        component.lockedEntityId = newLockedEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the UnmuteMusicAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.UnmuteMusicActionComponent unmuteMusicActionComponent = new TalmeRa.SurvivalCity.Unity.Action.UnmuteMusicActionComponent();

    /// <summary>
    /// Counterpart of MuteMusicAction in its own slot; the two never clear each other here.
    /// </summary>
    public bool isUnmuteMusicAction {
        get { return HasComponent(ActionComponentsLookup.UnmuteMusicAction); }
        set {
            if (value != isUnmuteMusicAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.UnmuteMusicAction, unmuteMusicActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.UnmuteMusicAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the UnmuteSoundAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.UnmuteSoundActionComponent unmuteSoundActionComponent = new TalmeRa.SurvivalCity.Unity.Action.UnmuteSoundActionComponent();

    /// <summary>
    /// Counterpart of MuteSoundAction; as with music, mute and unmute are independent slots.
    /// </summary>
    public bool isUnmuteSoundAction {
        get { return HasComponent(ActionComponentsLookup.UnmuteSoundAction); }
        set {
            if (value != isUnmuteSoundAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.UnmuteSoundAction, unmuteSoundActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.UnmuteSoundAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the UnpauseAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.UnpauseActionComponent unpauseActionComponent = new TalmeRa.SurvivalCity.Unity.Action.UnpauseActionComponent();

    /// <summary>
    /// Unpause toggle, separate from PauseAction; setting it true does not remove a PauseAction
    /// flag.
    /// </summary>
    public bool isUnpauseAction {
        get { return HasComponent(ActionComponentsLookup.UnpauseAction); }
        set {
            if (value != isUnpauseAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.UnpauseAction, unpauseActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.UnpauseAction);
                }
            }
        }
    }

    /// <summary>
    /// Shared instance for the UpdateAvailableMercenariesAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.UpdateAvailableMercenariesActionComponent updateAvailableMercenariesActionComponent = new TalmeRa.SurvivalCity.Unity.Action.UpdateAvailableMercenariesActionComponent();

    /// <summary>
    /// Toggle for UpdateAvailableMercenariesAction; no mercenary list is stored on the entity.
    /// </summary>
    public bool isUpdateAvailableMercenariesAction {
        get { return HasComponent(ActionComponentsLookup.UpdateAvailableMercenariesAction); }
        set {
            if (value != isUpdateAvailableMercenariesAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.UpdateAvailableMercenariesAction, updateAvailableMercenariesActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.UpdateAvailableMercenariesAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the UpgradeBuildingAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.UpgradeBuildingActionComponent upgradeBuildingAction { get { return (TalmeRa.SurvivalCity.Unity.Action.UpgradeBuildingActionComponent)GetComponent(ActionComponentsLookup.UpgradeBuildingAction); } }
    public bool hasUpgradeBuildingAction { get { return HasComponent(ActionComponentsLookup.UpgradeBuildingAction); } }

    /// <summary>
    /// Stores the building's CoreEntityId; ConfirmUpgradeBuildingAction and
    /// CancelUpgradeBuildingAction are the flag answers, and FinishBuildingUpgradeAction carries
    /// the finish time.
    /// </summary>
    public void AddUpgradeBuildingAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newCoreEntityId) {
        var index = ActionComponentsLookup.UpgradeBuildingAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.UpgradeBuildingActionComponent>(index);
        component.coreEntityId = newCoreEntityId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Reads the UpgradeConsumableAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.UpgradeConsumableActionComponent upgradeConsumableAction { get { return (TalmeRa.SurvivalCity.Unity.Action.UpgradeConsumableActionComponent)GetComponent(ActionComponentsLookup.UpgradeConsumableAction); } }
    public bool hasUpgradeConsumableAction { get { return HasComponent(ActionComponentsLookup.UpgradeConsumableAction); } }

    /// <summary>
    /// Names the consumable upgrade by TemplateId directly, whereas
    /// UpgradeToSelectedGearDetailsUpgradeConsumable relies on the template chosen earlier.
    /// </summary>
    public void AddUpgradeConsumableAction(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
        var index = ActionComponentsLookup.UpgradeConsumableAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.UpgradeConsumableActionComponent>(index);
        component.templateId = newTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the UpgradeToSelectedGearDetailsUpgradeConsumable flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.UpgradeToSelectedGearDetailsUpgradeConsumableComponent upgradeToSelectedGearDetailsUpgradeConsumableComponent = new TalmeRa.SurvivalCity.Unity.Action.UpgradeToSelectedGearDetailsUpgradeConsumableComponent();

    /// <summary>
    /// Flag with no template: it refers to whatever SelectGearDetailsConsumableUpgrade selected, so
    /// the order of the two requests matters.
    /// </summary>
    public bool isUpgradeToSelectedGearDetailsUpgradeConsumable {
        get { return HasComponent(ActionComponentsLookup.UpgradeToSelectedGearDetailsUpgradeConsumable); }
        set {
            if (value != isUpgradeToSelectedGearDetailsUpgradeConsumable) {
                if (value) {
                    AddComponent(ActionComponentsLookup.UpgradeToSelectedGearDetailsUpgradeConsumable, upgradeToSelectedGearDetailsUpgradeConsumableComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.UpgradeToSelectedGearDetailsUpgradeConsumable);
                }
            }
        }
    }

    /// <summary>
    /// Reads the UpgradeWeaponAction component.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.UpgradeWeaponActionComponent upgradeWeaponAction { get { return (TalmeRa.SurvivalCity.Unity.Action.UpgradeWeaponActionComponent)GetComponent(ActionComponentsLookup.UpgradeWeaponAction); } }
    public bool hasUpgradeWeaponAction { get { return HasComponent(ActionComponentsLookup.UpgradeWeaponAction); } }

    /// <summary>
    /// The field is named weaponId but is typed CoreEntityId, not the WeaponId used by
    /// ConfirmDismantleWeaponAction; values from the two cannot be swapped without a conversion.
    /// </summary>
    public void AddUpgradeWeaponAction(TalmeRa.SurvivalCity.SVShared.CoreEntityId newWeaponId) {
        var index = ActionComponentsLookup.UpgradeWeaponAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.UpgradeWeaponActionComponent>(index);
        component.weaponId = newWeaponId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the VisitHomeVillageAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.VisitHomeVillageActionComponent visitHomeVillageActionComponent = new TalmeRa.SurvivalCity.Unity.Action.VisitHomeVillageActionComponent();

    /// <summary>
    /// Visiting home needs no player or village ids, unlike VisitVillageAction.
    /// </summary>
    public bool isVisitHomeVillageAction {
        get { return HasComponent(ActionComponentsLookup.VisitHomeVillageAction); }
        set {
            if (value != isVisitHomeVillageAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.VisitHomeVillageAction, visitHomeVillageActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.VisitHomeVillageAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the VisitVillageAction component with a player, a village and a requested village
    /// type.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.VisitVillageActionComponent visitVillageAction { get { return (TalmeRa.SurvivalCity.Unity.Action.VisitVillageActionComponent)GetComponent(ActionComponentsLookup.VisitVillageAction); } }
    public bool hasVisitVillageAction { get { return HasComponent(ActionComponentsLookup.VisitVillageAction); } }

    /// <summary>
    /// Stores PlayerId, VillageId and VillageType together before the add, so a handler never sees
    /// a new village paired with an old player or type from a pooled instance.
    /// </summary>
    public void AddVisitVillageAction(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId, TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.VillageType newRequestVillageType) {
        var index = ActionComponentsLookup.VisitVillageAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.VisitVillageActionComponent>(index);
        component.playerId = newPlayerId;
        component.villageId = newVillageId;
        component.requestVillageType = newRequestVillageType;
        AddComponent(index, component);
    }

    /// <summary>
    /// Shared instance for the WeaponDetailsBackToSurvivorDetailsAction flag.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsBackToSurvivorDetailsActionComponent weaponDetailsBackToSurvivorDetailsActionComponent = new TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsBackToSurvivorDetailsActionComponent();

    /// <summary>
    /// Toggle for going back from weapon details; no survivor is named with it.
    /// </summary>
    public bool isWeaponDetailsBackToSurvivorDetailsAction {
        get { return HasComponent(ActionComponentsLookup.WeaponDetailsBackToSurvivorDetailsAction); }
        set {
            if (value != isWeaponDetailsBackToSurvivorDetailsAction) {
                if (value) {
                    AddComponent(ActionComponentsLookup.WeaponDetailsBackToSurvivorDetailsAction, weaponDetailsBackToSurvivorDetailsActionComponent);
                } else {
                    RemoveComponent(ActionComponentsLookup.WeaponDetailsBackToSurvivorDetailsAction);
                }
            }
        }
    }

    /// <summary>
    /// Reads the WeaponDetailsChangeShowingWeaponTypeAction component, a type without the Component
    /// suffix.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsChangeShowingWeaponTypeAction weaponDetailsChangeShowingWeaponTypeAction { get { return (TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsChangeShowingWeaponTypeAction)GetComponent(ActionComponentsLookup.WeaponDetailsChangeShowingWeaponTypeAction); } }
    public bool hasWeaponDetailsChangeShowingWeaponTypeAction { get { return HasComponent(ActionComponentsLookup.WeaponDetailsChangeShowingWeaponTypeAction); } }

    /// <summary>
    /// Stores the WeaponType to show, the same type OpenWeaponDetailsForWeaponTypeAction opens
    /// with; the field is set before the add so observers read the new type.
    /// </summary>
    public void AddWeaponDetailsChangeShowingWeaponTypeAction(TalmeRa.SurvivalCity.SVShared.WeaponType newWeaponType) {
        var index = ActionComponentsLookup.WeaponDetailsChangeShowingWeaponTypeAction;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Action.WeaponDetailsChangeShowingWeaponTypeAction>(index);
        component.weaponType = newWeaponType;
        AddComponent(index, component);
    }
}
