/// <summary>
/// The action context: the requests of the player from the UI, each an entity handled by the action
/// systems.
/// </summary>
public sealed class ActionContext : Entitas.Context<ActionEntity> {

    /// <summary>
    /// The component count, names and types come from ActionComponentsLookup; the first entity
    /// gets creation index 0.
    /// </summary>
    public ActionContext()
        : base(
            ActionComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Action",
                ActionComponentsLookup.componentNames,
                ActionComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    public ActionEntity changePlayerSettingsActionEntity { get { return GetGroup(ActionMatcher.ChangePlayerSettingsAction).GetSingleEntity(); } }
    public bool isChangePlayerSettingsAction {
        get { return changePlayerSettingsActionEntity != null; }
        set {
            var entity = changePlayerSettingsActionEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isChangePlayerSettingsAction = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public ActionEntity purchaseBuildingActionEntity { get { return GetGroup(ActionMatcher.PurchaseBuildingAction).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Action.PurchaseBuildingActionComponent purchaseBuildingAction { get { return purchaseBuildingActionEntity.purchaseBuildingAction; } }
    public bool hasPurchaseBuildingAction { get { return purchaseBuildingActionEntity != null; } }
}
