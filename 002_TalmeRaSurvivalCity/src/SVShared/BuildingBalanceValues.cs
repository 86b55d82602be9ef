using System;
using System.Numerics;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// One building template: meta holds the village rules (cost, build time, size, income,
    /// upgrade chain, requirements), session the values of the night (colliders, hitbox, light,
    /// survivor spots) and view the assets. Meta, Session and View start as empty instances, so a
    /// section the data omits is not null.
    /// </summary>
    [Serializable]
    public class BuildingBalanceValues
    {
        public Meta meta = new Meta();
        public Session session = new Session();
        public View view = new View();

        [Serializable]
        public class Meta
        {
            public BuildingClass buildingClass;
            public BuildingGroup buildingGroup;
            /// <summary>
            /// Level of this template within its upgrade chain.
            /// </summary>
            public int level;
            public Costs cost;
            public int buildDurationSeconds;
            public bool isRushBuilding;
            public float health;
            public Int2 size;
            public bool movable;
            public bool rotatable;
            /// <summary>
            /// Template of the next level; empty at the last level.
            /// </summary>
            public string upgradeTemplateId;
            /// <summary>
            /// Template a ruin of this building is rebuilt as.
            /// </summary>
            public TemplateId firstLevelBuildingTemplateId;
            /// <summary>
            /// Storage the building adds to the village caps.
            /// </summary>
            public ResourceConfig storage;
            public bool isGatherable;
            public int gatherDurationSeconds;
            public Income gatherIncome;
            public bool isHarvestable;
            public int isHarvestableAfterSeconds;
            public Income harvestIncome;
            public bool saveSurvivor;
            public bool hasTriggerableEffect;
            public TriggerableEffectBalanceValues triggerableEffect = new TriggerableEffectBalanceValues();
            /// <summary>
            /// Null when the building has no count limit.
            /// </summary>
            public MaxCountBalanceValues maxCount;
            /// <summary>
            /// Null when any player level may build it.
            /// </summary>
            public PlayerLevelRequirement playerLevelRequirement;
            public MainBuildingLevelRequirement mainBuildingLevelRequirement;
            /// <summary>
            /// Optional parts such as Repairable, read by BuildingPartsConverter.
            /// </summary>
            public BuildingBalanceValuesParts buildingParts = new BuildingBalanceValuesParts();
        }

        [Serializable]
        public class Session
        {
            public int despawnTime;
            public bool attackableWithoutSpots;
            public bool clickableAtNight;
            /// <summary>
            /// A zero size means the building has no such shape.
            /// </summary>
            public Vector2 hitboxOffset;
            public Vector2 hitboxSize;
            public Vector2 boxColliderOffset;
            public Vector2 boxColliderSize;
            public Vector2 inputColliderOffset;
            public Vector2 inputColliderSize;
            public float inputColliderTolerance;
            public Vector2 lightAreaOffset;
            public float lightAreaRadius;
            public DamageTypeModificator[] damageTypeModificators = new DamageTypeModificator[0];
            public SurvivorSpotBalanceValues[] survivorSpots = new SurvivorSpotBalanceValues[0];
        }

        [Serializable]
        public class View
        {
            public PrefabProperty resource = new PrefabProperty();
            public PrefabProperty constructionResource = new PrefabProperty();
            public PrefabProperty ruinResource = new PrefabProperty();
            public Vector2 healthBarOffset;
            public Vector2 buildingUIOffset;
        }
    }

    /// <summary>
    /// The effect a building sets off (a trap, for example), and how often it can.
    /// </summary>
    [Serializable]
    public class TriggerableEffectBalanceValues
    {
        public TemplateId triggerId;
        public TemplateId effectId;
        public int maxAmount;
        public bool infiniteAmount;
    }

    /// <summary>
    /// Count limits of a building; the highest tier whose requirements are met applies.
    /// </summary>
    [Serializable]
    public class MaxCountBalanceValues
    {
        public MaxCountRequirementBalanceValues[] requirements = new MaxCountRequirementBalanceValues[0];
    }

    /// <summary>
    /// One count limit tier: the number of buildings allowed once its requirements are met.
    /// </summary>
    [Serializable]
    public class MaxCountRequirementBalanceValues
    {
        public int maxCount;
        public Requirements requirements;
    }

    /// <summary>
    /// The optional parts of a building, keyed in the JSON by part name.
    /// </summary>
    [Serializable]
    [JsonConverter(typeof(BuildingPartsConverter))]
    public class BuildingBalanceValuesParts
    {
        public BuildingBalanceValuesPart[] components = new BuildingBalanceValuesPart[0];
    }

    /// <summary>
    /// Base of the optional building parts.
    /// </summary>
    [Serializable]
    public abstract class BuildingBalanceValuesPart
    {
    }

    /// <summary>
    /// Marks a building that leaves a ruin behind when it is destroyed at night.
    /// </summary>
    [Serializable]
    public class RuinAfterDefeat : BuildingBalanceValuesPart
    {
    }

    /// <summary>
    /// The JSON names of the building parts.
    /// </summary>
    public static class BuildingPartsLookup
    {
        public static readonly System.Collections.Generic.Dictionary<string, Type> nameToType = new System.Collections.Generic.Dictionary<string, Type>
        {
            { "repairable", typeof(Repairable) },
            { "ruinAfterDefeat", typeof(RuinAfterDefeat) },
        };

        public static readonly System.Collections.Generic.Dictionary<Type, string> typeToName = new System.Collections.Generic.Dictionary<Type, string>
        {
            { typeof(Repairable), "repairable" },
            { typeof(RuinAfterDefeat), "ruinAfterDefeat" },
        };
    }
}
