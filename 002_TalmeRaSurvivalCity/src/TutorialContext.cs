/// <summary>
/// The tutorial context: the tutorial steps, guides and the locks the tutorial puts on the game.
/// Each unique state lives on its own entity, found through the group of its matcher.
/// </summary>
public sealed class TutorialContext : Entitas.Context<TutorialEntity> {

    /// <summary>
    /// The component count, names and types come from TutorialComponentsLookup; the first entity
    /// gets creation index 0.
    /// </summary>
    public TutorialContext()
        : base(
            TutorialComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Tutorial",
                TutorialComponentsLookup.componentNames,
                TutorialComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    /// <summary>
    /// GetGroup gives the context's group for this matcher. GetSingleEntity returns null when that
    /// group is empty and throws when it holds more than one entity, so this getter allows at most
    /// one GuideStep entity. Each call does the lookup again.
    /// </summary>
    public TutorialEntity guideStepEntity { get { return GetGroup(TutorialMatcher.GuideStep).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences guideStepEntity directly, so with no GuideStep entity this throws a
    /// NullReferenceException; check hasGuideStep first.
    /// </summary>
    public TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent guideStep { get { return guideStepEntity.guideStep; } }
    public bool hasGuideStep { get { return guideStepEntity != null; } }

    /// <summary>
    /// Creates a fresh entity carrying only GuideStep and returns it. A second call while one
    /// exists throws instead of making a duplicate.
    /// </summary>
    public TutorialEntity SetGuideStep(int newValue) {
        if (hasGuideStep) {
            throw new Entitas.EntitasException("Could not set GuideStep!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent!",
                "You should check if the context already has a guideStepEntity before setting it or use context.ReplaceGuideStep().");
        }
        var entity = CreateEntity();
        entity.AddGuideStep(newValue);
        return entity;
    }

    /// <summary>
    /// Works as an upsert. With no entity yet it goes through SetGuideStep, whose existence check
    /// then passes; otherwise the existing entity's component is replaced, so the unique entity
    /// stays the same object.
    /// </summary>
    public void ReplaceGuideStep(int newValue) {
        var entity = guideStepEntity;
        if (entity == null) {
            entity = SetGuideStep(newValue);
        } else {
            // Replacing on the entity, rather than destroying and recreating it, keeps any other
            // components on that entity and any references to it valid.
            entity.ReplaceGuideStep(newValue);
        }
    }

    /// <summary>
    /// Read-only here: this class has no Set or Replace for GuideStepStartup and never creates or
    /// removes that entity, and guideStepStartup throws when none exists.
    /// </summary>
    public TutorialEntity guideStepStartupEntity { get { return GetGroup(TutorialMatcher.GuideStepStartup).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent guideStepStartup { get { return guideStepStartupEntity.guideStepStartup; } }
    public bool hasGuideStepStartup { get { return guideStepStartupEntity != null; } }

    public TutorialEntity tutorialEntity { get { return GetGroup(TutorialMatcher.Tutorial).GetSingleEntity(); } }
    /// <summary>
    /// A flag backed by the existence of an entity: true means some entity carries the Tutorial
    /// flag, and no value is stored.
    /// </summary>
    public bool isTutorial {
        get { return tutorialEntity != null; }
        set {
            var entity = tutorialEntity;
            // Acts only when the wanted state differs from the current one. Setting true twice
            // leaves one entity, not two, and setting false with no entity does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorial = true;
                } else {
                    // Destroys the whole entity, not just the flag, so any other component put on
                    // it goes too.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Uses the same single-entity lookup as guideStepEntity; tutorialFinalVillage throws when
    /// hasTutorialFinalVillage is false.
    /// </summary>
    public TutorialEntity tutorialFinalVillageEntity { get { return GetGroup(TutorialMatcher.TutorialFinalVillage).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent tutorialFinalVillage { get { return tutorialFinalVillageEntity.tutorialFinalVillage; } }
    public bool hasTutorialFinalVillage { get { return tutorialFinalVillageEntity != null; } }

    /// <summary>
    /// Takes the three data arrays in one call so the village arrives as one component on a new
    /// entity. Like the other setters, it throws if such an entity already exists.
    /// </summary>
    public TutorialEntity SetTutorialFinalVillage(TalmeRa.SurvivalCity.Unity.BuildingData[] newBuildingsData, TalmeRa.SurvivalCity.Unity.SurvivorData[] newSurvivorsData, TalmeRa.SurvivalCity.Unity.ConsumableData[] newConsumableData) {
        if (hasTutorialFinalVillage) {
            throw new Entitas.EntitasException("Could not set TutorialFinalVillage!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent!",
                "You should check if the context already has a tutorialFinalVillageEntity before setting it or use context.ReplaceTutorialFinalVillage().");
        }
        var entity = CreateEntity();
        entity.AddTutorialFinalVillage(newBuildingsData, newSurvivorsData, newConsumableData);
        return entity;
    }

    /// <summary>
    /// All three arrays must be passed even when only one changes, since the call takes the whole
    /// set of values again.
    /// </summary>
    public void ReplaceTutorialFinalVillage(TalmeRa.SurvivalCity.Unity.BuildingData[] newBuildingsData, TalmeRa.SurvivalCity.Unity.SurvivorData[] newSurvivorsData, TalmeRa.SurvivalCity.Unity.ConsumableData[] newConsumableData) {
        var entity = tutorialFinalVillageEntity;
        if (entity == null) {
            entity = SetTutorialFinalVillage(newBuildingsData, newSurvivorsData, newConsumableData);
        } else {
            entity.ReplaceTutorialFinalVillage(newBuildingsData, newSurvivorsData, newConsumableData);
        }
    }

    public TutorialEntity tutorialFinishEntity { get { return GetGroup(TutorialMatcher.TutorialFinish).GetSingleEntity(); } }
    /// <summary>
    /// Follows the same rules as isTutorial: only a change of state creates or destroys an entity,
    /// and false destroys the entity carrying the flag.
    /// </summary>
    public bool isTutorialFinish {
        get { return tutorialFinishEntity != null; }
        set {
            var entity = tutorialFinishEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorialFinish = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public TutorialEntity tutorialLockCanFocusUnitsEntity { get { return GetGroup(TutorialMatcher.TutorialLockCanFocusUnits).GetSingleEntity(); } }
    /// <summary>
    /// Uses the same create-or-destroy pattern on an entity separate from isTutorial's, so each
    /// lock can be switched on or off without touching the others.
    /// </summary>
    public bool isTutorialLockCanFocusUnits {
        get { return tutorialLockCanFocusUnitsEntity != null; }
        set {
            var entity = tutorialLockCanFocusUnitsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorialLockCanFocusUnits = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Read hasTutorialLockRushBuildingBalanceValues before tutorialLockRushBuildingBalanceValues,
    /// which throws when no entity exists.
    /// </summary>
    public TutorialEntity tutorialLockRushBuildingBalanceValuesEntity { get { return GetGroup(TutorialMatcher.TutorialLockRushBuildingBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent tutorialLockRushBuildingBalanceValues { get { return tutorialLockRushBuildingBalanceValuesEntity.tutorialLockRushBuildingBalanceValues; } }
    public bool hasTutorialLockRushBuildingBalanceValues { get { return tutorialLockRushBuildingBalanceValuesEntity != null; } }

    /// <summary>
    /// Fails on an existing entity, so callers that may run twice should use
    /// ReplaceTutorialLockRushBuildingBalanceValues.
    /// </summary>
    public TutorialEntity SetTutorialLockRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValue) {
        if (hasTutorialLockRushBuildingBalanceValues) {
            throw new Entitas.EntitasException("Could not set TutorialLockRushBuildingBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent!",
                "You should check if the context already has a tutorialLockRushBuildingBalanceValuesEntity before setting it or use context.ReplaceTutorialLockRushBuildingBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddTutorialLockRushBuildingBalanceValues(newValue);
        return entity;
    }

    /// <summary>
    /// Either path ends with exactly one entity holding the new value, provided at most one existed
    /// beforehand.
    /// </summary>
    public void ReplaceTutorialLockRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValue) {
        var entity = tutorialLockRushBuildingBalanceValuesEntity;
        if (entity == null) {
            entity = SetTutorialLockRushBuildingBalanceValues(newValue);
        } else {
            entity.ReplaceTutorialLockRushBuildingBalanceValues(newValue);
        }
    }

    public TutorialEntity tutorialLockTimeBalanceValuesEntity { get { return GetGroup(TutorialMatcher.TutorialLockTimeBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent tutorialLockTimeBalanceValues { get { return tutorialLockTimeBalanceValuesEntity.tutorialLockTimeBalanceValues; } }
    public bool hasTutorialLockTimeBalanceValues { get { return tutorialLockTimeBalanceValuesEntity != null; } }

    /// <summary>
    /// Mirrors SetTutorialLockRushBuildingBalanceValues, putting a TimeBalanceValues value on its
    /// own entity.
    /// </summary>
    public TutorialEntity SetTutorialLockTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        if (hasTutorialLockTimeBalanceValues) {
            throw new Entitas.EntitasException("Could not set TutorialLockTimeBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent!",
                "You should check if the context already has a tutorialLockTimeBalanceValuesEntity before setting it or use context.ReplaceTutorialLockTimeBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddTutorialLockTimeBalanceValues(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the entity on the first call and replaces the value on later ones, so it can be
    /// called every time the values change.
    /// </summary>
    public void ReplaceTutorialLockTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        var entity = tutorialLockTimeBalanceValuesEntity;
        if (entity == null) {
            entity = SetTutorialLockTimeBalanceValues(newValue);
        } else {
            entity.ReplaceTutorialLockTimeBalanceValues(newValue);
        }
    }

    /// <summary>
    /// TutorialStep and GuideStep sit on separate entities, so advancing one leaves the other's
    /// entity untouched.
    /// </summary>
    public TutorialEntity tutorialStepEntity { get { return GetGroup(TutorialMatcher.TutorialStep).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent tutorialStep { get { return tutorialStepEntity.tutorialStep; } }
    public bool hasTutorialStep { get { return tutorialStepEntity != null; } }

    /// <summary>
    /// Throws when a step is already set. To move from step 3 to step 4, call
    /// ReplaceTutorialStep(4) instead.
    /// </summary>
    public TutorialEntity SetTutorialStep(int newValue) {
        if (hasTutorialStep) {
            throw new Entitas.EntitasException("Could not set TutorialStep!\n" + this + " already has an entity with TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent!",
                "You should check if the context already has a tutorialStepEntity before setting it or use context.ReplaceTutorialStep().");
        }
        var entity = CreateEntity();
        entity.AddTutorialStep(newValue);
        return entity;
    }

    /// <summary>
    /// For example, a first ReplaceTutorialStep(0) creates the entity, and a later
    /// ReplaceTutorialStep(1) changes that same entity's value.
    /// </summary>
    public void ReplaceTutorialStep(int newValue) {
        var entity = tutorialStepEntity;
        if (entity == null) {
            entity = SetTutorialStep(newValue);
        } else {
            entity.ReplaceTutorialStep(newValue);
        }
    }

    /// <summary>
    /// Read-only here, like guideStepStartupEntity; this class never creates that entity.
    /// </summary>
    public TutorialEntity tutorialStepStartupEntity { get { return GetGroup(TutorialMatcher.TutorialStepStartup).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent tutorialStepStartup { get { return tutorialStepStartupEntity.tutorialStepStartup; } }
    public bool hasTutorialStepStartup { get { return tutorialStepStartupEntity != null; } }

    public TutorialEntity tutorialUseFakeResponsesEntity { get { return GetGroup(TutorialMatcher.TutorialUseFakeResponses).GetSingleEntity(); } }
    /// <summary>
    /// Follows the same toggle rules as isTutorial, and turning it off destroys its entity.
    /// </summary>
    public bool isTutorialUseFakeResponses {
        get { return tutorialUseFakeResponsesEntity != null; }
        set {
            var entity = tutorialUseFakeResponsesEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorialUseFakeResponses = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }
}
