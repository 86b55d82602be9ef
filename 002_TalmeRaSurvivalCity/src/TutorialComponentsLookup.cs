/// <summary>
/// Maps each tutorial component to a fixed integer index and keeps parallel tables keyed by that
/// index: the index constants, display names and component types, plus a reverse map from type to
/// index. The entity accessors and the matchers both index by these constants. The constants, both
/// arrays and TotalComponents must therefore stay in the same order and count.
/// </summary>
public static class TutorialComponentsLookup {

    /// <summary>
    /// Each constant is a slot in an entity's component array. For example, TutorialStep = 15 pairs
    /// with componentNames[15] "TutorialStep" and componentTypes[15] TutorialStepComponent.
    /// </summary>
    public const int ChangeTutorialStep = 0;
    public const int Destroy = 1;
    public const int GuideStep = 2;
    public const int GuideStepStartup = 3;
    public const int Id = 4;
    public const int Initialize = 5;
    public const int Tutorial = 6;
    public const int TutorialFinalVillage = 7;
    public const int TutorialFinish = 8;
    public const int TutorialLockBuildingRotation = 9;
    public const int TutorialLockBuildingUpgrade = 10;
    public const int TutorialLockCanFocusUnits = 11;
    public const int TutorialLockConsumablePurchasable = 12;
    public const int TutorialLockRushBuildingBalanceValues = 13;
    public const int TutorialLockTimeBalanceValues = 14;
    public const int TutorialStep = 15;
    public const int TutorialStepStartup = 16;
    public const int TutorialUseFakeResponses = 17;

    /// <summary>
    /// Sizes the matcher cache in TutorialMatcher. It must equal the count of constants and of
    /// entries in each array, which is 18 here.
    /// </summary>
    public const int TotalComponents = 18;

    public static readonly string[] componentNames = {
        "ChangeTutorialStep",
        "Destroy",
        "GuideStep",
        "GuideStepStartup",
        "Id",
        "Initialize",
        "Tutorial",
        "TutorialFinalVillage",
        "TutorialFinish",
        "TutorialLockBuildingRotation",
        "TutorialLockBuildingUpgrade",
        "TutorialLockCanFocusUnits",
        "TutorialLockConsumablePurchasable",
        "TutorialLockRushBuildingBalanceValues",
        "TutorialLockTimeBalanceValues",
        "TutorialStep",
        "TutorialStepStartup",
        "TutorialUseFakeResponses"
    };

    /// <summary>
    /// A type's position in this array is its component index, and componentTypeIndices reads that
    /// position back to go from a type to its index.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.ChangeTutorialStepComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.DestroyComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.GuideStepStartupComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.IdComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.InitializeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinalVillageComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialFinishComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingRotationComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockBuildingUpgradeComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockCanFocusUnitsComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockConsumablePurchasableComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockRushBuildingBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialLockTimeBalanceValuesComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialStepStartupComponent),
        typeof(TalmeRa.SurvivalCity.Unity.Tutorial.TutorialUseFakeResponsesComponent)
    };

    /// <summary>
    /// Static initializers run in textual order, so this field must stay below componentTypes. If
    /// it were placed above, the builder would read a null array.
    /// </summary>
    public static readonly System.Collections.Generic.Dictionary<System.Type, int> componentTypeIndices = CreateComponentTypeIndices();

    static System.Collections.Generic.Dictionary<System.Type, int> CreateComponentTypeIndices() {
        var indices = new System.Collections.Generic.Dictionary<System.Type, int>();
        for (int i = 0; i < componentTypes.Length; i++) {
            // Dictionary.Add throws on a repeated key, so listing a component type twice makes the
            // class fail when it is first used.
            indices.Add(componentTypes[i], i);
        }

        return indices;
    }
}
