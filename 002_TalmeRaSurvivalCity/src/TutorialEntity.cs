/*
 * Wraps the generic Entitas entity with typed accessors for the eighteen tutorial components, each
 * reading and writing the slot named by its TutorialComponentsLookup constant. Components with
 * data get a getter, a has-check, and Add, Replace and Remove methods that fill a component from
 * CreateComponent before handing it to the base entity. Field-less marker components get a single
 * bool property instead. Add expects the slot to be empty and Remove expects it to be filled,
 * while Replace works either way, so callers unsure of the current state should use Replace or
 * check first. The marker properties share one static instance per type across all entities.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// All component storage lives in the base Entity. The only state declared here is the static
/// marker instances below, which every entity shares.
/// </summary>
public sealed class TutorialEntity : Entity {

    /// <summary>
    /// One instance per marker type is enough because these components have no fields, and every
    /// entity that sets the flag stores this same object. Adding a field to one of these types
    /// would make its value shared by all flagged entities.
    /// </summary>
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.DestroyComponent destroyComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.DestroyComponent();
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.InitializeComponent initializeComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.InitializeComponent();
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.TutorialComponent tutorialComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.TutorialComponent();
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinishComponent tutorialFinishComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinishComponent();
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockCanFocusUnitsComponent tutorialLockCanFocusUnitsComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockCanFocusUnitsComponent();
    static readonly TalmeRa.SurvivalCity.Unity.Tutorial.TutorialUseFakeResponsesComponent tutorialUseFakeResponsesComponent = new TalmeRa.SurvivalCity.Unity.Tutorial.TutorialUseFakeResponsesComponent();

    /// <summary>
    /// Valid only while hasChangeTutorialStep is true: Entitas throws for an empty slot rather than
    /// returning null, so check first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.ChangeTutorialStepComponent changeTutorialStep { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.ChangeTutorialStepComponent)GetComponent(TutorialComponentsLookup.ChangeTutorialStep); } }
    public bool hasChangeTutorialStep { get { return HasComponent(TutorialComponentsLookup.ChangeTutorialStep); } }

    /// <summary>
    /// Fills a component for index 0 and attaches it. The base entity rejects the call if the slot
    /// already holds one.
    /// </summary>
    public void AddChangeTutorialStep(int newValue) {
        var index = TutorialComponentsLookup.ChangeTutorialStep;
        // CreateComponent may hand back a pooled instance from an earlier removal, so every field
        // is assigned before attaching. Skipping one would expose an old value.
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.ChangeTutorialStepComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component rather than mutating the current one, so the old instance goes back
    /// to the pool and the replaced event reports a change. It also adds the component when the
    /// slot is empty.
    /// </summary>
    public void ReplaceChangeTutorialStep(int newValue) {
        var index = TutorialComponentsLookup.ChangeTutorialStep;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.ChangeTutorialStepComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas throws when the slot is already empty, unlike the marker setters, which check first.
    /// </summary>
    public void RemoveChangeTutorialStep() {
        RemoveComponent(TutorialComponentsLookup.ChangeTutorialStep);
    }

    /// <summary>
    /// Reading tests the Destroy slot at index 1. Writing true attaches the shared marker, and
    /// writing false removes it.
    /// </summary>
    public bool isDestroy {
        get { return HasComponent(TutorialComponentsLookup.Destroy); }
        set {
            // Comparing with the current state first makes repeated sets a no-op. The base Add and
            // Remove then never see an occupied or empty slot they would reject, and no event
            // fires for an unchanged value.
            if (value != isDestroy) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.Destroy, destroyComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.Destroy);
                }
            }
        }
    }

    /// <summary>
    /// Same contract as changeTutorialStep: valid only while hasGuideStep is true.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent guideStep { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent)GetComponent(TutorialComponentsLookup.GuideStep); } }
    public bool hasGuideStep { get { return HasComponent(TutorialComponentsLookup.GuideStep); } }

    /// <summary>
    /// Calling this twice without a Remove in between fails, so changing the stored number on an
    /// entity that already has one goes through ReplaceGuideStep.
    /// </summary>
    public void AddGuideStep(int newValue) {
        var index = TutorialComponentsLookup.GuideStep;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGuideStep(int newValue) {
        var index = TutorialComponentsLookup.GuideStep;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGuideStep() {
        RemoveComponent(TutorialComponentsLookup.GuideStep);
    }

    /// <summary>
    /// GuideStepStartup sits at index 3, beside GuideStep at index 2. They are separate slots, and
    /// setting one never touches the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent guideStepStartup { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent)GetComponent(TutorialComponentsLookup.GuideStepStartup); } }
    public bool hasGuideStepStartup { get { return HasComponent(TutorialComponentsLookup.GuideStepStartup); } }

    public void AddGuideStepStartup(int newValue) {
        var index = TutorialComponentsLookup.GuideStepStartup;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGuideStepStartup(int newValue) {
        var index = TutorialComponentsLookup.GuideStepStartup;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGuideStepStartup() {
        RemoveComponent(TutorialComponentsLookup.GuideStepStartup);
    }

    /// <summary>
    /// Returns the component holding a TutorialEntityId. Like the other getters, it throws when
    /// hasId is false.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.IdComponent id { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.IdComponent)GetComponent(TutorialComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(TutorialComponentsLookup.Id); } }

    public void AddId(TalmeRa.SurvivalCity.SVShared.TutorialEntityId newValue) {
        var index = TutorialComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.IdComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing swaps in a new IdComponent instance, so code that kept a reference to the earlier
    /// component object does not see the new value.
    /// </summary>
    public void ReplaceId(TalmeRa.SurvivalCity.SVShared.TutorialEntityId newValue) {
        var index = TutorialComponentsLookup.Id;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.IdComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(TutorialComponentsLookup.Id);
    }

    /// <summary>
    /// Marker at index 5, with the same guarded add and remove as isDestroy.
    /// </summary>
    public bool isInitialize {
        get { return HasComponent(TutorialComponentsLookup.Initialize); }
        set {
            if (value != isInitialize) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.Initialize, initializeComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.Initialize);
                }
            }
        }
    }

    /// <summary>
    /// Marker at index 6. Setting it true on several entities attaches the same static
    /// tutorialComponent to each of them.
    /// </summary>
    public bool isTutorial {
        get { return HasComponent(TutorialComponentsLookup.Tutorial); }
        set {
            if (value != isTutorial) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.Tutorial, tutorialComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.Tutorial);
                }
            }
        }
    }

    /// <summary>
    /// Returns the component holding three data arrays, and throws when hasTutorialFinalVillage is
    /// false.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent tutorialFinalVillage { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent)GetComponent(TutorialComponentsLookup.TutorialFinalVillage); } }
    public bool hasTutorialFinalVillage { get { return HasComponent(TutorialComponentsLookup.TutorialFinalVillage); } }

    /// <summary>
    /// The arrays are stored by reference, not copied, so later edits the caller makes to an array
    /// show through the component. Null arrays are stored as given.
    /// </summary>
    public void AddTutorialFinalVillage(TalmeRa.SurvivalCity.Unity.BuildingData[] newBuildingsData, TalmeRa.SurvivalCity.Unity.SurvivorData[] newSurvivorsData, TalmeRa.SurvivalCity.Unity.ConsumableData[] newConsumableData) {
        var index = TutorialComponentsLookup.TutorialFinalVillage;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent>(index);
        component.buildingsData = newBuildingsData;
        component.survivorsData = newSurvivorsData;
        component.consumableData = newConsumableData;
        AddComponent(index, component);
    }

    public void ReplaceTutorialFinalVillage(TalmeRa.SurvivalCity.Unity.BuildingData[] newBuildingsData, TalmeRa.SurvivalCity.Unity.SurvivorData[] newSurvivorsData, TalmeRa.SurvivalCity.Unity.ConsumableData[] newConsumableData) {
        var index = TutorialComponentsLookup.TutorialFinalVillage;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent>(index);
        component.buildingsData = newBuildingsData;
        component.survivorsData = newSurvivorsData;
        component.consumableData = newConsumableData;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialFinalVillage() {
        RemoveComponent(TutorialComponentsLookup.TutorialFinalVillage);
    }

    /// <summary>
    /// Marker at index 8, guarded like the others, so setting it true twice adds it only once.
    /// </summary>
    public bool isTutorialFinish {
        get { return HasComponent(TutorialComponentsLookup.TutorialFinish); }
        set {
            if (value != isTutorialFinish) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.TutorialFinish, tutorialFinishComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.TutorialFinish);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingRotationComponent tutorialLockBuildingRotation { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingRotationComponent)GetComponent(TutorialComponentsLookup.TutorialLockBuildingRotation); } }
    public bool hasTutorialLockBuildingRotation { get { return HasComponent(TutorialComponentsLookup.TutorialLockBuildingRotation); } }

    /// <summary>
    /// Stores the given CoreEntityId in the target field. The components at indices 9, 10 and 12
    /// each carry such a target.
    /// </summary>
    public void AddTutorialLockBuildingRotation(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = TutorialComponentsLookup.TutorialLockBuildingRotation;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingRotationComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceTutorialLockBuildingRotation(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = TutorialComponentsLookup.TutorialLockBuildingRotation;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingRotationComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialLockBuildingRotation() {
        RemoveComponent(TutorialComponentsLookup.TutorialLockBuildingRotation);
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingUpgradeComponent tutorialLockBuildingUpgrade { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingUpgradeComponent)GetComponent(TutorialComponentsLookup.TutorialLockBuildingUpgrade); } }
    public bool hasTutorialLockBuildingUpgrade { get { return HasComponent(TutorialComponentsLookup.TutorialLockBuildingUpgrade); } }

    /// <summary>
    /// Both target and nextBuildingTemplateId are set before AddComponent, so a listener reacting
    /// to the add never sees a half-filled component.
    /// </summary>
    public void AddTutorialLockBuildingUpgrade(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = TutorialComponentsLookup.TutorialLockBuildingUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingUpgradeComponent>(index);
        component.target = newTarget;
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        AddComponent(index, component);
    }

    /// <summary>
    /// Like every Replace here, this works whether or not the slot is filled and always supplies
    /// both fields together.
    /// </summary>
    public void ReplaceTutorialLockBuildingUpgrade(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget, TalmeRa.SurvivalCity.SVShared.TemplateId newNextBuildingTemplateId) {
        var index = TutorialComponentsLookup.TutorialLockBuildingUpgrade;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingUpgradeComponent>(index);
        component.target = newTarget;
        component.nextBuildingTemplateId = newNextBuildingTemplateId;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialLockBuildingUpgrade() {
        RemoveComponent(TutorialComponentsLookup.TutorialLockBuildingUpgrade);
    }

    /// <summary>
    /// Marker at index 11. Unlike the lock components that carry data, it has no target: only its
    /// presence counts.
    /// </summary>
    public bool isTutorialLockCanFocusUnits {
        get { return HasComponent(TutorialComponentsLookup.TutorialLockCanFocusUnits); }
        set {
            if (value != isTutorialLockCanFocusUnits) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.TutorialLockCanFocusUnits, tutorialLockCanFocusUnitsComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.TutorialLockCanFocusUnits);
                }
            }
        }
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockConsumablePurchasableComponent tutorialLockConsumablePurchasable { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockConsumablePurchasableComponent)GetComponent(TutorialComponentsLookup.TutorialLockConsumablePurchasable); } }
    public bool hasTutorialLockConsumablePurchasable { get { return HasComponent(TutorialComponentsLookup.TutorialLockConsumablePurchasable); } }

    /// <summary>
    /// The target is set before attaching. To change it while the component is present, use
    /// ReplaceTutorialLockConsumablePurchasable.
    /// </summary>
    public void AddTutorialLockConsumablePurchasable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = TutorialComponentsLookup.TutorialLockConsumablePurchasable;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockConsumablePurchasableComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);
    }

    public void ReplaceTutorialLockConsumablePurchasable(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
        var index = TutorialComponentsLookup.TutorialLockConsumablePurchasable;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockConsumablePurchasableComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialLockConsumablePurchasable() {
        RemoveComponent(TutorialComponentsLookup.TutorialLockConsumablePurchasable);
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent tutorialLockRushBuildingBalanceValues { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent)GetComponent(TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues); } }
    public bool hasTutorialLockRushBuildingBalanceValues { get { return HasComponent(TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues); } }

    /// <summary>
    /// Index 13. Stores the given RushBuildingBalanceValues in the value field and attaches the
    /// component, rejecting the call if the slot is already filled.
    /// </summary>
    public void AddTutorialLockRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValue) {
        var index = TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialLockRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValue) {
        var index = TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialLockRushBuildingBalanceValues() {
        RemoveComponent(TutorialComponentsLookup.TutorialLockRushBuildingBalanceValues);
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent tutorialLockTimeBalanceValues { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent)GetComponent(TutorialComponentsLookup.TutorialLockTimeBalanceValues); } }
    public bool hasTutorialLockTimeBalanceValues { get { return HasComponent(TutorialComponentsLookup.TutorialLockTimeBalanceValues); } }

    /// <summary>
    /// Same pattern as the rush values at index 13, here for a TimeBalanceValues at index 14.
    /// </summary>
    public void AddTutorialLockTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        var index = TutorialComponentsLookup.TutorialLockTimeBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialLockTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        var index = TutorialComponentsLookup.TutorialLockTimeBalanceValues;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialLockTimeBalanceValues() {
        RemoveComponent(TutorialComponentsLookup.TutorialLockTimeBalanceValues);
    }

    /// <summary>
    /// tutorialStep and guideStep are separate int slots (indices 15 and 2), so reading one says
    /// nothing about the other.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent tutorialStep { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent)GetComponent(TutorialComponentsLookup.TutorialStep); } }
    public bool hasTutorialStep { get { return HasComponent(TutorialComponentsLookup.TutorialStep); } }

    public void AddTutorialStep(int newValue) {
        var index = TutorialComponentsLookup.TutorialStep;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A Replace with the same number still installs a new instance and raises the replaced event,
    /// since nothing here compares the old and new values.
    /// </summary>
    public void ReplaceTutorialStep(int newValue) {
        var index = TutorialComponentsLookup.TutorialStep;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialStep() {
        RemoveComponent(TutorialComponentsLookup.TutorialStep);
    }

    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent tutorialStepStartup { get { return (TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent)GetComponent(TutorialComponentsLookup.TutorialStepStartup); } }
    public bool hasTutorialStepStartup { get { return HasComponent(TutorialComponentsLookup.TutorialStepStartup); } }

    /// <summary>
    /// TutorialStepStartup (index 16) is distinct from TutorialStep (index 15). Both take an int
    /// and follow the same Add, Replace and Remove rules.
    /// </summary>
    public void AddTutorialStepStartup(int newValue) {
        var index = TutorialComponentsLookup.TutorialStepStartup;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTutorialStepStartup(int newValue) {
        var index = TutorialComponentsLookup.TutorialStepStartup;
        var component = CreateComponent<TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTutorialStepStartup() {
        RemoveComponent(TutorialComponentsLookup.TutorialStepStartup);
    }

    /// <summary>
    /// Last marker, at index 17, guarded so that redundant writes change nothing.
    /// </summary>
    public bool isTutorialUseFakeResponses {
        get { return HasComponent(TutorialComponentsLookup.TutorialUseFakeResponses); }
        set {
            if (value != isTutorialUseFakeResponses) {
                if (value) {
                    AddComponent(TutorialComponentsLookup.TutorialUseFakeResponses, tutorialUseFakeResponsesComponent);
                } else {
                    RemoveComponent(TutorialComponentsLookup.TutorialUseFakeResponses);
                }
            }
        }
    }
}
