/*
 * Gives CoreEntity, an Entitas entity, typed members for a run of component kinds, each bound to
 * one slot index from CoreComponentsLookup. Kinds that carry data get a getter that casts what
 * GetComponent returns, a has-check, and Add, Replace and Remove methods. Add and Replace take an
 * instance from the base entity's pool through CreateComponent, fill every field, then hand it to
 * AddComponent or ReplaceComponent. Kinds with no data get a single bool property whose setter
 * adds the named component instance or clears the slot. All state lives in the base entity's
 * slots, so each call raises the base added, replaced or removed event that groups and systems
 * watch. Add needs an empty slot and Remove a filled one, Replace works either way, and all three
 * throw on an entity that is not enabled.
 */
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
    /// True only while the RemainingConstructionTime slot holds a component. Check it before
    /// AddRemainingConstructionTime or RemoveRemainingConstructionTime, because the base Entitas
    /// entity throws when Add finds the slot already filled or Remove finds it empty.
    /// </summary>
    public bool hasRemainingConstructionTime
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RemainingConstructionTime);
        }
    }

    /// <summary>
    /// Takes a pooled RemainingConstructionTimeComponent for this slot, stores the GameTime, then
    /// attaches it. A pooled instance may have been used before, so assigning value before
    /// AddComponent matters: listeners fired by the add event read the time passed here, not a
    /// leftover value.
    /// </summary>
    public void AddRemainingConstructionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingConstructionTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingConstructionTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Safe whether or not the slot is filled. Entitas adds when it is empty; otherwise it swaps in
    /// this new instance and returns the previous one to the pool, so a reference kept to the old
    /// component may later point at data for another entity.
    /// </summary>
    public void ReplaceRemainingConstructionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingConstructionTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingConstructionTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Detaches the component and fires the removed event. Calling it on an entity that lacks this
    /// component throws.
    /// </summary>
    public void RemoveRemainingConstructionTime()
    {
        RemoveComponent(CoreComponentsLookup.RemainingConstructionTime);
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
    /// Casts whatever GetComponent returns for the RemainingGatherResourceTime slot. Entitas throws
    /// if the slot is empty, so guard reads with hasRemainingGatherResourceTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent remainingGatherResourceTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent)GetComponent(CoreComponentsLookup.RemainingGatherResourceTime);
        }
    }

    /// <summary>
    /// Reads the slot only; it never creates or changes a component.
    /// </summary>
    public bool hasRemainingGatherResourceTime
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RemainingGatherResourceTime);
        }
    }

    /// <summary>
    /// Sets value before AddComponent, so add listeners see the GameTime given here. Throws if this
    /// entity already has a RemainingGatherResourceTime; use ReplaceRemainingGatherResourceTime in
    /// that case.
    /// </summary>
    public void AddRemainingGatherResourceTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingGatherResourceTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Builds a fresh component instead of editing the stored one. The replaced event fires and
    /// groups re-check the entity even when the new GameTime equals the old one, because the values
    /// are not compared.
    /// </summary>
    public void ReplaceRemainingGatherResourceTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingGatherResourceTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingGatherResourceTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Frees the slot and returns the instance to the pool; later reads through
    /// remainingGatherResourceTime throw until a component is added again.
    /// </summary>
    public void RemoveRemainingGatherResourceTime()
    {
        RemoveComponent(CoreComponentsLookup.RemainingGatherResourceTime);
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
    /// Returns the stored component itself. Writing to its value field changes the data but raises
    /// no event, so reactive systems watching this slot would not notice; go through
    /// ReplaceRemainingMissionTime instead.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent remainingMissionTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent)GetComponent(CoreComponentsLookup.RemainingMissionTime);
        }
    }

    /// <summary>
    /// Lets callers pick between AddRemainingMissionTime and ReplaceRemainingMissionTime, or skip
    /// RemoveRemainingMissionTime, without catching the base entity's exceptions.
    /// </summary>
    public bool hasRemainingMissionTime
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RemainingMissionTime);
        }
    }

    /// <summary>
    /// Requires an empty slot; value is filled before the component is attached, so the added event
    /// never exposes a half-set instance.
    /// </summary>
    public void AddRemainingMissionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingMissionTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Same fill as AddRemainingMissionTime, but ReplaceComponent tolerates both states, which
    /// makes it the call to use when a repeated update may or may not find the component present.
    /// </summary>
    public void ReplaceRemainingMissionTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingMissionTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingMissionTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no RemainingMissionTime is present.
    /// </summary>
    public void RemoveRemainingMissionTime()
    {
        RemoveComponent(CoreComponentsLookup.RemainingMissionTime);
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
    /// Direct cast of the slot's content; a missing component makes GetComponent throw before the
    /// cast runs.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent remainingUpgradeTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent)GetComponent(CoreComponentsLookup.RemainingUpgradeTime);
        }
    }

    /// <summary>
    /// Reports only presence; the stored GameTime is read through remainingUpgradeTime.
    /// </summary>
    public bool hasRemainingUpgradeTime
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RemainingUpgradeTime);
        }
    }

    /// <summary>
    /// Fills a pooled RemainingUpgradeTimeComponent and attaches it. Adding a second time without
    /// removing first throws in the base entity.
    /// </summary>
    public void AddRemainingUpgradeTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingUpgradeTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Each call allocates or reuses a pooled instance and sends the old one back to the pool, so
    /// call sites should not keep the component returned by remainingUpgradeTime across a replace.
    /// </summary>
    public void ReplaceRemainingUpgradeTime(TalmeRa.SurvivalCity.GameTime newValue)
    {
        var index = CoreComponentsLookup.RemainingUpgradeTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RemainingUpgradeTimeComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Clears the slot; the entity then drops out of any group that requires this component.
    /// </summary>
    public void RemoveRemainingUpgradeTime()
    {
        RemoveComponent(CoreComponentsLookup.RemainingUpgradeTime);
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
    /// Presence of the Repairable component is the whole state; there is no field to read. The
    /// getter checks the slot, and the setter adds or removes the component.
    /// </summary>
    public bool isRepairable
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Repairable);
        }
        set
        {
            // Comparing with the current state first makes setting the same value twice do
            // nothing. Without it a second true would reach AddComponent on a filled slot and
            // throw, and a second false would reach RemoveComponent on an empty one.
            if (value != isRepairable)
            {
                if (value)
                {
                    // Passes repairableComponent itself rather than calling CreateComponent, since
                    // there is no data to fill.
                    AddComponent(CoreComponentsLookup.Repairable, repairableComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Repairable);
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
    /// Separate slot from isRepairable; nothing here ties the two, so an entity can carry Repair
    /// without Repairable or the other way round.
    /// </summary>
    public bool isRepair
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Repair);
        }
        set
        {
            // Guard keeps repeated assignments of the same value from reaching the base add or
            // remove, which would throw.
            if (value != isRepair)
            {
                if (value)
                {
                    // Attaches repairComponent directly; no pooled instance is taken for this
                    // flag.
                    AddComponent(CoreComponentsLookup.Repair, repairComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Repair);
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
    /// Throws inside GetComponent when the entity has no RepetitiveProjectileHit, so read
    /// hasRepetitiveProjectileHit first.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent repetitiveProjectileHit
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent)GetComponent(CoreComponentsLookup.RepetitiveProjectileHit);
        }
    }

    public bool hasRepetitiveProjectileHit
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RepetitiveProjectileHit);
        }
    }

    /// <summary>
    /// Copies all five arguments into the pooled component before attaching it. Every field is
    /// written, so none keeps a value from an earlier use of the instance. Target and instigator
    /// are stored as ids only; nothing here checks that they name existing entities or differ from
    /// each other.
    /// </summary>
    public void AddRepetitiveProjectileHit(TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, int newDelay, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets)
    {
        var index = CoreComponentsLookup.RepetitiveProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        // delay is stored as the int passed; no range check happens here, so zero or a negative
        // value is kept unchanged.
        component.delay = newDelay;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        AddComponent(index, component);

    }

    /// <summary>
    /// Writes the same five fields as AddRepetitiveProjectileHit. To change one field, callers pass
    /// the current values for the other four, since a partial update would leave the pooled
    /// instance's old data in place.
    /// </summary>
    public void ReplaceRepetitiveProjectileHit(TalmeRa.SurvivalCity.SVShared.ProjectileInfo newProjectileInfo, int newDelay, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, TalmeRa.SurvivalCity.SVShared.DamageTargetType newPossibleTargets)
    {
        var index = CoreComponentsLookup.RepetitiveProjectileHit;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RepetitiveProjectileHitComponent>(index);
        component.projectileInfo = newProjectileInfo;
        component.delay = newDelay;
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        component.possibleTargets = newPossibleTargets;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is empty.
    /// </summary>
    public void RemoveRepetitiveProjectileHit()
    {
        RemoveComponent(CoreComponentsLookup.RepetitiveProjectileHit);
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
    /// Toggles the ResetCharger component by presence alone; reading it never allocates.
    /// </summary>
    public bool isResetCharger
    {
        get
        {
            return HasComponent(CoreComponentsLookup.ResetCharger);
        }
        set
        {
            // Skips the base call when the requested state already holds, so repeated true or
            // false is harmless.
            if (value != isResetCharger)
            {
                if (value)
                {
                    // Uses resetChargerComponent as is; no field needs setting before the add
                    // event fires.
                    AddComponent(CoreComponentsLookup.ResetCharger, resetChargerComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.ResetCharger);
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
    /// Returns the ResourceComponent stored in the slot; its single field is the path string set by
    /// Add or Replace.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent resource
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent)GetComponent(CoreComponentsLookup.Resource);
        }
    }

    public bool hasResource
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Resource);
        }
    }

    /// <summary>
    /// Stores newPath exactly as given; this code neither checks it for null or empty nor opens it.
    /// </summary>
    public void AddResource(string newPath)
    {
        var index = CoreComponentsLookup.Resource;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent>(index);
        component.path = newPath;
        AddComponent(index, component);

    }

    /// <summary>
    /// Replacing with the same path still fires the replaced event, because strings are not
    /// compared here.
    /// </summary>
    public void ReplaceResource(string newPath)
    {
        var index = CoreComponentsLookup.Resource;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ResourceComponent>(index);
        component.path = newPath;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity without a Resource component.
    /// </summary>
    public void RemoveResource()
    {
        RemoveComponent(CoreComponentsLookup.Resource);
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
    /// Presence-only state for RestartingNight; the property is the only way this file reads or
    /// sets it.
    /// </summary>
    public bool isRestartingNight
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RestartingNight);
        }
        set
        {
            // Prevents a double add or double remove, either of which makes Entitas throw.
            if (value != isRestartingNight)
            {
                if (value)
                {
                    // Adds restartingNightComponent directly instead of a pooled instance.
                    AddComponent(CoreComponentsLookup.RestartingNight, restartingNightComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.RestartingNight);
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
    /// Cast of the Roll slot's content; throws via GetComponent when the entity is not rolling in
    /// this sense, that is, when the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RollComponent roll
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RollComponent)GetComponent(CoreComponentsLookup.Roll);
        }
    }

    public bool hasRoll
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Roll);
        }
    }

    /// <summary>
    /// Stores the multiplier exactly as passed, for example 1.5f stays 1.5f; no clamping happens
    /// here, so zero or negative values are kept.
    /// </summary>
    public void AddRoll(float newWalkSpeedMultiplier)
    {
        var index = CoreComponentsLookup.Roll;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RollComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        AddComponent(index, component);

    }

    /// <summary>
    /// Same single-field fill as AddRoll, applied through ReplaceComponent so it works with or
    /// without an existing Roll.
    /// </summary>
    public void ReplaceRoll(float newWalkSpeedMultiplier)
    {
        var index = CoreComponentsLookup.Roll;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RollComponent>(index);
        component.walkSpeedMultiplier = newWalkSpeedMultiplier;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no Roll is attached.
    /// </summary>
    public void RemoveRoll()
    {
        RemoveComponent(CoreComponentsLookup.Roll);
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
    /// Flag for the Rotated slot; the getter is a plain slot check.
    /// </summary>
    public bool isRotated
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Rotated);
        }
        set
        {
            // Equality guard first, so only a real change reaches AddComponent or RemoveComponent.
            if (value != isRotated)
            {
                if (value)
                {
                    // Attaches rotatedComponent itself; the flag has no fields to fill.
                    AddComponent(CoreComponentsLookup.Rotated, rotatedComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Rotated);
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
    /// Gives access to the stored buildingId and buildingClass; throws when no Ruin is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RuinComponent ruin
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RuinComponent)GetComponent(CoreComponentsLookup.Ruin);
        }
    }

    public bool hasRuin
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Ruin);
        }
    }

    /// <summary>
    /// Both fields are set before attaching, so add listeners see a matching id and class pair.
    /// Nothing here checks that the class fits the id.
    /// </summary>
    public void AddRuin(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass)
    {
        var index = CoreComponentsLookup.Ruin;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RuinComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        AddComponent(index, component);

    }

    /// <summary>
    /// Replaces both fields together; changing only the class still requires passing the current
    /// buildingId.
    /// </summary>
    public void ReplaceRuin(TalmeRa.SurvivalCity.SVShared.BuildingId newBuildingId, TalmeRa.SurvivalCity.SVShared.BuildingClass newBuildingClass)
    {
        var index = CoreComponentsLookup.Ruin;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RuinComponent>(index);
        component.buildingId = newBuildingId;
        component.buildingClass = newBuildingClass;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws on an entity with no Ruin.
    /// </summary>
    public void RemoveRuin()
    {
        RemoveComponent(CoreComponentsLookup.Ruin);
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
    /// Presence of RunAutoDefendAI is the state; there is no data to read.
    /// </summary>
    public bool isRunAutoDefendAI
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RunAutoDefendAI);
        }
        set
        {
            // Guard so setting the value it already has does not call into the base entity and
            // throw.
            if (value != isRunAutoDefendAI)
            {
                if (value)
                {
                    // Adds runAutoDefendAIComponent directly rather than taking one from the pool.
                    AddComponent(CoreComponentsLookup.RunAutoDefendAI, runAutoDefendAIComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.RunAutoDefendAI);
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
    /// Separate from hasRoll and every other slot here; setting it changes no other component.
    /// </summary>
    public bool isRunningState
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RunningState);
        }
        set
        {
            // No-op unless the value changes, which keeps repeated assignments from throwing.
            if (value != isRunningState)
            {
                if (value)
                {
                    // Attaches runningStateComponent itself.
                    AddComponent(CoreComponentsLookup.RunningState, runningStateComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.RunningState);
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
    /// Returns the component that holds another entity's id; throws if the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent runSpeedDependency
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent)GetComponent(CoreComponentsLookup.RunSpeedDependency);
        }
    }

    public bool hasRunSpeedDependency
    {
        get
        {
            return HasComponent(CoreComponentsLookup.RunSpeedDependency);
        }
    }

    /// <summary>
    /// Stores only the CoreEntityId. The linked entity is not looked up here, so a stale or missing
    /// id is kept without error.
    /// </summary>
    public void AddRunSpeedDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId)
    {
        var index = CoreComponentsLookup.RunSpeedDependency;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent>(index);
        component.entityId = newEntityId;
        AddComponent(index, component);

    }

    /// <summary>
    /// Pointing the dependency at a different entity goes through here, which raises the replaced
    /// event for listeners.
    /// </summary>
    public void ReplaceRunSpeedDependency(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId)
    {
        var index = CoreComponentsLookup.RunSpeedDependency;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.RunSpeedDependencyComponent>(index);
        component.entityId = newEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no RunSpeedDependency is attached.
    /// </summary>
    public void RemoveRunSpeedDependency()
    {
        RemoveComponent(CoreComponentsLookup.RunSpeedDependency);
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
    /// Presence-only state; the property reads and writes the SaveOnDefeat slot.
    /// </summary>
    public bool isSaveOnDefeat
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SaveOnDefeat);
        }
        set
        {
            // Guard against adding twice or removing from an empty slot.
            if (value != isSaveOnDefeat)
            {
                if (value)
                {
                    // Uses saveOnDefeatComponent directly.
                    AddComponent(CoreComponentsLookup.SaveOnDefeat, saveOnDefeatComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SaveOnDefeat);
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
    /// Independent of isSaveOnDefeat; each has its own slot, so an entity can carry either, both or
    /// neither.
    /// </summary>
    public bool isSaveSurvivorOnDefeat
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SaveSurvivorOnDefeat);
        }
        set
        {
            // Only a change of state reaches the base entity.
            if (value != isSaveSurvivorOnDefeat)
            {
                if (value)
                {
                    // Attaches saveSurvivorOnDefeatComponent with no pooling.
                    AddComponent(CoreComponentsLookup.SaveSurvivorOnDefeat, saveSurvivorOnDefeatComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SaveSurvivorOnDefeat);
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
    /// Presence-only slot, separate from both on-defeat flags above.
    /// </summary>
    public bool isSaveSurvivorSpot
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SaveSurvivorSpot);
        }
        set
        {
            // Equality check so repeated assignments are no-ops rather than exceptions.
            if (value != isSaveSurvivorSpot)
            {
                if (value)
                {
                    // Adds saveSurvivorSpotComponent itself.
                    AddComponent(CoreComponentsLookup.SaveSurvivorSpot, saveSurvivorSpotComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SaveSurvivorSpot);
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
    /// Holds a template id, not season data itself; throws when the entity has no Season.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent season
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent)GetComponent(CoreComponentsLookup.Season);
        }
    }

    public bool hasSeason
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Season);
        }
    }

    /// <summary>
    /// Stores the TemplateId as given; nothing here checks that a template with that id exists.
    /// </summary>
    public void AddSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId)
    {
        var index = CoreComponentsLookup.Season;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent>(index);
        component.seasonTemplateId = newSeasonTemplateId;
        AddComponent(index, component);

    }

    /// <summary>
    /// Changing the season id through here fires the replaced event even if the id is unchanged.
    /// </summary>
    public void ReplaceSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId)
    {
        var index = CoreComponentsLookup.Season;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent>(index);
        component.seasonTemplateId = newSeasonTemplateId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is empty.
    /// </summary>
    public void RemoveSeason()
    {
        RemoveComponent(CoreComponentsLookup.Season);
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
    /// Presence-only; this slot, SelectableAtNight and Selectable are three separate components,
    /// and nothing here keeps them in step.
    /// </summary>
    public bool isSelectableAtDay
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SelectableAtDay);
        }
        set
        {
            // Guard against a second add or a removal from an empty slot.
            if (value != isSelectableAtDay)
            {
                if (value)
                {
                    // Attaches selectableAtDayComponent directly.
                    AddComponent(CoreComponentsLookup.SelectableAtDay, selectableAtDayComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SelectableAtDay);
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
    /// Setting this flag leaves isSelectableAtDay and isSelectable untouched.
    /// </summary>
    public bool isSelectableAtNight
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SelectableAtNight);
        }
        set
        {
            // Only a real change calls into the base entity.
            if (value != isSelectableAtNight)
            {
                if (value)
                {
                    // Uses selectableAtNightComponent as the attached instance.
                    AddComponent(CoreComponentsLookup.SelectableAtNight, selectableAtNightComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SelectableAtNight);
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
    /// Plain presence flag; it is not derived from the day or night variants.
    /// </summary>
    public bool isSelectable
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Selectable);
        }
        set
        {
            // Same no-op guard as the other flag setters.
            if (value != isSelectable)
            {
                if (value)
                {
                    // Adds selectableComponent itself.
                    AddComponent(CoreComponentsLookup.Selectable, selectableComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Selectable);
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
    /// Setting this to true does not check isSelectable; any selection rule has to be kept by the
    /// caller.
    /// </summary>
    public bool isSelected
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Selected);
        }
        set
        {
            // Skips the base call when the state already matches, so repeated true or false does
            // not throw.
            if (value != isSelected)
            {
                if (value)
                {
                    // Attaches selectedComponent directly.
                    AddComponent(CoreComponentsLookup.Selected, selectedComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Selected);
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
    /// Cast of the SelectedLayer slot; throws when it is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent selectedLayer
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent)GetComponent(CoreComponentsLookup.SelectedLayer);
        }
    }

    public bool hasSelectedLayer
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SelectedLayer);
        }
    }

    /// <summary>
    /// Stores the SelectedLayerType as passed; this code keeps no link to isSelected.
    /// </summary>
    public void AddSelectedLayer(TalmeRa.SurvivalCity.SVShared.SelectedLayerType newValue)
    {
        var index = CoreComponentsLookup.SelectedLayer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Switching layers goes through ReplaceComponent, which adds when no layer is stored yet.
    /// </summary>
    public void ReplaceSelectedLayer(TalmeRa.SurvivalCity.SVShared.SelectedLayerType newValue)
    {
        var index = CoreComponentsLookup.SelectedLayer;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SelectedLayerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no SelectedLayer is attached.
    /// </summary>
    public void RemoveSelectedLayer()
    {
        RemoveComponent(CoreComponentsLookup.SelectedLayer);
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
    /// <summary>
    /// Exposes the stored defeat config and retry count; throws via GetComponent if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent setupDefeatState
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent)GetComponent(CoreComponentsLookup.SetupDefeatState);
        }
    }

    public bool hasSetupDefeatState
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SetupDefeatState);
        }
    }

    /// <summary>
    /// Fills both fields before attaching. nightRetryCount is kept exactly as given, for example 2
    /// stays 2; it is not counted up or bounded here.
    /// </summary>
    public void AddSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount)
    {
        var index = CoreComponentsLookup.SetupDefeatState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent>(index);
        component.defeatResult = newDefeatResult;
        component.nightRetryCount = newNightRetryCount;
        AddComponent(index, component);

    }

    /// <summary>
    /// Raising the count, for instance from 2 to 3, means calling this with the current
    /// defeatResult and the new number, which fires the replaced event.
    /// </summary>
    public void ReplaceSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount)
    {
        var index = CoreComponentsLookup.SetupDefeatState;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent>(index);
        component.defeatResult = newDefeatResult;
        component.nightRetryCount = newNightRetryCount;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the entity has no SetupDefeatState.
    /// </summary>
    public void RemoveSetupDefeatState()
    {
        RemoveComponent(CoreComponentsLookup.SetupDefeatState);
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
    /// Returns the component holding the trigger shape; throws when none is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent shapeEffectTrigger
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent)GetComponent(CoreComponentsLookup.ShapeEffectTrigger);
        }
    }

    public bool hasShapeEffectTrigger
    {
        get
        {
            return HasComponent(CoreComponentsLookup.ShapeEffectTrigger);
        }
    }

    /// <summary>
    /// Stores the Shape2D argument as given; no bounds or size check happens here.
    /// </summary>
    public void AddShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape)
    {
        var index = CoreComponentsLookup.ShapeEffectTrigger;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent>(index);
        component.shape = newShape;
        AddComponent(index, component);

    }

    /// <summary>
    /// Swaps in a new component with the given shape, whether or not one was present.
    /// </summary>
    public void ReplaceShapeEffectTrigger(TalmeRa.SurvivalCity.SVShared.Shape2D newShape)
    {
        var index = CoreComponentsLookup.ShapeEffectTrigger;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShapeEffectTriggerComponent>(index);
        component.shape = newShape;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is empty.
    /// </summary>
    public void RemoveShapeEffectTrigger()
    {
        RemoveComponent(CoreComponentsLookup.ShapeEffectTrigger);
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
    /// Gives access to the target and instigator ids; throws if no ShotFired is attached.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent shotFired
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent)GetComponent(CoreComponentsLookup.ShotFired);
        }
    }

    public bool hasShotFired
    {
        get
        {
            return HasComponent(CoreComponentsLookup.ShotFired);
        }
    }

    /// <summary>
    /// Sets both ids before attaching so add listeners see a complete pair. Target and instigator
    /// may be equal; nothing here checks.
    /// </summary>
    public void AddShotFired(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId)
    {
        var index = CoreComponentsLookup.ShotFired;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        AddComponent(index, component);

    }

    /// <summary>
    /// Rewrites both ids on a fresh pooled instance; the previous component goes back to the pool.
    /// </summary>
    public void ReplaceShotFired(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId, TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId)
    {
        var index = CoreComponentsLookup.ShotFired;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.ShotFiredComponent>(index);
        component.targetEntityId = newTargetEntityId;
        component.instigatorEntityId = newInstigatorEntityId;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no ShotFired is present.
    /// </summary>
    public void RemoveShotFired()
    {
        RemoveComponent(CoreComponentsLookup.ShotFired);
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
    /// Presence-only slot, separate from isSpawnWithWave; both may be set on one entity because
    /// nothing here excludes it.
    /// </summary>
    public bool isSpawnAfterDeathOfWave
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SpawnAfterDeathOfWave);
        }
        set
        {
            // Guard keeps a repeated true or false from reaching the base entity and throwing.
            if (value != isSpawnAfterDeathOfWave)
            {
                if (value)
                {
                    // Attaches spawnAfterDeathOfWaveComponent directly.
                    AddComponent(CoreComponentsLookup.SpawnAfterDeathOfWave, spawnAfterDeathOfWaveComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SpawnAfterDeathOfWave);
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
    /// Returns the component wrapping a SpawnInfo; throws if the slot is empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent spawn
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent)GetComponent(CoreComponentsLookup.Spawn);
        }
    }

    public bool hasSpawn
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Spawn);
        }
    }

    /// <summary>
    /// Stores the SpawnInfo argument in the component's SpawnInfo field, then attaches it; throws
    /// if a Spawn is already present.
    /// </summary>
    public void AddSpawn(TalmeRa.SurvivalCity.SVShared.Core.SpawnInfo newSpawnInfo)
    {
        var index = CoreComponentsLookup.Spawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent>(index);
        component.SpawnInfo = newSpawnInfo;
        AddComponent(index, component);

    }

    /// <summary>
    /// Replaces the spawn data in one step, adding the component if it was missing.
    /// </summary>
    public void ReplaceSpawn(TalmeRa.SurvivalCity.SVShared.Core.SpawnInfo newSpawnInfo)
    {
        var index = CoreComponentsLookup.Spawn;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnComponent>(index);
        component.SpawnInfo = newSpawnInfo;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no Spawn is attached.
    /// </summary>
    public void RemoveSpawn()
    {
        RemoveComponent(CoreComponentsLookup.Spawn);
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
    /// Returns the node's position, angle and distance; throws when the entity has no SpawnNode.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent spawnNode
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent)GetComponent(CoreComponentsLookup.SpawnNode);
        }
    }

    public bool hasSpawnNode
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SpawnNode);
        }
    }

    /// <summary>
    /// Stores the three values exactly as passed. Nothing here computes angle or distanceToCenter
    /// from position, so callers must keep them consistent; for example a position of (3, 4) is not
    /// checked against a distance of 5.
    /// </summary>
    public void AddSpawnNode(System.Numerics.Vector2 newPosition, float newAngle, float newDistanceToCenter)
    {
        var index = CoreComponentsLookup.SpawnNode;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent>(index);
        component.position = newPosition;
        component.angle = newAngle;
        component.distanceToCenter = newDistanceToCenter;
        AddComponent(index, component);

    }

    /// <summary>
    /// Writes all three fields again, so moving a node means passing a matching angle and distance
    /// as well.
    /// </summary>
    public void ReplaceSpawnNode(System.Numerics.Vector2 newPosition, float newAngle, float newDistanceToCenter)
    {
        var index = CoreComponentsLookup.SpawnNode;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeComponent>(index);
        component.position = newPosition;
        component.angle = newAngle;
        component.distanceToCenter = newDistanceToCenter;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is empty.
    /// </summary>
    public void RemoveSpawnNode()
    {
        RemoveComponent(CoreComponentsLookup.SpawnNode);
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
    /// Cast of the SpawnNodeIndex slot; throws when empty.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent spawnNodeIndex
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent)GetComponent(CoreComponentsLookup.SpawnNodeIndex);
        }
    }

    public bool hasSpawnNodeIndex
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SpawnNodeIndex);
        }
    }

    /// <summary>
    /// Stores the int as given, for example 3 stays 3; no range check is made against any list of
    /// nodes.
    /// </summary>
    public void AddSpawnNodeIndex(int newValue)
    {
        var index = CoreComponentsLookup.SpawnNodeIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent>(index);
        component.value = newValue;
        AddComponent(index, component);

    }

    /// <summary>
    /// Changes the stored index through ReplaceComponent, which also covers an entity that had
    /// none.
    /// </summary>
    public void ReplaceSpawnNodeIndex(int newValue)
    {
        var index = CoreComponentsLookup.SpawnNodeIndex;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpawnNodeIndexComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no SpawnNodeIndex is attached.
    /// </summary>
    public void RemoveSpawnNodeIndex()
    {
        RemoveComponent(CoreComponentsLookup.SpawnNodeIndex);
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
    /// Presence-only flag for the SpawnWithWave slot.
    /// </summary>
    public bool isSpawnWithWave
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SpawnWithWave);
        }
        set
        {
            // Only a change of state calls AddComponent or RemoveComponent, which would throw on a
            // repeat.
            if (value != isSpawnWithWave)
            {
                if (value)
                {
                    // Uses spawnWithWaveComponent itself.
                    AddComponent(CoreComponentsLookup.SpawnWithWave, spawnWithWaveComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.SpawnWithWave);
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
    /// Returns the component that holds a target entity id; throws if absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent speedStatEffect
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent)GetComponent(CoreComponentsLookup.SpeedStatEffect);
        }
    }

    public bool hasSpeedStatEffect
    {
        get
        {
            return HasComponent(CoreComponentsLookup.SpeedStatEffect);
        }
    }

    /// <summary>
    /// Stores the target id only; whether that entity exists is not checked here.
    /// </summary>
    public void AddSpeedStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.SpeedStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent>(index);
        component.target = newTarget;
        AddComponent(index, component);

    }

    /// <summary>
    /// Retargeting goes through here and fires the replaced event.
    /// </summary>
    public void ReplaceSpeedStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget)
    {
        var index = CoreComponentsLookup.SpeedStatEffect;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.SpeedStatEffectComponent>(index);
        component.target = newTarget;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if no SpeedStatEffect is attached.
    /// </summary>
    public void RemoveSpeedStatEffect()
    {
        RemoveComponent(CoreComponentsLookup.SpeedStatEffect);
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
    /// Presence-only slot; the getter never allocates.
    /// </summary>
    public bool isSpitter
    {
        get
        {
            return HasComponent(CoreComponentsLookup.Spitter);
        }
        set
        {
            // Same equality guard as the other flags, so repeated assignments are harmless.
            if (value != isSpitter)
            {
                if (value)
                {
                    // Attaches spitterComponent directly.
                    AddComponent(CoreComponentsLookup.Spitter, spitterComponent);
                }
                else
                {
                    RemoveComponent(CoreComponentsLookup.Spitter);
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
    /// Returns both ticks together; throws when the entity has no StartEndTime.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent startEndTime
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent)GetComponent(CoreComponentsLookup.StartEndTime);
        }
    }

    public bool hasStartEndTime
    {
        get
        {
            return HasComponent(CoreComponentsLookup.StartEndTime);
        }
    }

    /// <summary>
    /// Stores both longs as passed, for example 100 and 160. The span of 60 is not computed or
    /// stored, and end before start is not rejected here.
    /// </summary>
    public void AddStartEndTime(long newStartTick, long newEndTick)
    {
        var index = CoreComponentsLookup.StartEndTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        AddComponent(index, component);

    }

    /// <summary>
    /// Updates both ticks at once; moving only the end still means passing the current startTick.
    /// </summary>
    public void ReplaceStartEndTime(long newStartTick, long newEndTick)
    {
        var index = CoreComponentsLookup.StartEndTime;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StartEndTimeComponent>(index);
        component.startTick = newStartTick;
        component.endTick = newEndTick;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the slot is empty.
    /// </summary>
    public void RemoveStartEndTime()
    {
        RemoveComponent(CoreComponentsLookup.StartEndTime);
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
    /// Cast of the StatBase slot; GetComponent throws if nothing is stored.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent statBase
    {
        get
        {
            return (TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent)GetComponent(CoreComponentsLookup.StatBase);
        }
    }

    /// <summary>
    /// Reports only presence; the float itself is read through statBase.value.
    /// </summary>
    public bool hasStatBase
    {
        get
        {
            return HasComponent(CoreComponentsLookup.StatBase);
        }
    }

    /// <summary>
    /// Stores the float unchanged, for example AddStatBase(12.5f) leaves statBase.value at 12.5f.
    /// Adding again while one is attached throws in the base entity.
    /// </summary>
    public void AddStatBase(float newValue)
    {
        var index = CoreComponentsLookup.StatBase;
        var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.StatBaseComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }
}
