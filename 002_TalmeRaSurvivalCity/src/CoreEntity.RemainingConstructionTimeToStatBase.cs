using TalmeRa.SurvivalCity.SVShared;


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// Every accessor in this block uses slot 312. Has, Add, Replace and Remove must all name the
    /// same slot, or they would act on different components of the entity.
    /// </summary>
    public bool hasRemainingConstructionTime
    {
        get
        {
            return HasComponent(312);
        }
    }

    /// <summary>
    /// Entitas AddComponent throws if slot 312 is already filled, and also if the entity is no
    /// longer enabled. When a timer may already exist, call ReplaceRemainingConstructionTime
    /// instead.
    /// </summary>
    public void AddRemainingConstructionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 312;
        // CreateComponent can return a pooled instance that was earlier removed from another
        // entity. Every field has to be written before the add, or it keeps that entity's old
        // value.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingConstructionTimeComponent>(index);
        component.value = newValue;
        // The add raises the entity's component-added event. That event is how groups and reactive
        // systems that match this component learn about it.
        AddComponent(index, component);

    }

    /// <summary>
    /// Replace works whether or not the component is present. It adds when the slot is empty;
    /// otherwise it swaps in the new instance, returns the old one to the pool and raises the
    /// replaced event.
    /// </summary>
    public void ReplaceRemainingConstructionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 312;
        // A new instance is built instead of editing the current one, so observers see a change.
        // Writing to the object returned by a getter changes the value without raising any event.
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingConstructionTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Entitas RemoveComponent throws when the slot is empty. Check hasRemainingConstructionTime
    /// first if the timer might already have been cleared.
    /// </summary>
    public void RemoveRemainingConstructionTime()
    {
        RemoveComponent(312);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// The cast getter reads slot 313. GetComponent throws when the slot is empty, so guard the
    /// read with hasRemainingGatherResourceTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent remainingGatherResourceTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent)GetComponent(313);
        }
    }

    public bool hasRemainingGatherResourceTime
    {
        get
        {
            return HasComponent(313);
        }
    }

    /// <summary>
    /// This throws if a gather timer is already present. A running timer is reset through
    /// ReplaceRemainingGatherResourceTime.
    /// </summary>
    public void AddRemainingGatherResourceTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 313;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// This adds when the component is absent, so it can be used without checking
    /// hasRemainingGatherResourceTime first.
    /// </summary>
    public void ReplaceRemainingGatherResourceTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 313;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws when no gather timer is present.
    /// </summary>
    public void RemoveRemainingGatherResourceTime()
    {
        RemoveComponent(313);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// The getter throws if slot 314 is empty. The returned component is the live instance, and
    /// editing its value in place raises no event.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent remainingMissionTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent)GetComponent(314);
        }
    }

    public bool hasRemainingMissionTime
    {
        get
        {
            return HasComponent(314);
        }
    }

    /// <summary>
    /// This throws on an entity that already has a mission timer, or on an entity that is no longer
    /// enabled.
    /// </summary>
    public void AddRemainingMissionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 314;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// The old component goes back to the pool after this call. A reference obtained earlier
    /// through remainingMissionTime may later be reused for another entity.
    /// </summary>
    public void ReplaceRemainingMissionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 314;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws when the entity has no mission timer.
    /// </summary>
    public void RemoveRemainingMissionTime()
    {
        RemoveComponent(314);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// The getter throws unless hasRemainingUpgradeTime is true.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent remainingUpgradeTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent)GetComponent(315);
        }
    }

    public bool hasRemainingUpgradeTime
    {
        get
        {
            return HasComponent(315);
        }
    }

    /// <summary>
    /// This fails on a second add to the same entity. Use Replace to restart an upgrade timer.
    /// </summary>
    public void AddRemainingUpgradeTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 315;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Every call raises the replaced event, even when newValue equals the stored value.
    /// </summary>
    public void ReplaceRemainingUpgradeTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = 315;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no upgrade timer is present.
    /// </summary>
    public void RemoveRemainingUpgradeTime()
    {
        RemoveComponent(315);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRepairable
    {
        get
        {
            return HasComponent(316);
        }
        set
        {
            // Comparing with the current state first makes repeated sets harmless. Without it,
            // setting true twice would throw from AddComponent, and setting false on an entity
            // without the flag would throw from RemoveComponent.
            if (value != isRepairable)
            {
                if (value)
                {
                    // The flag carries no data, so the instance held in repairableComponent is
                    // added as is rather than built through CreateComponent.
                    AddComponent(316, repairableComponent);
                }
                else
                {
                    // This is reached only when the flag is present, so RemoveComponent cannot
                    // throw here for a missing component.
                    RemoveComponent(316);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRepair
    {
        get
        {
            return HasComponent(317);
        }
        set
        {
            // Setting the current value is a no-op and raises no add or remove event.
            if (value != isRepair)
            {
                if (value)
                {
                    // The instance in repairComponent is added directly; the pool is not involved.
                    AddComponent(317, repairComponent);
                }
                else
                {
                    RemoveComponent(317);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    /// <summary>
    /// The getter throws if slot 318 is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent repetitiveProjectileHit
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent)GetComponent(318);
        }
    }

    public bool hasRepetitiveProjectileHit
    {
        get
        {
            return HasComponent(318);
        }
    }

    /// <summary>
    /// All five fields are written because the instance may come from the pool. Delay is stored as
    /// given, with no range check, so zero or negative values reach the systems that read it
    /// unchanged.
    /// </summary>
    public void AddRepetitiveProjectileHit(TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, int newDelay, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets)
    {
        var index = 318;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.delay = newDelay;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        // This throws if the entity already carries a repetitive hit. Only one can be held at a
        // time.
        AddComponent(index, component);

    }

    /// <summary>
    /// All five fields are overwritten together; a single field cannot be changed alone. Pass the
    /// current values for any fields that should stay the same.
    /// </summary>
    public void ReplaceRepetitiveProjectileHit(TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, int newDelay, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets)
    {
        var index = 318;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.delay = newDelay;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        // The replaced event fires once, after all five fields are set, so observers never see a
        // partly updated hit.
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws when no repetitive hit is present.
    /// </summary>
    public void RemoveRepetitiveProjectileHit()
    {
        RemoveComponent(318);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isResetCharger
    {
        get
        {
            return HasComponent(319);
        }
        set
        {
            // Setting the same state twice does nothing, which avoids a throw from adding twice or
            // removing a missing flag.
            if (value != isResetCharger)
            {
                if (value)
                {
                    AddComponent(319, resetChargerComponent);
                }
                else
                {
                    RemoveComponent(319);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent resource
    {
        get
        {
            // The getter throws if slot 320 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent)GetComponent(320);
        }
    }

    public bool hasResource
    {
        get
        {
            return HasComponent(320);
        }
    }

    /// <summary>
    /// The path is stored as given. A null or empty string is not rejected here.
    /// </summary>
    public void AddResource(string newPath)
    {
        var index = 320;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent>(index);
        component.path = newPath;
        AddComponent(index, component);

    }

    /// <summary>
    /// This adds the component when it is missing, so no hasResource check is needed first.
    /// </summary>
    public void ReplaceResource(string newPath)
    {
        var index = 320;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent>(index);
        component.path = newPath;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no resource is present.
    /// </summary>
    public void RemoveResource()
    {
        RemoveComponent(320);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRestartingNight
    {
        get
        {
            return HasComponent(321);
        }
        set
        {
            // The state check keeps repeated true or false sets from throwing.
            if (value != isRestartingNight)
            {
                if (value)
                {
                    AddComponent(321, restartingNightComponent);
                }
                else
                {
                    RemoveComponent(321);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.RollComponent roll
    {
        get
        {
            // The getter throws unless hasRoll is true.
            return (TalmeRa.SurvivalCity.SVShared.Core.RollComponent)GetComponent(322);
        }
    }

    public bool hasRoll
    {
        get
        {
            return HasComponent(322);
        }
    }

    /// <summary>
    /// The multiplier is stored unchecked; zero or negative values pass through as given. This
    /// throws if a roll is already present.
    /// </summary>
    public void AddRoll(float newWalkSpeedMultiplier)
    {
        var index = 322;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RollComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        AddComponent(index, component);

    }

    /// <summary>
    /// Use this to change the multiplier while a roll is active. Editing roll.walkSpeedMultiplier
    /// in place raises no event.
    /// </summary>
    public void ReplaceRoll(float newWalkSpeedMultiplier)
    {
        var index = 322;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RollComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if the entity is not rolling.
    /// </summary>
    public void RemoveRoll()
    {
        RemoveComponent(322);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRotated
    {
        get
        {
            return HasComponent(323);
        }
        set
        {
            // Setting the same value again is ignored, so a repeated set does not throw.
            if (value != isRotated)
            {
                if (value)
                {
                    AddComponent(323, rotatedComponent);
                }
                else
                {
                    RemoveComponent(323);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.RuinComponent ruin
    {
        get
        {
            // The getter throws if slot 324 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.RuinComponent)GetComponent(324);
        }
    }

    public bool hasRuin
    {
        get
        {
            return HasComponent(324);
        }
    }

    /// <summary>
    /// Both fields are written because the component may come from the pool. This throws if the
    /// entity is already a ruin.
    /// </summary>
    public void AddRuin(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass)
    {
        var index = 324;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RuinComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        AddComponent(index, component);

    }

    /// <summary>
    /// Both the id and the class are replaced together. Pass the existing class to change only the
    /// id.
    /// </summary>
    public void ReplaceRuin(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass)
    {
        var index = 324;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RuinComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no ruin is present.
    /// </summary>
    public void RemoveRuin()
    {
        RemoveComponent(324);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRunAutoDefendAI
    {
        get
        {
            return HasComponent(325);
        }
        set
        {
            // The state guard makes this setter idempotent. Only a real change adds or removes the
            // flag.
            if (value != isRunAutoDefendAI)
            {
                if (value)
                {
                    AddComponent(325, runAutoDefendAIComponent);
                }
                else
                {
                    RemoveComponent(325);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isRunningState
    {
        get
        {
            return HasComponent(326);
        }
        set
        {
            // The state guard prevents a double add or a removal of an absent flag.
            if (value != isRunningState)
            {
                if (value)
                {
                    AddComponent(326, runningStateComponent);
                }
                else
                {
                    RemoveComponent(326);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent runSpeedDependency
    {
        get
        {
            // The getter throws if slot 327 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent)GetComponent(327);
        }
    }

    public bool hasRunSpeedDependency
    {
        get
        {
            return HasComponent(327);
        }
    }

    /// <summary>
    /// The entity id is stored as given. Nothing here checks that the referenced entity exists or
    /// is still alive.
    /// </summary>
    public void AddRunSpeedDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId)
    {
        var index = 327;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);

    }

    /// <summary>
    /// This switches the dependency to another entity, or adds it if none is set.
    /// </summary>
    public void ReplaceRunSpeedDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId)
    {
        var index = 327;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no dependency is set.
    /// </summary>
    public void RemoveRunSpeedDependency()
    {
        RemoveComponent(327);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSaveOnDefeat
    {
        get
        {
            return HasComponent(328);
        }
        set
        {
            // The state guard avoids the Entitas exceptions for adding twice or removing a missing
            // flag.
            if (value != isSaveOnDefeat)
            {
                if (value)
                {
                    AddComponent(328, saveOnDefeatComponent);
                }
                else
                {
                    RemoveComponent(328);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSaveSurvivorOnDefeat
    {
        get
        {
            return HasComponent(329);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSaveSurvivorOnDefeat)
            {
                if (value)
                {
                    AddComponent(329, saveSurvivorOnDefeatComponent);
                }
                else
                {
                    RemoveComponent(329);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSaveSurvivorSpot
    {
        get
        {
            return HasComponent(330);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSaveSurvivorSpot)
            {
                if (value)
                {
                    AddComponent(330, saveSurvivorSpotComponent);
                }
                else
                {
                    RemoveComponent(330);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent season
    {
        get
        {
            // The getter throws if slot 331 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent)GetComponent(331);
        }
    }

    public bool hasSeason
    {
        get
        {
            return HasComponent(331);
        }
    }

    /// <summary>
    /// This throws if a season is already set. Use ReplaceSeason to change it.
    /// </summary>
    public void AddSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId)
    {
        var index = 331;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent>(index);
        component.seasonTemplateId = newSeasonTemplateId;
        AddComponent(index, component);

    }

    /// <summary>
    /// This raises the replaced event even when the template id is unchanged.
    /// </summary>
    public void ReplaceSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId)
    {
        var index = 331;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent>(index);
        component.seasonTemplateId = newSeasonTemplateId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no season is set.
    /// </summary>
    public void RemoveSeason()
    {
        RemoveComponent(331);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSelectableAtDay
    {
        get
        {
            return HasComponent(332);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSelectableAtDay)
            {
                if (value)
                {
                    AddComponent(332, selectableAtDayComponent);
                }
                else
                {
                    RemoveComponent(332);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSelectableAtNight
    {
        get
        {
            return HasComponent(333);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSelectableAtNight)
            {
                if (value)
                {
                    AddComponent(333, selectableAtNightComponent);
                }
                else
                {
                    RemoveComponent(333);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSelectable
    {
        get
        {
            return HasComponent(334);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSelectable)
            {
                if (value)
                {
                    AddComponent(334, selectableComponent);
                }
                else
                {
                    RemoveComponent(334);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSelected
    {
        get
        {
            return HasComponent(335);
        }
        set
        {
            // Because of the state check, deselecting an entity that is not selected raises
            // nothing and does not throw.
            if (value != isSelected)
            {
                if (value)
                {
                    AddComponent(335, selectedComponent);
                }
                else
                {
                    RemoveComponent(335);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent selectedLayer
    {
        get
        {
            // The getter throws if slot 336 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent)GetComponent(336);
        }
    }

    public bool hasSelectedLayer
    {
        get
        {
            return HasComponent(336);
        }
    }

    /// <summary>
    /// This throws if a layer is already set.
    /// </summary>
    public void AddSelectedLayer(TalmeRa.SurvivalCity.SVShared.SelectedLayerType newValue)
    {
        var index = 336;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// This adds the layer when it is absent, so it also works as a first set.
    /// </summary>
    public void ReplaceSelectedLayer(TalmeRa.SurvivalCity.SVShared.SelectedLayerType newValue)
    {
        var index = 336;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no layer is set.
    /// </summary>
    public void RemoveSelectedLayer()
    {
        RemoveComponent(336);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$$_  $$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$ | $$      | $$   | $$$$$$$$
// |________/|__/  \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent setupDefeatState
    {
        get
        {
            // The getter throws if slot 337 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent)GetComponent(337);
        }
    }

    public bool hasSetupDefeatState
    {
        get
        {
            return HasComponent(337);
        }
    }

    /// <summary>
    /// The retry count is stored without a range check. Both fields are written because the
    /// instance may come from the pool.
    /// </summary>
    public void AddSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount)
    {
        var index = 337;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent>(index);
        component.defeatResult = newDefeatResult;
        component.nightRetryCount = newNightRetryCount;
        AddComponent(index, component);

    }

    /// <summary>
    /// Both fields are replaced together, so a retry count cannot be changed without also passing
    /// the defeat result.
    /// </summary>
    public void ReplaceSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount)
    {
        var index = 337;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent>(index);
        component.defeatResult = newDefeatResult;
        component.nightRetryCount = newNightRetryCount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no defeat setup is present.
    /// </summary>
    public void RemoveSetupDefeatState()
    {
        RemoveComponent(337);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent shapeEffectTrigger
    {
        get
        {
            // The getter throws if slot 338 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent)GetComponent(338);
        }
    }

    public bool hasShapeEffectTrigger
    {
        get
        {
            return HasComponent(338);
        }
    }

    /// <summary>
    /// The shape is stored as passed. If Shape2D is a reference type, later edits to the caller's
    /// object affect this component without raising an event.
    /// </summary>
    public void AddShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape)
    {
        var index = 338;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);

    }

    /// <summary>
    /// This raises the replaced event so systems see a new trigger shape.
    /// </summary>
    public void ReplaceShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape)
    {
        var index = 338;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no trigger is present.
    /// </summary>
    public void RemoveShapeEffectTrigger()
    {
        RemoveComponent(338);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent shotFired
    {
        get
        {
            // The getter throws if slot 339 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent)GetComponent(339);
        }
    }

    public bool hasShotFired
    {
        get
        {
            return HasComponent(339);
        }
    }

    /// <summary>
    /// Only one shot can be held at a time. A second add before removal throws.
    /// </summary>
    public void AddShotFired(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId)
    {
        var index = 339;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);

    }

    /// <summary>
    /// The target and the instigator are both overwritten.
    /// </summary>
    public void ReplaceShotFired(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId)
    {
        var index = 339;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no shot is pending.
    /// </summary>
    public void RemoveShotFired()
    {
        RemoveComponent(339);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSpawnAfterDeathOfWave
    {
        get
        {
            return HasComponent(340);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSpawnAfterDeathOfWave)
            {
                if (value)
                {
                    AddComponent(340, spawnAfterDeathOfWaveComponent);
                }
                else
                {
                    RemoveComponent(340);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent spawn
    {
        get
        {
            // The getter throws if slot 341 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent)GetComponent(341);
        }
    }

    public bool hasSpawn
    {
        get
        {
            return HasComponent(341);
        }
    }

    /// <summary>
    /// SpawnInfo is stored as passed. This throws if a spawn is already present.
    /// </summary>
    public void AddSpawn(TalmeRa.SurvivalCity.SVShared.Core.SpawnInfo newSpawnInfo)
    {
        var index = 341;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent>(index);
        component.SpawnInfo = newSpawnInfo;
        AddComponent(index, component);

    }

    /// <summary>
    /// This adds the spawn when it is missing, or swaps in a new one.
    /// </summary>
    public void ReplaceSpawn(TalmeRa.SurvivalCity.SVShared.Core.SpawnInfo newSpawnInfo)
    {
        var index = 341;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent>(index);
        component.SpawnInfo = newSpawnInfo;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if there is no spawn.
    /// </summary>
    public void RemoveSpawn()
    {
        RemoveComponent(341);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent spawnNode
    {
        get
        {
            // The getter throws if slot 342 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent)GetComponent(342);
        }
    }

    public bool hasSpawnNode
    {
        get
        {
            return HasComponent(342);
        }
    }

    /// <summary>
    /// Position, angle and distance are stored separately. Nothing here keeps distanceToCenter
    /// consistent with position, so callers must pass matching values.
    /// </summary>
    public void AddSpawnNode(System.Numerics.Vector2 newPosition, float newAngle, float newDistanceToCenter)
    {
        var index = 342;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent>(index);
        component.position = newPosition;
        component.angle = newAngle;
        component.distanceToCenter = newDistanceToCenter;
        AddComponent(index, component);

    }

    /// <summary>
    /// All three values are replaced together.
    /// </summary>
    public void ReplaceSpawnNode(System.Numerics.Vector2 newPosition, float newAngle, float newDistanceToCenter)
    {
        var index = 342;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent>(index);
        component.position = newPosition;
        component.angle = newAngle;
        component.distanceToCenter = newDistanceToCenter;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no spawn node is present.
    /// </summary>
    public void RemoveSpawnNode()
    {
        RemoveComponent(342);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent spawnNodeIndex
    {
        get
        {
            // The getter throws if slot 343 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent)GetComponent(343);
        }
    }

    public bool hasSpawnNodeIndex
    {
        get
        {
            return HasComponent(343);
        }
    }

    /// <summary>
    /// The index is stored unchecked; a negative value is accepted here.
    /// </summary>
    public void AddSpawnNodeIndex(int newValue)
    {
        var index = 343;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// This adds the index when it is missing.
    /// </summary>
    public void ReplaceSpawnNodeIndex(int newValue)
    {
        var index = 343;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no index is present.
    /// </summary>
    public void RemoveSpawnNodeIndex()
    {
        RemoveComponent(343);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSpawnWithWave
    {
        get
        {
            return HasComponent(344);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSpawnWithWave)
            {
                if (value)
                {
                    AddComponent(344, spawnWithWaveComponent);
                }
                else
                {
                    RemoveComponent(344);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent speedStatEffect
    {
        get
        {
            // The getter throws if slot 345 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent)GetComponent(345);
        }
    }

    public bool hasSpeedStatEffect
    {
        get
        {
            return HasComponent(345);
        }
    }

    /// <summary>
    /// The target id is not checked against live entities.
    /// </summary>
    public void AddSpeedStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget)
    {
        var index = 345;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);

    }

    /// <summary>
    /// This moves the effect to another target, or adds it if none is set.
    /// </summary>
    public void ReplaceSpeedStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget)
    {
        var index = 345;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no effect is present.
    /// </summary>
    public void RemoveSpeedStatEffect()
    {
        RemoveComponent(345);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public bool isSpitter
    {
        get
        {
            return HasComponent(346);
        }
        set
        {
            // A repeated set is a no-op.
            if (value != isSpitter)
            {
                if (value)
                {
                    AddComponent(346, spitterComponent);
                }
                else
                {
                    RemoveComponent(346);
                }
            }
        }
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent startEndTime
    {
        get
        {
            // The getter throws if slot 347 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent)GetComponent(347);
        }
    }

    public bool hasStartEndTime
    {
        get
        {
            return HasComponent(347);
        }
    }

    /// <summary>
    /// Nothing here requires endTick to be at least startTick. For example, 100 and 160 describe a
    /// 60-tick span, while 160 and 100 are stored just the same.
    /// </summary>
    public void AddStartEndTime(long newStartTick, long newEndTick)
    {
        var index = 347;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        AddComponent(index, component);

    }

    /// <summary>
    /// Both ticks are replaced together.
    /// </summary>
    public void ReplaceStartEndTime(long newStartTick, long newEndTick)
    {
        var index = 347;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// This throws if no start and end time is present.
    /// </summary>
    public void RemoveStartEndTime()
    {
        RemoveComponent(347);
    }
}


//  /$$$$$$$$ /$$   /$$ /$$$$$$$$ /$$$$$$$$ /$$$$$$$$
// | $$_____/| $ | $$|__  $$__/|__  $$__/| $$_____/
// | $$      | $$$| $$   | $$      | $$   | $$      
// | $$$$$   | $$$$$$ $$  | $$      | $$   | $$$$$   
// | $$__/   | $$_  $$$$  | $$      | $$   | $$__/   
// | $$      | $$ \  $$$  | $$      | $$   | $$      
// | $$$$$$$$| $$  \  $$  | $$      | $$   | $$$$$$$$
// |________/|__/   \__/  |__/      |__/   |________/

sealed public partial class CoreEntity : Entitas.Entity
{
    public TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent statBase
    {
        get
        {
            // The getter throws if slot 348 is empty.
            return (TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent)GetComponent(348);
        }
    }

    public bool hasStatBase
    {
        get
        {
            return HasComponent(348);
        }
    }

    /// <summary>
    /// This throws if a base stat is already present.
    /// </summary>
    public void AddStatBase(float newValue)
    {
        var index = 348;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }
}
