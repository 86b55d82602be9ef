/// <summary>
/// Keeps the game's meta-level settings as singleton entities in an Entitas context: one entity per
/// balance-value component, plus two data-less flag components. Each block finds its entity through
/// a cached group lookup that yields null when nothing matches. The block's value getter and
/// has-flag are both built on that lookup. Set creates the entity and refuses a second one, Replace
/// updates the existing entity or falls through to Set, and Remove destroys the entity. The value
/// getters dereference the entity directly, so callers must check the has-flag first or be sure Set
/// or Replace has already run.
/// </summary>
public sealed class MetaContext : Entitas.Context<MetaEntity> {

    /// <summary>
    /// The first argument gives every entity room for that many component indices, so it must cover
    /// each index MetaComponentsLookup hands out. The second is the creation index the first entity
    /// starts from. ContextInfo ties each index to the lookup's names and types. The factory gives
    /// each entity an UnsafeAERC, which counts retains without recording who holds them.
    /// </summary>
    public MetaContext()
        : base(
            136,
            0,
            new Entitas.ContextInfo(
                "Meta",
                MetaComponentsLookup.componentNames,
                MetaComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    /// <summary>
    /// GetGroup returns the same cached group for a given matcher, so repeated reads don't rescan
    /// the context. GetSingleEntity yields null for an empty group and throws if the group holds
    /// two or more entities, which is why Set guards against a duplicate.
    /// </summary>
    public MetaEntity angryBalanceValuesEntity { get { return GetGroup(MetaMatcher.AngryBalanceValues).GetSingleEntity(); } }
    /// <summary>
    /// Reads the component straight off the entity with no null check, so reading before any Set or
    /// Replace throws NullReferenceException; test hasAngryBalanceValues first when the value may
    /// be absent.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent angryBalanceValues { get { return angryBalanceValuesEntity.angryBalanceValues; } }
    /// <summary>
    /// True exactly when one entity carries the component; the Set, Replace and Remove methods of
    /// this block all start from this same lookup.
    /// </summary>
    public bool hasAngryBalanceValues { get { return angryBalanceValuesEntity != null; } }

    public MetaEntity SetAngryBalanceValues(float newGetAngryOnHitPossibility, float newAngryModeWalkspeedMultiplier, int newAngryModewalkSpeedDelayInTicks) {
        // Keeps the group at one entity: if a second existed, every later GetSingleEntity call on
        // this matcher would throw. A repeat Set therefore fails here and leaves the stored values
        // untouched. Example: SetAngryBalanceValues(0.5f, 1.5f, 30) succeeds on an empty context;
        // a second call with any arguments throws EntitasException.
        if (hasAngryBalanceValues) {
            throw new Entitas.EntitasException("Could not set AngryBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.AngryBalanceValuesComponent!",
                "You should check if the context already has a angryBalanceValuesEntity before setting it or use context.ReplaceAngryBalanceValues().");
        }
        // Set gives the component a fresh entity of its own. Remove later destroys that whole
        // entity, so any other component put on it elsewhere would go with it.
        var entity = CreateEntity();
        entity.AddAngryBalanceValues(newGetAngryOnHitPossibility, newAngryModeWalkspeedMultiplier, newAngryModewalkSpeedDelayInTicks);
        return entity;
    }

    /// <summary>
    /// Acts as an upsert. With no entity yet it delegates to Set, whose duplicate check cannot fire
    /// because the lookup just returned null. Otherwise it swaps the values on the existing entity,
    /// so the group still holds exactly one.
    /// </summary>
    public void ReplaceAngryBalanceValues(float newGetAngryOnHitPossibility, float newAngryModeWalkspeedMultiplier, int newAngryModewalkSpeedDelayInTicks) {
        var entity = angryBalanceValuesEntity;
        if (entity == null) {
            entity = SetAngryBalanceValues(newGetAngryOnHitPossibility, newAngryModeWalkspeedMultiplier, newAngryModewalkSpeedDelayInTicks);
        } else {
            entity.ReplaceAngryBalanceValues(newGetAngryOnHitPossibility, newAngryModeWalkspeedMultiplier, newAngryModewalkSpeedDelayInTicks);
        }
    }

    public void RemoveAngryBalanceValues() {
        // Requires the entity to exist: the getter returns null when none does, and Destroy on
        // null throws NullReferenceException. After a successful Destroy, hasAngryBalanceValues
        // reads false and Set may be called again.
        angryBalanceValuesEntity.Destroy();
    }

    /// <summary>
    /// Same singleton pattern keyed by MetaMatcher.AutoDefendAIBalanceValues. This component comes
    /// from SVShared rather than SVShared.Meta; the matcher, not the namespace, decides which
    /// entity is found.
    /// </summary>
    public MetaEntity autoDefendAIBalanceValuesEntity { get { return GetGroup(MetaMatcher.AutoDefendAIBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent autoDefendAIBalanceValues { get { return autoDefendAIBalanceValuesEntity.autoDefendAIBalanceValues; } }
    public bool hasAutoDefendAIBalanceValues { get { return autoDefendAIBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes one AutoDefendAIBalanceValues argument and passes it unchanged to the entity's Add
    /// method; nothing in this method checks it for null.
    /// </summary>
    public MetaEntity SetAutoDefendAIBalanceValues(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValues newValues) {
        if (hasAutoDefendAIBalanceValues) {
            throw new Entitas.EntitasException("Could not set AutoDefendAIBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValuesComponent!",
                "You should check if the context already has a autoDefendAIBalanceValuesEntity before setting it or use context.ReplaceAutoDefendAIBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddAutoDefendAIBalanceValues(newValues);
        return entity;
    }

    /// <summary>
    /// Trace: on an empty context the lookup returns null, so Set runs its check (false), creates
    /// the entity and adds the component. A second Replace finds that entity and changes it in
    /// place, so two calls still leave exactly one entity.
    /// </summary>
    public void ReplaceAutoDefendAIBalanceValues(TalmeRa.SurvivalCity.SVShared.AutoDefendAIBalanceValues newValues) {
        var entity = autoDefendAIBalanceValuesEntity;
        if (entity == null) {
            entity = SetAutoDefendAIBalanceValues(newValues);
        } else {
            entity.ReplaceAutoDefendAIBalanceValues(newValues);
        }
    }

    public void RemoveAutoDefendAIBalanceValues() {
        // Destroying and then calling Set again rebuilds the singleton on a new entity. Code that
        // kept the old autoDefendAIBalanceValuesEntity reference then holds a destroyed entity and
        // has to fetch it again through the getter.
        autoDefendAIBalanceValuesEntity.Destroy();
    }

    public MetaEntity avoidColliderConfigurationEntity { get { return GetGroup(MetaMatcher.AvoidColliderConfiguration).GetSingleEntity(); } }
    /// <summary>
    /// Returns the component object found on the entity, not the AvoidColliderConfiguration value
    /// that was handed to Set.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent avoidColliderConfiguration { get { return avoidColliderConfigurationEntity.avoidColliderConfiguration; } }
    public bool hasAvoidColliderConfiguration { get { return avoidColliderConfigurationEntity != null; } }

    public MetaEntity SetAvoidColliderConfiguration(TalmeRa.SurvivalCity.SVShared.AvoidColliderConfiguration newValue) {
        // A duplicate Set throws before CreateEntity runs, so a failed call leaves no half-built
        // entity behind in the context.
        if (hasAvoidColliderConfiguration) {
            throw new Entitas.EntitasException("Could not set AvoidColliderConfiguration!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.AvoidColliderConfigurationComponent!",
                "You should check if the context already has a avoidColliderConfigurationEntity before setting it or use context.ReplaceAvoidColliderConfiguration().");
        }
        var entity = CreateEntity();
        entity.AddAvoidColliderConfiguration(newValue);
        return entity;
    }

    /// <summary>
    /// Use this rather than Set when values may be loaded more than once. It never throws for an
    /// existing entity, since it reaches Set only when the lookup found none.
    /// </summary>
    public void ReplaceAvoidColliderConfiguration(TalmeRa.SurvivalCity.SVShared.AvoidColliderConfiguration newValue) {
        var entity = avoidColliderConfigurationEntity;
        if (entity == null) {
            entity = SetAvoidColliderConfiguration(newValue);
        } else {
            entity.ReplaceAvoidColliderConfiguration(newValue);
        }
    }

    public void RemoveAvoidColliderConfiguration() {
        // Leaves the context with no AvoidColliderConfiguration entity; a following read of
        // avoidColliderConfiguration throws until Set or Replace runs again.
        avoidColliderConfigurationEntity.Destroy();
    }

    public MetaEntity chargerBalanceValuesEntity { get { return GetGroup(MetaMatcher.ChargerBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent chargerBalanceValues { get { return chargerBalanceValuesEntity.chargerBalanceValues; } }
    public bool hasChargerBalanceValues { get { return chargerBalanceValuesEntity != null; } }

    /// <summary>
    /// Four values go to the component in the order newChargePhaseWalkSpeedMultiplier,
    /// newChargeAttackDamageMultiplier, newChargeToFullSpeedDurationTicks, newChargeDurationTicks.
    /// The two floats can be swapped with each other, and so can the two ints, without a compile
    /// error, so call sites must keep this order.
    /// </summary>
    public MetaEntity SetChargerBalanceValues(float newChargePhaseWalkSpeedMultiplier, float newChargeAttackDamageMultiplier, int newChargeToFullSpeedDurationTicks, int newChargeDurationTicks) {
        if (hasChargerBalanceValues) {
            throw new Entitas.EntitasException("Could not set ChargerBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.ChargerBalanceValuesComponent!",
                "You should check if the context already has a chargerBalanceValuesEntity before setting it or use context.ReplaceChargerBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddChargerBalanceValues(newChargePhaseWalkSpeedMultiplier, newChargeAttackDamageMultiplier, newChargeToFullSpeedDurationTicks, newChargeDurationTicks);
        return entity;
    }

    /// <summary>
    /// The else branch calls the entity's own ReplaceChargerBalanceValues, which shares this
    /// method's name but acts on one entity. It is the context version that decides between
    /// creating and updating.
    /// </summary>
    public void ReplaceChargerBalanceValues(float newChargePhaseWalkSpeedMultiplier, float newChargeAttackDamageMultiplier, int newChargeToFullSpeedDurationTicks, int newChargeDurationTicks) {
        var entity = chargerBalanceValuesEntity;
        if (entity == null) {
            entity = SetChargerBalanceValues(newChargePhaseWalkSpeedMultiplier, newChargeAttackDamageMultiplier, newChargeToFullSpeedDurationTicks, newChargeDurationTicks);
        } else {
            entity.ReplaceChargerBalanceValues(newChargePhaseWalkSpeedMultiplier, newChargeAttackDamageMultiplier, newChargeToFullSpeedDurationTicks, newChargeDurationTicks);
        }
    }

    public void RemoveChargerBalanceValues() {
        // Call only when hasChargerBalanceValues is true; with no entity the getter yields null
        // and Destroy throws.
        chargerBalanceValuesEntity.Destroy();
    }

    public MetaEntity enrageBalanceValuesEntity { get { return GetGroup(MetaMatcher.EnrageBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent enrageBalanceValues { get { return enrageBalanceValuesEntity.enrageBalanceValues; } }
    public bool hasEnrageBalanceValues { get { return enrageBalanceValuesEntity != null; } }

    /// <summary>
    /// Parameter order differs from the Angry block: here the int newDelayTicks comes first, ahead
    /// of the two float multipliers. Because an int converts to float implicitly, an int passed in
    /// the wrong float slot still compiles, so call sites copied between the two blocks need care.
    /// </summary>
    public MetaEntity SetEnrageBalanceValues(int newDelayTicks, float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        if (hasEnrageBalanceValues) {
            throw new Entitas.EntitasException("Could not set EnrageBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.EnrageBalanceValuesComponent!",
                "You should check if the context already has a enrageBalanceValuesEntity before setting it or use context.ReplaceEnrageBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddEnrageBalanceValues(newDelayTicks, newWalkSpeedMultiplier, newWeaponCooldownMultiplier);
        return entity;
    }

    /// <summary>
    /// A changed multiplier reaches the existing entity in place. The entity keeps its identity, so
    /// anyone holding enrageBalanceValuesEntity reads the new values through it.
    /// </summary>
    public void ReplaceEnrageBalanceValues(int newDelayTicks, float newWalkSpeedMultiplier, float newWeaponCooldownMultiplier) {
        var entity = enrageBalanceValuesEntity;
        if (entity == null) {
            entity = SetEnrageBalanceValues(newDelayTicks, newWalkSpeedMultiplier, newWeaponCooldownMultiplier);
        } else {
            entity.ReplaceEnrageBalanceValues(newDelayTicks, newWalkSpeedMultiplier, newWeaponCooldownMultiplier);
        }
    }

    public void RemoveEnrageBalanceValues() {
        // Same precondition as the other Remove methods: an absent entity makes the getter return
        // null and Destroy throw.
        enrageBalanceValuesEntity.Destroy();
    }

    public MetaEntity fanaticBalanceValuesEntity { get { return GetGroup(MetaMatcher.FanaticBalanceValues).GetSingleEntity(); } }
    /// <summary>
    /// Like the AutoDefendAI and Charger components, this one sits in SVShared, not SVShared.Meta;
    /// the getter has no null check of its own.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent fanaticBalanceValues { get { return fanaticBalanceValuesEntity.fanaticBalanceValues; } }
    public bool hasFanaticBalanceValues { get { return fanaticBalanceValuesEntity != null; } }

    /// <summary>
    /// newDistanceForJumpAttack is a float and newDelayForJumpAttackHitTicks an int. Passing those
    /// two crosswise fails to compile, because a float does not convert implicitly to int. The two
    /// floats, however, can be swapped unnoticed.
    /// </summary>
    public MetaEntity SetFanaticBalanceValues(float newSpecialAttackDamageMultiplier, float newDistanceForJumpAttack, int newDelayForJumpAttackHitTicks) {
        if (hasFanaticBalanceValues) {
            throw new Entitas.EntitasException("Could not set FanaticBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.FanaticBalanceValuesComponent!",
                "You should check if the context already has a fanaticBalanceValuesEntity before setting it or use context.ReplaceFanaticBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddFanaticBalanceValues(newSpecialAttackDamageMultiplier, newDistanceForJumpAttack, newDelayForJumpAttackHitTicks);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceFanaticBalanceValues(2f, 3.5f, 10) on an empty context creates the entity
    /// with those values. ReplaceFanaticBalanceValues(2f, 4f, 10) afterwards changes that same
    /// entity, leaving one entity in the group.
    /// </summary>
    public void ReplaceFanaticBalanceValues(float newSpecialAttackDamageMultiplier, float newDistanceForJumpAttack, int newDelayForJumpAttackHitTicks) {
        var entity = fanaticBalanceValuesEntity;
        if (entity == null) {
            entity = SetFanaticBalanceValues(newSpecialAttackDamageMultiplier, newDistanceForJumpAttack, newDelayForJumpAttackHitTicks);
        } else {
            entity.ReplaceFanaticBalanceValues(newSpecialAttackDamageMultiplier, newDistanceForJumpAttack, newDelayForJumpAttackHitTicks);
        }
    }

    public void RemoveFanaticBalanceValues() {
        fanaticBalanceValuesEntity.Destroy();
    }

    public MetaEntity gridBalanceValuesEntity { get { return GetGroup(MetaMatcher.GridBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent gridBalanceValues { get { return gridBalanceValuesEntity.gridBalanceValues; } }
    public bool hasGridBalanceValues { get { return gridBalanceValuesEntity != null; } }

    /// <summary>
    /// Mixes a System.Numerics.Vector2 offset with three Int2 arguments. Because newSize,
    /// newBuildableOffset and newBuildableSize share the Int2 type, the compiler cannot catch them
    /// being passed in the wrong order.
    /// </summary>
    public MetaEntity SetGridBalanceValues(System.Numerics.Vector2 newOffset, Int2 newSize, Int2 newBuildableOffset, Int2 newBuildableSize) {
        if (hasGridBalanceValues) {
            throw new Entitas.EntitasException("Could not set GridBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.GridBalanceValuesComponent!",
                "You should check if the context already has a gridBalanceValuesEntity before setting it or use context.ReplaceGridBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddGridBalanceValues(newOffset, newSize, newBuildableOffset, newBuildableSize);
        return entity;
    }

    /// <summary>
    /// All four values are passed every time. To change only one, read the other three first from
    /// gridBalanceValues, guarded by hasGridBalanceValues, and pass them back unchanged.
    /// </summary>
    public void ReplaceGridBalanceValues(System.Numerics.Vector2 newOffset, Int2 newSize, Int2 newBuildableOffset, Int2 newBuildableSize) {
        var entity = gridBalanceValuesEntity;
        if (entity == null) {
            entity = SetGridBalanceValues(newOffset, newSize, newBuildableOffset, newBuildableSize);
        } else {
            entity.ReplaceGridBalanceValues(newOffset, newSize, newBuildableOffset, newBuildableSize);
        }
    }

    public void RemoveGridBalanceValues() {
        // Destroys the grid entity; a later read of gridBalanceValues or gridBalanceValuesEntity
        // member access throws until the values are set again.
        gridBalanceValuesEntity.Destroy();
    }

    public MetaEntity killGoalBalanceValuesEntity { get { return GetGroup(MetaMatcher.KillGoalBalanceValues).GetSingleEntity(); } }
    /// <summary>
    /// Fails with NullReferenceException when no entity matches, because
    /// killGoalBalanceValuesEntity is dereferenced directly.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent killGoalBalanceValues { get { return killGoalBalanceValuesEntity.killGoalBalanceValues; } }
    public bool hasKillGoalBalanceValues { get { return killGoalBalanceValuesEntity != null; } }

    public MetaEntity SetKillGoalBalanceValues(TalmeRa.SurvivalCity.SVShared.KillGoalBalanceValues newValue) {
        if (hasKillGoalBalanceValues) {
            throw new Entitas.EntitasException("Could not set KillGoalBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.KillGoalBalanceValuesComponent!",
                "You should check if the context already has a killGoalBalanceValuesEntity before setting it or use context.ReplaceKillGoalBalanceValues().");
        }
        // Creating the entity and adding the component are two steps. In between, the entity has
        // no components and matches no group, so hasKillGoalBalanceValues only turns true after
        // the Add.
        var entity = CreateEntity();
        entity.AddKillGoalBalanceValues(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing through the context keeps callers from having to know whether Set already ran. The
    /// first call creates the entity and later calls update it.
    /// </summary>
    public void ReplaceKillGoalBalanceValues(TalmeRa.SurvivalCity.SVShared.KillGoalBalanceValues newValue) {
        var entity = killGoalBalanceValuesEntity;
        if (entity == null) {
            entity = SetKillGoalBalanceValues(newValue);
        } else {
            entity.ReplaceKillGoalBalanceValues(newValue);
        }
    }

    public void RemoveKillGoalBalanceValues() {
        killGoalBalanceValuesEntity.Destroy();
    }

    /// <summary>
    /// The flag component carries no data: the group holds the one entity marked isLoadedPlayer, so
    /// presence alone carries the state.
    /// </summary>
    public MetaEntity loadedPlayerEntity { get { return GetGroup(MetaMatcher.LoadedPlayer).GetSingleEntity(); } }

    /// <summary>
    /// Reading is a presence test. Writing compares the wanted state with the current one and acts
    /// only when they differ.
    /// </summary>
    public bool isLoadedPlayer {
        get { return loadedPlayerEntity != null; }
        set {
            var entity = loadedPlayerEntity;
            // Example: with no flagged entity, setting true creates one; setting true again finds
            // value equal to presence and does nothing, so this setter cannot create a duplicate.
            // Setting false with an entity destroys it, and setting false with none skips the
            // branch, so there is no null dereference.
            if (value != (entity != null)) {
                if (value) {
                    // The flag goes onto a new entity of its own, set through that entity's
                    // isLoadedPlayer property.
                    CreateEntity().isLoadedPlayer = true;
                } else {
                    // Destroys the whole entity that carries the flag, not only the flag.
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity localNotificationsBalanceValuesLoadedEntity { get { return GetGroup(MetaMatcher.LocalNotificationsBalanceValuesLoaded).GetSingleEntity(); } }

    /// <summary>
    /// Unlike the Remove methods of the value blocks, clearing this flag when it is already clear
    /// does nothing. The entity is destroyed only inside the branch where the lookup found it.
    /// </summary>
    public bool isLocalNotificationsBalanceValuesLoaded {
        get { return localNotificationsBalanceValuesLoadedEntity != null; }
        set {
            var entity = localNotificationsBalanceValuesLoadedEntity;
            if (value != (entity != null)) {
                if (value) {
                    // A new entity per raise: clearing and raising the flag again yields a
                    // different entity from before.
                    CreateEntity().isLocalNotificationsBalanceValuesLoaded = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public MetaEntity mapBalanceValuesEntity { get { return GetGroup(MetaMatcher.MapBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.MapBalanceValuesComponent mapBalanceValues { get { return mapBalanceValuesEntity.mapBalanceValues; } }
    public bool hasMapBalanceValues { get { return mapBalanceValuesEntity != null; } }

    /// <summary>
    /// Two leading ints, newJoinMapOnDayNumber and newSecondsAfterPerishedVillageVictory, can be
    /// swapped without a compile error. The string array is passed through as given, and neither
    /// Set nor Replace checks it for null or empty.
    /// </summary>
    public MetaEntity SetMapBalanceValues(int newJoinMapOnDayNumber, int newSecondsAfterPerishedVillageVictory, string[] newRewardIds, int newPlayerCountPerMap) {
        if (hasMapBalanceValues) {
            throw new Entitas.EntitasException("Could not set MapBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.MapBalanceValuesComponent!",
                "You should check if the context already has a mapBalanceValuesEntity before setting it or use context.ReplaceMapBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddMapBalanceValues(newJoinMapOnDayNumber, newSecondsAfterPerishedVillageVictory, newRewardIds, newPlayerCountPerMap);
        return entity;
    }

    /// <summary>
    /// Replacing the reward list means passing the whole array again together with the three int
    /// values, since the component takes all four at once.
    /// </summary>
    public void ReplaceMapBalanceValues(int newJoinMapOnDayNumber, int newSecondsAfterPerishedVillageVictory, string[] newRewardIds, int newPlayerCountPerMap) {
        var entity = mapBalanceValuesEntity;
        if (entity == null) {
            entity = SetMapBalanceValues(newJoinMapOnDayNumber, newSecondsAfterPerishedVillageVictory, newRewardIds, newPlayerCountPerMap);
        } else {
            entity.ReplaceMapBalanceValues(newJoinMapOnDayNumber, newSecondsAfterPerishedVillageVictory, newRewardIds, newPlayerCountPerMap);
        }
    }

    public void RemoveMapBalanceValues() {
        // Destroys the map entity together with its reward id array reference; hasMapBalanceValues
        // is false afterwards.
        mapBalanceValuesEntity.Destroy();
    }

    public MetaEntity maxVillageResourceBalanceValuesEntity { get { return GetGroup(MetaMatcher.MaxVillageResourceBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.MaxVillageResourceBalanceValuesComponent maxVillageResourceBalanceValues { get { return maxVillageResourceBalanceValuesEntity.maxVillageResourceBalanceValues; } }
    public bool hasMaxVillageResourceBalanceValues { get { return maxVillageResourceBalanceValuesEntity != null; } }

    /// <summary>
    /// Six int arguments arrive in the order newMaxAmmoBase, newMaxFoodBase, newMaxMetalBase,
    /// newMaxStoneBase, newMaxWireBase, newMaxWoodBase. Any two can be swapped without a compile
    /// error, so call sites must follow this order exactly.
    /// </summary>
    public MetaEntity SetMaxVillageResourceBalanceValues(int newMaxAmmoBase, int newMaxFoodBase, int newMaxMetalBase, int newMaxStoneBase, int newMaxWireBase, int newMaxWoodBase) {
        if (hasMaxVillageResourceBalanceValues) {
            throw new Entitas.EntitasException("Could not set MaxVillageResourceBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.MaxVillageResourceBalanceValuesComponent!",
                "You should check if the context already has a maxVillageResourceBalanceValuesEntity before setting it or use context.ReplaceMaxVillageResourceBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddMaxVillageResourceBalanceValues(newMaxAmmoBase, newMaxFoodBase, newMaxMetalBase, newMaxStoneBase, newMaxWireBase, newMaxWoodBase);
        return entity;
    }

    /// <summary>
    /// Passes all six caps on every call, so updating one resource still needs the other five
    /// values.
    /// </summary>
    public void ReplaceMaxVillageResourceBalanceValues(int newMaxAmmoBase, int newMaxFoodBase, int newMaxMetalBase, int newMaxStoneBase, int newMaxWireBase, int newMaxWoodBase) {
        var entity = maxVillageResourceBalanceValuesEntity;
        if (entity == null) {
            entity = SetMaxVillageResourceBalanceValues(newMaxAmmoBase, newMaxFoodBase, newMaxMetalBase, newMaxStoneBase, newMaxWireBase, newMaxWoodBase);
        } else {
            entity.ReplaceMaxVillageResourceBalanceValues(newMaxAmmoBase, newMaxFoodBase, newMaxMetalBase, newMaxStoneBase, newMaxWireBase, newMaxWoodBase);
        }
    }

    public void RemoveMaxVillageResourceBalanceValues() {
        maxVillageResourceBalanceValuesEntity.Destroy();
    }

    public MetaEntity missionFailBalanceValuesEntity { get { return GetGroup(MetaMatcher.MissionFailBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.MissionFailBalanceValuesComponent missionFailBalanceValues { get { return missionFailBalanceValuesEntity.missionFailBalanceValues; } }
    public bool hasMissionFailBalanceValues { get { return missionFailBalanceValuesEntity != null; } }

    /// <summary>
    /// A single float, forwarded to AddMissionFailBalanceValues as is; no range check on it happens
    /// here.
    /// </summary>
    public MetaEntity SetMissionFailBalanceValues(float newSuccessChanceForMissionFail) {
        if (hasMissionFailBalanceValues) {
            throw new Entitas.EntitasException("Could not set MissionFailBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.MissionFailBalanceValuesComponent!",
                "You should check if the context already has a missionFailBalanceValuesEntity before setting it or use context.ReplaceMissionFailBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddMissionFailBalanceValues(newSuccessChanceForMissionFail);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceMissionFailBalanceValues(0.25f) on an empty context calls Set and creates
    /// the entity. A later ReplaceMissionFailBalanceValues(0.4f) updates that entity instead of
    /// throwing.
    /// </summary>
    public void ReplaceMissionFailBalanceValues(float newSuccessChanceForMissionFail) {
        var entity = missionFailBalanceValuesEntity;
        if (entity == null) {
            entity = SetMissionFailBalanceValues(newSuccessChanceForMissionFail);
        } else {
            entity.ReplaceMissionFailBalanceValues(newSuccessChanceForMissionFail);
        }
    }

    public void RemoveMissionFailBalanceValues() {
        missionFailBalanceValuesEntity.Destroy();
    }

    public MetaEntity nightRestartBalanceValuesEntity { get { return GetGroup(MetaMatcher.NightRestartBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.NightRestartBalanceValuesComponent nightRestartBalanceValues { get { return nightRestartBalanceValuesEntity.nightRestartBalanceValues; } }
    public bool hasNightRestartBalanceValues { get { return nightRestartBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes a NightRestartBalanceValues object whole; the component stores it under the
    /// NightRestartBalanceValues matcher, one entity at most.
    /// </summary>
    public MetaEntity SetNightRestartBalanceValues(TalmeRa.SurvivalCity.SVShared.NightRestartBalanceValues newValues) {
        if (hasNightRestartBalanceValues) {
            throw new Entitas.EntitasException("Could not set NightRestartBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.NightRestartBalanceValuesComponent!",
                "You should check if the context already has a nightRestartBalanceValuesEntity before setting it or use context.ReplaceNightRestartBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddNightRestartBalanceValues(newValues);
        return entity;
    }

    /// <summary>
    /// Same create-or-update branch as the other blocks; the null test on the looked-up entity is
    /// what picks the branch.
    /// </summary>
    public void ReplaceNightRestartBalanceValues(TalmeRa.SurvivalCity.SVShared.NightRestartBalanceValues newValues) {
        var entity = nightRestartBalanceValuesEntity;
        if (entity == null) {
            entity = SetNightRestartBalanceValues(newValues);
        } else {
            entity.ReplaceNightRestartBalanceValues(newValues);
        }
    }

    public void RemoveNightRestartBalanceValues() {
        nightRestartBalanceValuesEntity.Destroy();
    }

    public MetaEntity pathfindingBalanceValuesEntity { get { return GetGroup(MetaMatcher.PathfindingBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent pathfindingBalanceValues { get { return pathfindingBalanceValuesEntity.pathfindingBalanceValues; } }
    public bool hasPathfindingBalanceValues { get { return pathfindingBalanceValuesEntity != null; } }

    /// <summary>
    /// Three int arguments, newDetailLevel, newBorderSize and newUnitySpawnDistanceAngleStep, share
    /// a type, so their order is checked only by the caller.
    /// </summary>
    public MetaEntity SetPathfindingBalanceValues(int newDetailLevel, int newBorderSize, int newUnitySpawnDistanceAngleStep) {
        if (hasPathfindingBalanceValues) {
            throw new Entitas.EntitasException("Could not set PathfindingBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.PathfindingBalanceValuesComponent!",
                "You should check if the context already has a pathfindingBalanceValuesEntity before setting it or use context.ReplacePathfindingBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddPathfindingBalanceValues(newDetailLevel, newBorderSize, newUnitySpawnDistanceAngleStep);
        return entity;
    }

    /// <summary>
    /// Changing only the detail level still needs the current border size and angle step passed
    /// back; read them from pathfindingBalanceValues first.
    /// </summary>
    public void ReplacePathfindingBalanceValues(int newDetailLevel, int newBorderSize, int newUnitySpawnDistanceAngleStep) {
        var entity = pathfindingBalanceValuesEntity;
        if (entity == null) {
            entity = SetPathfindingBalanceValues(newDetailLevel, newBorderSize, newUnitySpawnDistanceAngleStep);
        } else {
            entity.ReplacePathfindingBalanceValues(newDetailLevel, newBorderSize, newUnitySpawnDistanceAngleStep);
        }
    }

    public void RemovePathfindingBalanceValues() {
        pathfindingBalanceValuesEntity.Destroy();
    }

    public MetaEntity raidModificatorBalanceValuesEntity { get { return GetGroup(MetaMatcher.RaidModificatorBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent raidModificatorBalanceValues { get { return raidModificatorBalanceValuesEntity.raidModificatorBalanceValues; } }
    public bool hasRaidModificatorBalanceValues { get { return raidModificatorBalanceValuesEntity != null; } }

    /// <summary>
    /// Five float multipliers share one type: newAttackerWeaponDamageMultiplier,
    /// newAttackerWeaponRangeMultiplier, newBuildingHealthMultiplier,
    /// newDefenderWeaponDamageMultiplier, newEffectDamageMultiplier. Any two can be swapped without
    /// a compile error, so the argument order matters.
    /// </summary>
    public MetaEntity SetRaidModificatorBalanceValues(float newAttackerWeaponDamageMultiplier, float newAttackerWeaponRangeMultiplier, float newBuildingHealthMultiplier, float newDefenderWeaponDamageMultiplier, float newEffectDamageMultiplier) {
        if (hasRaidModificatorBalanceValues) {
            throw new Entitas.EntitasException("Could not set RaidModificatorBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.RaidModificatorBalanceValuesComponent!",
                "You should check if the context already has a raidModificatorBalanceValuesEntity before setting it or use context.ReplaceRaidModificatorBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddRaidModificatorBalanceValues(newAttackerWeaponDamageMultiplier, newAttackerWeaponRangeMultiplier, newBuildingHealthMultiplier, newDefenderWeaponDamageMultiplier, newEffectDamageMultiplier);
        return entity;
    }

    /// <summary>
    /// Replaces all five multipliers together on the single raid entity; there is no per-multiplier
    /// update method in this context.
    /// </summary>
    public void ReplaceRaidModificatorBalanceValues(float newAttackerWeaponDamageMultiplier, float newAttackerWeaponRangeMultiplier, float newBuildingHealthMultiplier, float newDefenderWeaponDamageMultiplier, float newEffectDamageMultiplier) {
        var entity = raidModificatorBalanceValuesEntity;
        if (entity == null) {
            entity = SetRaidModificatorBalanceValues(newAttackerWeaponDamageMultiplier, newAttackerWeaponRangeMultiplier, newBuildingHealthMultiplier, newDefenderWeaponDamageMultiplier, newEffectDamageMultiplier);
        } else {
            entity.ReplaceRaidModificatorBalanceValues(newAttackerWeaponDamageMultiplier, newAttackerWeaponRangeMultiplier, newBuildingHealthMultiplier, newDefenderWeaponDamageMultiplier, newEffectDamageMultiplier);
        }
    }

    public void RemoveRaidModificatorBalanceValues() {
        raidModificatorBalanceValuesEntity.Destroy();
    }

    public MetaEntity rewardBagBalanceValuesEntity { get { return GetGroup(MetaMatcher.RewardBagBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent rewardBagBalanceValues { get { return rewardBagBalanceValuesEntity.rewardBagBalanceValues; } }
    public bool hasRewardBagBalanceValues { get { return rewardBagBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes a TemplateId together with a data object, yet the context still holds only one such
    /// entity. A second Set with another TemplateId throws rather than adding a second entry.
    /// </summary>
    public MetaEntity SetRewardBagBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceData newValue) {
        if (hasRewardBagBalanceValues) {
            throw new Entitas.EntitasException("Could not set RewardBagBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.RewardBagBalanceValuesComponent!",
                "You should check if the context already has a rewardBagBalanceValuesEntity before setting it or use context.ReplaceRewardBagBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddRewardBagBalanceValues(newTemplateId, newValue);
        return entity;
    }

    /// <summary>
    /// Calling this with a different TemplateId overwrites the stored pair on the one entity, so
    /// only the most recent TemplateId and data remain.
    /// </summary>
    public void ReplaceRewardBagBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardBagBalanceData newValue) {
        var entity = rewardBagBalanceValuesEntity;
        if (entity == null) {
            entity = SetRewardBagBalanceValues(newTemplateId, newValue);
        } else {
            entity.ReplaceRewardBagBalanceValues(newTemplateId, newValue);
        }
    }

    public void RemoveRewardBagBalanceValues() {
        rewardBagBalanceValuesEntity.Destroy();
    }

    public MetaEntity rewardLootBalanceValuesEntity { get { return GetGroup(MetaMatcher.RewardLootBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent rewardLootBalanceValues { get { return rewardLootBalanceValuesEntity.rewardLootBalanceValues; } }
    public bool hasRewardLootBalanceValues { get { return rewardLootBalanceValuesEntity != null; } }

    /// <summary>
    /// Same single-entity rule as the reward bag block: one TemplateId and RewardLootBalanceData
    /// pair at a time, and a repeat Set throws.
    /// </summary>
    public MetaEntity SetRewardLootBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardLootBalanceData newValue) {
        if (hasRewardLootBalanceValues) {
            throw new Entitas.EntitasException("Could not set RewardLootBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.RewardLootBalanceValuesComponent!",
                "You should check if the context already has a rewardLootBalanceValuesEntity before setting it or use context.ReplaceRewardLootBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddRewardLootBalanceValues(newTemplateId, newValue);
        return entity;
    }

    /// <summary>
    /// As with the reward bag, a Replace with a new TemplateId drops the previous pair, because
    /// only one entity matches RewardLootBalanceValues.
    /// </summary>
    public void ReplaceRewardLootBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.RewardLootBalanceData newValue) {
        var entity = rewardLootBalanceValuesEntity;
        if (entity == null) {
            entity = SetRewardLootBalanceValues(newTemplateId, newValue);
        } else {
            entity.ReplaceRewardLootBalanceValues(newTemplateId, newValue);
        }
    }

    public void RemoveRewardLootBalanceValues() {
        rewardLootBalanceValuesEntity.Destroy();
    }

    public MetaEntity rollBalanceValuesEntity { get { return GetGroup(MetaMatcher.RollBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent rollBalanceValues { get { return rollBalanceValuesEntity.rollBalanceValues; } }
    public bool hasRollBalanceValues { get { return rollBalanceValuesEntity != null; } }

    /// <summary>
    /// Two floats, newDistanceForStartRoll and newWalkSpeedMultiplier, can be swapped without a
    /// compile error, so callers must keep this order.
    /// </summary>
    public MetaEntity SetRollBalanceValues(float newDistanceForStartRoll, float newWalkSpeedMultiplier) {
        if (hasRollBalanceValues) {
            throw new Entitas.EntitasException("Could not set RollBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.RollBalanceValuesComponent!",
                "You should check if the context already has a rollBalanceValuesEntity before setting it or use context.ReplaceRollBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddRollBalanceValues(newDistanceForStartRoll, newWalkSpeedMultiplier);
        return entity;
    }

    /// <summary>
    /// Delegating to Set on the null branch means a first Replace also creates the entity and makes
    /// hasRollBalanceValues true.
    /// </summary>
    public void ReplaceRollBalanceValues(float newDistanceForStartRoll, float newWalkSpeedMultiplier) {
        var entity = rollBalanceValuesEntity;
        if (entity == null) {
            entity = SetRollBalanceValues(newDistanceForStartRoll, newWalkSpeedMultiplier);
        } else {
            entity.ReplaceRollBalanceValues(newDistanceForStartRoll, newWalkSpeedMultiplier);
        }
    }

    public void RemoveRollBalanceValues() {
        rollBalanceValuesEntity.Destroy();
    }

    public MetaEntity rushBuildingBalanceValuesEntity { get { return GetGroup(MetaMatcher.RushBuildingBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent rushBuildingBalanceValues { get { return rushBuildingBalanceValuesEntity.rushBuildingBalanceValues; } }
    public bool hasRushBuildingBalanceValues { get { return rushBuildingBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes a RushBuildingBalanceValues object; like AutoDefendAI, the component type lives in
    /// SVShared rather than SVShared.Meta.
    /// </summary>
    public MetaEntity SetRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValues) {
        if (hasRushBuildingBalanceValues) {
            throw new Entitas.EntitasException("Could not set RushBuildingBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValuesComponent!",
                "You should check if the context already has a rushBuildingBalanceValuesEntity before setting it or use context.ReplaceRushBuildingBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddRushBuildingBalanceValues(newValues);
        return entity;
    }

    public void ReplaceRushBuildingBalanceValues(TalmeRa.SurvivalCity.SVShared.RushBuildingBalanceValues newValues) {
        var entity = rushBuildingBalanceValuesEntity;
        if (entity == null) {
            entity = SetRushBuildingBalanceValues(newValues);
        } else {
            entity.ReplaceRushBuildingBalanceValues(newValues);
        }
    }

    /// <summary>
    /// Destroys the rush-building entity; hasRushBuildingBalanceValues then reads false until Set
    /// or Replace runs again.
    /// </summary>
    public void RemoveRushBuildingBalanceValues() {
        rushBuildingBalanceValuesEntity.Destroy();
    }

    public MetaEntity socialConnectAskAttempsBalanceValuesEntity { get { return GetGroup(MetaMatcher.SocialConnectAskAttempsBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent socialConnectAskAttempsBalanceValues { get { return socialConnectAskAttempsBalanceValuesEntity.socialConnectAskAttempsBalanceValues; } }
    public bool hasSocialConnectAskAttempsBalanceValues { get { return socialConnectAskAttempsBalanceValuesEntity != null; } }

    /// <summary>
    /// A single int stored on its own entity; nothing in this method checks its sign or range.
    /// </summary>
    public MetaEntity SetSocialConnectAskAttempsBalanceValues(int newValue) {
        if (hasSocialConnectAskAttempsBalanceValues) {
            throw new Entitas.EntitasException("Could not set SocialConnectAskAttempsBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.SocialConnectAskAttempsBalanceValuesComponent!",
                "You should check if the context already has a socialConnectAskAttempsBalanceValuesEntity before setting it or use context.ReplaceSocialConnectAskAttempsBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddSocialConnectAskAttempsBalanceValues(newValue);
        return entity;
    }

    /// <summary>
    /// With an existing entity, the new int replaces the old one on that same entity; without one,
    /// a fresh entity is created through Set.
    /// </summary>
    public void ReplaceSocialConnectAskAttempsBalanceValues(int newValue) {
        var entity = socialConnectAskAttempsBalanceValuesEntity;
        if (entity == null) {
            entity = SetSocialConnectAskAttempsBalanceValues(newValue);
        } else {
            entity.ReplaceSocialConnectAskAttempsBalanceValues(newValue);
        }
    }

    public void RemoveSocialConnectAskAttempsBalanceValues() {
        socialConnectAskAttempsBalanceValuesEntity.Destroy();
    }

    public MetaEntity survivorDangerBalanceValuesEntity { get { return GetGroup(MetaMatcher.SurvivorDangerBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent survivorDangerBalanceValues { get { return survivorDangerBalanceValuesEntity.survivorDangerBalanceValues; } }
    public bool hasSurvivorDangerBalanceValues { get { return survivorDangerBalanceValuesEntity != null; } }

    /// <summary>
    /// newHealthRatioLimit is forwarded unchanged; this method applies no clamp to it.
    /// </summary>
    public MetaEntity SetSurvivorDangerBalanceValues(float newHealthRatioLimit) {
        if (hasSurvivorDangerBalanceValues) {
            throw new Entitas.EntitasException("Could not set SurvivorDangerBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.SurvivorDangerBalanceValuesComponent!",
                "You should check if the context already has a survivorDangerBalanceValuesEntity before setting it or use context.ReplaceSurvivorDangerBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorDangerBalanceValues(newHealthRatioLimit);
        return entity;
    }

    /// <summary>
    /// Example: ReplaceSurvivorDangerBalanceValues(0.3f) followed by
    /// ReplaceSurvivorDangerBalanceValues(0.5f) leaves one entity whose component was built from
    /// 0.5f.
    /// </summary>
    public void ReplaceSurvivorDangerBalanceValues(float newHealthRatioLimit) {
        var entity = survivorDangerBalanceValuesEntity;
        if (entity == null) {
            entity = SetSurvivorDangerBalanceValues(newHealthRatioLimit);
        } else {
            entity.ReplaceSurvivorDangerBalanceValues(newHealthRatioLimit);
        }
    }

    public void RemoveSurvivorDangerBalanceValues() {
        survivorDangerBalanceValuesEntity.Destroy();
    }

    public MetaEntity survivorSkillLevelUnlockBalanceValuesEntity { get { return GetGroup(MetaMatcher.SurvivorSkillLevelUnlockBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent survivorSkillLevelUnlockBalanceValues { get { return survivorSkillLevelUnlockBalanceValuesEntity.survivorSkillLevelUnlockBalanceValues; } }
    public bool hasSurvivorSkillLevelUnlockBalanceValues { get { return survivorSkillLevelUnlockBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes a whole SurvivorSkillLevelUnlockBalanceValues object, whose component sits in
    /// SVShared, not SVShared.Meta.
    /// </summary>
    public MetaEntity SetSurvivorSkillLevelUnlockBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValues newValues) {
        if (hasSurvivorSkillLevelUnlockBalanceValues) {
            throw new Entitas.EntitasException("Could not set SurvivorSkillLevelUnlockBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValuesComponent!",
                "You should check if the context already has a survivorSkillLevelUnlockBalanceValuesEntity before setting it or use context.ReplaceSurvivorSkillLevelUnlockBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorSkillLevelUnlockBalanceValues(newValues);
        return entity;
    }

    /// <summary>
    /// The lookup runs once and its result decides the branch, so the entity is not looked up a
    /// second time within this call.
    /// </summary>
    public void ReplaceSurvivorSkillLevelUnlockBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillLevelUnlockBalanceValues newValues) {
        var entity = survivorSkillLevelUnlockBalanceValuesEntity;
        if (entity == null) {
            entity = SetSurvivorSkillLevelUnlockBalanceValues(newValues);
        } else {
            entity.ReplaceSurvivorSkillLevelUnlockBalanceValues(newValues);
        }
    }

    public void RemoveSurvivorSkillLevelUnlockBalanceValues() {
        survivorSkillLevelUnlockBalanceValuesEntity.Destroy();
    }

    public MetaEntity survivorSkillWeaponCooldownBalanceValuesEntity { get { return GetGroup(MetaMatcher.SurvivorSkillWeaponCooldownBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent survivorSkillWeaponCooldownBalanceValues { get { return survivorSkillWeaponCooldownBalanceValuesEntity.survivorSkillWeaponCooldownBalanceValues; } }
    public bool hasSurvivorSkillWeaponCooldownBalanceValues { get { return survivorSkillWeaponCooldownBalanceValuesEntity != null; } }

    /// <summary>
    /// Same object-taking pattern as the skill level unlock block, for
    /// SurvivorSkillWeaponCooldownBalanceValues, with the same one-entity limit.
    /// </summary>
    public MetaEntity SetSurvivorSkillWeaponCooldownBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValues newValues) {
        if (hasSurvivorSkillWeaponCooldownBalanceValues) {
            throw new Entitas.EntitasException("Could not set SurvivorSkillWeaponCooldownBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValuesComponent!",
                "You should check if the context already has a survivorSkillWeaponCooldownBalanceValuesEntity before setting it or use context.ReplaceSurvivorSkillWeaponCooldownBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorSkillWeaponCooldownBalanceValues(newValues);
        return entity;
    }

    public void ReplaceSurvivorSkillWeaponCooldownBalanceValues(TalmeRa.SurvivalCity.SVShared.SurvivorSkillWeaponCooldownBalanceValues newValues) {
        var entity = survivorSkillWeaponCooldownBalanceValuesEntity;
        if (entity == null) {
            entity = SetSurvivorSkillWeaponCooldownBalanceValues(newValues);
        } else {
            entity.ReplaceSurvivorSkillWeaponCooldownBalanceValues(newValues);
        }
    }

    public void RemoveSurvivorSkillWeaponCooldownBalanceValues() {
        // Requires hasSurvivorSkillWeaponCooldownBalanceValues to be true, or Destroy is called on
        // null and throws.
        survivorSkillWeaponCooldownBalanceValuesEntity.Destroy();
    }

    public MetaEntity survivorStarvingBalanceValuesEntity { get { return GetGroup(MetaMatcher.SurvivorStarvingBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStarvingBalanceValuesComponent survivorStarvingBalanceValues { get { return survivorStarvingBalanceValuesEntity.survivorStarvingBalanceValues; } }
    public bool hasSurvivorStarvingBalanceValues { get { return survivorStarvingBalanceValuesEntity != null; } }

    /// <summary>
    /// One float, newChanceToStarvePerMissingFood, passed unchanged to the entity; no range is
    /// enforced here.
    /// </summary>
    public MetaEntity SetSurvivorStarvingBalanceValues(float newChanceToStarvePerMissingFood) {
        if (hasSurvivorStarvingBalanceValues) {
            throw new Entitas.EntitasException("Could not set SurvivorStarvingBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.SurvivorStarvingBalanceValuesComponent!",
                "You should check if the context already has a survivorStarvingBalanceValuesEntity before setting it or use context.ReplaceSurvivorStarvingBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorStarvingBalanceValues(newChanceToStarvePerMissingFood);
        return entity;
    }

    public void ReplaceSurvivorStarvingBalanceValues(float newChanceToStarvePerMissingFood) {
        var entity = survivorStarvingBalanceValuesEntity;
        if (entity == null) {
            entity = SetSurvivorStarvingBalanceValues(newChanceToStarvePerMissingFood);
        } else {
            entity.ReplaceSurvivorStarvingBalanceValues(newChanceToStarvePerMissingFood);
        }
    }

    public void RemoveSurvivorStarvingBalanceValues() {
        survivorStarvingBalanceValuesEntity.Destroy();
    }

    public MetaEntity timeBalanceValuesEntity { get { return GetGroup(MetaMatcher.TimeBalanceValues).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Meta.TimeBalanceValuesComponent timeBalanceValues { get { return timeBalanceValuesEntity.timeBalanceValues; } }
    public bool hasTimeBalanceValues { get { return timeBalanceValuesEntity != null; } }

    /// <summary>
    /// Takes a TimeBalanceValues object as newValue; a second Set while the entity exists throws
    /// instead of overwriting.
    /// </summary>
    public MetaEntity SetTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        if (hasTimeBalanceValues) {
            throw new Entitas.EntitasException("Could not set TimeBalanceValues!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Meta.TimeBalanceValuesComponent!",
                "You should check if the context already has a timeBalanceValuesEntity before setting it or use context.ReplaceTimeBalanceValues().");
        }
        var entity = CreateEntity();
        entity.AddTimeBalanceValues(newValue);
        return entity;
    }

    /// <summary>
    /// Use this for reloads: the first call creates the time entity through Set, and later calls
    /// update it in place.
    /// </summary>
    public void ReplaceTimeBalanceValues(TalmeRa.SurvivalCity.SVShared.TimeBalanceValues newValue) {
        var entity = timeBalanceValuesEntity;
        if (entity == null) {
            entity = SetTimeBalanceValues(newValue);
        } else {
            entity.ReplaceTimeBalanceValues(newValue);
        }
    }

    public void RemoveTimeBalanceValues() {
        // Like every Remove in this context, this destroys the whole entity and needs it to exist,
        // since the getter returns null otherwise.
        timeBalanceValuesEntity.Destroy();
    }
}
