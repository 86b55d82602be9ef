/// <summary>
/// The core context: the simulation of the village, its buildings, survivors, units and the day and
/// night. Unique state such as the game time, the camera or the player lives on its own entity,
/// found through the group of its matcher.
/// </summary>
public sealed class CoreContext : Entitas.Context<CoreEntity> {

    /// <summary>
    /// The component count, names and types come from CoreComponentsLookup; the first entity
    /// gets creation index 0.
    /// </summary>
    public CoreContext()
        : base(
            CoreComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Core",
                CoreComponentsLookup.componentNames,
                CoreComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.UnsafeAERC()
        ) {
    }

    /// <summary>
    /// GetSingleEntity returns null while no entity carries ActiveWeather and throws in Entitas
    /// once two or more do. The rest of this context relies on that, so every lookup here doubles
    /// as a uniqueness check. The group is fetched from the context on each call and not held in a
    /// field.
    /// </summary>
    public CoreEntity activeWeatherEntity { get { return GetGroup(CoreMatcher.ActiveWeather).GetSingleEntity(); } }
    /// <summary>
    /// True exactly when some entity carries the ActiveWeather flag. It is read fresh through the
    /// lookup every time, so it follows flag changes made on the entity directly as well as through
    /// this property.
    /// </summary>
    public bool isActiveWeather {
        get { return activeWeatherEntity != null; }
        set {
            var entity = activeWeatherEntity;
            // The setter only acts when the wanted state differs from the current one. For
            // example, with no flagged entity, value true gives true != false, so an entity is
            // created. Setting true again gives true != true, so nothing happens. Setting false
            // then gives false != true, so the entity is destroyed. Repeated sets are therefore
            // harmless and never create a second flagged entity.
            if (value != (entity != null)) {
                if (value) {
                    // Turning the flag on makes a brand-new entity holding only this flag. It is
                    // never added to the entity of another unique component, so each unique value
                    // set through the context sits on an entity of its own.
                    CreateEntity().isActiveWeather = true;
                } else {
                    // Turning the flag off destroys the whole flagged entity, not just the flag.
                    // Any other component that was added to that entity directly goes with it.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Same single-entity lookup as above: null when no entity has AmmoConsumption, and an Entitas
    /// exception when more than one does.
    /// </summary>
    public CoreEntity ammoConsumptionEntity { get { return GetGroup(CoreMatcher.AmmoConsumption).GetSingleEntity(); } }
    /// <summary>
    /// Dereferences the entity without a check, so reading it with no AmmoConsumption entity throws
    /// a NullReferenceException. Check hasAmmoConsumption first, or use the entity getter.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent ammoConsumption { get { return ammoConsumptionEntity.ammoConsumption; } }
    public bool hasAmmoConsumption { get { return ammoConsumptionEntity != null; } }

    /// <summary>
    /// Creates the one entity for AmmoConsumption and returns it so the caller can add more to it.
    /// It fails instead of overwriting when one already exists; ReplaceAmmoConsumption is the call
    /// that works in both states.
    /// </summary>
    public CoreEntity SetAmmoConsumption(int newValue) {
        if (hasAmmoConsumption) {
            // The first string is the error; the second is the hint Entitas shows with it. The
            // guard is what keeps the later GetSingleEntity calls from ever seeing two entities
            // through this path.
            throw new Entitas.EntitasException("Could not set AmmoConsumption!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.AmmoConsumptionComponent!",
                "You should check if the context already has a ammoConsumptionEntity before setting it or use context.ReplaceAmmoConsumption().");
        }
        // The entity must exist before the component is added. Only after the add does it join the
        // AmmoConsumption group, so ammoConsumptionEntity finds it from the next line on.
        var entity = CreateEntity();
        entity.AddAmmoConsumption(newValue);
        return entity;
    }

    /// <summary>
    /// Set-or-update in one call. For example, with no entity, ReplaceAmmoConsumption(3) creates
    /// one holding 3, and a later ReplaceAmmoConsumption(5) changes that same entity to 5 instead
    /// of making a second one.
    /// </summary>
    public void ReplaceAmmoConsumption(int newValue) {
        var entity = ammoConsumptionEntity;
        if (entity == null) {
            // No entity exists, so the Set path runs. Its duplicate check passes because the group
            // was just found empty.
            entity = SetAmmoConsumption(newValue);
        } else {
            // Replacing on the existing entity keeps its identity and any other components on it.
            // Entitas raises a replace event rather than a remove and add.
            entity.ReplaceAmmoConsumption(newValue);
        }
    }

    /// <summary>
    /// Same null-or-single lookup as the other unique components, for the AutoDefendAITick value.
    /// </summary>
    public CoreEntity autoDefendAITickEntity { get { return GetGroup(CoreMatcher.AutoDefendAITick).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.AutoDefendAITickComponent autoDefendAITick { get { return autoDefendAITickEntity.autoDefendAITick; } }
    /// <summary>
    /// Use this check before reading autoDefendAITick or calling RemoveAutoDefendAITick; both
    /// dereference the entity without a null test.
    /// </summary>
    public bool hasAutoDefendAITick { get { return autoDefendAITickEntity != null; } }

    /// <summary>
    /// Accepts any int without range checks. Like the other Set methods, it throws if an
    /// AutoDefendAITick entity is already present.
    /// </summary>
    public CoreEntity SetAutoDefendAITick(int newValue) {
        if (hasAutoDefendAITick) {
            throw new Entitas.EntitasException("Could not set AutoDefendAITick!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.AutoDefendAITickComponent!",
                "You should check if the context already has a autoDefendAITickEntity before setting it or use context.ReplaceAutoDefendAITick().");
        }
        var entity = CreateEntity();
        entity.AddAutoDefendAITick(newValue);
        return entity;
    }

    public void ReplaceAutoDefendAITick(int newValue) {
        var entity = autoDefendAITickEntity;
        if (entity == null) {
            entity = SetAutoDefendAITick(newValue);
        } else {
            entity.ReplaceAutoDefendAITick(newValue);
        }
    }

    /// <summary>
    /// Destroys the entire entity that holds the value, not only the component. With no such entity
    /// the lookup yields null and the call throws a NullReferenceException, unlike the flag
    /// setters, which quietly do nothing when the state already matches.
    /// </summary>
    public void RemoveAutoDefendAITick() {
        autoDefendAITickEntity.Destroy();
    }

    public CoreEntity autoDefendEntity { get { return GetGroup(CoreMatcher.AutoDefend).GetSingleEntity(); } }
    /// <summary>
    /// The AutoDefend flag and the RunAutoDefendAI flag further down are separate entities. Setting
    /// one never changes the other, and neither one touches the AutoDefendAITick value.
    /// </summary>
    public bool isAutoDefend {
        get { return autoDefendEntity != null; }
        set {
            var entity = autoDefendEntity;
            if (value != (entity != null)) {
                if (value) {
                    // As with every flag here, the new entity carries only AutoDefend, so
                    // destroying it later removes nothing else.
                    CreateEntity().isAutoDefend = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// BuildingIndex is held as a single int on its own entity and read through the buildingIndex
    /// getter.
    /// </summary>
    public CoreEntity buildingIndexEntity { get { return GetGroup(CoreMatcher.BuildingIndex).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.BuildingIndexComponent buildingIndex { get { return buildingIndexEntity.buildingIndex; } }
    public bool hasBuildingIndex { get { return buildingIndexEntity != null; } }

    /// <summary>
    /// No bounds are applied to the index value; a negative or very large int is stored as given.
    /// </summary>
    public CoreEntity SetBuildingIndex(int newValue) {
        if (hasBuildingIndex) {
            throw new Entitas.EntitasException("Could not set BuildingIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.BuildingIndexComponent!",
                "You should check if the context already has a buildingIndexEntity before setting it or use context.ReplaceBuildingIndex().");
        }
        var entity = CreateEntity();
        entity.AddBuildingIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Either creates the BuildingIndex entity or replaces the value on the existing one, so
    /// callers need not know whether it was set before.
    /// </summary>
    public void ReplaceBuildingIndex(int newValue) {
        var entity = buildingIndexEntity;
        if (entity == null) {
            entity = SetBuildingIndex(newValue);
        } else {
            entity.ReplaceBuildingIndex(newValue);
        }
    }

    /// <summary>
    /// Camera state is unique like the others: one entity at most, looked up through its matcher on
    /// each access.
    /// </summary>
    public CoreEntity cameraEntity { get { return GetGroup(CoreMatcher.Camera).GetSingleEntity(); } }
    /// <summary>
    /// Throws a NullReferenceException when no camera entity exists, so hasCamera guards every
    /// read.
    /// </summary>
    public TalmeRa.SurvivalCity.SVShared.Core.CameraComponent camera { get { return cameraEntity.camera; } }
    public bool hasCamera { get { return cameraEntity != null; } }

    /// <summary>
    /// The camera carries three values together: a System.Numerics transform matrix, an
    /// orthographic size and a System.Drawing pixel rectangle. All three are stored on one
    /// component.
    /// </summary>
    public CoreEntity SetCamera(System.Numerics.Matrix4x4 newTransform, float newOrthographicSize, System.Drawing.RectangleF newPixelRect) {
        if (hasCamera) {
            throw new Entitas.EntitasException("Could not set Camera!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.CameraComponent!",
                "You should check if the context already has a cameraEntity before setting it or use context.ReplaceCamera().");
        }
        var entity = CreateEntity();
        entity.AddCamera(newTransform, newOrthographicSize, newPixelRect);
        return entity;
    }

    /// <summary>
    /// There is no partial update. Changing only the orthographic size still needs the current
    /// transform and pixel rectangle passed back in, or they are overwritten.
    /// </summary>
    public void ReplaceCamera(System.Numerics.Matrix4x4 newTransform, float newOrthographicSize, System.Drawing.RectangleF newPixelRect) {
        var entity = cameraEntity;
        if (entity == null) {
            // On the first call the camera entity is created here rather than replaced.
            entity = SetCamera(newTransform, newOrthographicSize, newPixelRect);
        } else {
            entity.ReplaceCamera(newTransform, newOrthographicSize, newPixelRect);
        }
    }

    /// <summary>
    /// Removes the camera by destroying its entity, and throws a NullReferenceException when no
    /// camera was set. Afterwards hasCamera is false until SetCamera or ReplaceCamera runs again.
    /// </summary>
    public void RemoveCamera() {
        cameraEntity.Destroy();
    }

    /// <summary>
    /// ConsumableSlotsIndex follows the same int-on-its-own-entity pattern as the other index
    /// values.
    /// </summary>
    public CoreEntity consumableSlotsIndexEntity { get { return GetGroup(CoreMatcher.ConsumableSlotsIndex).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.ConsumableSlotsIndexComponent consumableSlotsIndex { get { return consumableSlotsIndexEntity.consumableSlotsIndex; } }
    public bool hasConsumableSlotsIndex { get { return consumableSlotsIndexEntity != null; } }

    public CoreEntity SetConsumableSlotsIndex(int newValue) {
        if (hasConsumableSlotsIndex) {
            throw new Entitas.EntitasException("Could not set ConsumableSlotsIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.ConsumableSlotsIndexComponent!",
                "You should check if the context already has a consumableSlotsIndexEntity before setting it or use context.ReplaceConsumableSlotsIndex().");
        }
        var entity = CreateEntity();
        entity.AddConsumableSlotsIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Safe to call repeatedly. The first call creates the entity and later calls update it in
    /// place.
    /// </summary>
    public void ReplaceConsumableSlotsIndex(int newValue) {
        var entity = consumableSlotsIndexEntity;
        if (entity == null) {
            entity = SetConsumableSlotsIndex(newValue);
        } else {
            entity.ReplaceConsumableSlotsIndex(newValue);
        }
    }

    /// <summary>
    /// CostField stores a value typed as the ICostField interface, so any implementation of it can
    /// be held. The context does nothing beyond storing it.
    /// </summary>
    public CoreEntity costFieldEntity { get { return GetGroup(CoreMatcher.CostField).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.CostFieldComponent costField { get { return costFieldEntity.costField; } }
    public bool hasCostField { get { return costFieldEntity != null; } }

    /// <summary>
    /// A null ICostField is not rejected here; whatever is passed is handed to AddCostField.
    /// </summary>
    public CoreEntity SetCostField(TalmeRa.SurvivalCity.SVShared.Core.ICostField newValue) {
        if (hasCostField) {
            throw new Entitas.EntitasException("Could not set CostField!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.CostFieldComponent!",
                "You should check if the context already has a costFieldEntity before setting it or use context.ReplaceCostField().");
        }
        var entity = CreateEntity();
        entity.AddCostField(newValue);
        return entity;
    }

    /// <summary>
    /// Swapping in a different ICostField goes through the replace path once the entity exists, so
    /// groups watching CostField see a replacement.
    /// </summary>
    public void ReplaceCostField(TalmeRa.SurvivalCity.SVShared.Core.ICostField newValue) {
        var entity = costFieldEntity;
        if (entity == null) {
            entity = SetCostField(newValue);
        } else {
            entity.ReplaceCostField(newValue);
        }
    }

    /// <summary>
    /// Only lookup, getter and has-check are offered for DailyLoginClaimedUtcSeconds at the context
    /// level. Creating or changing it means working on an entity directly.
    /// </summary>
    public CoreEntity dailyLoginClaimedUtcSecondsEntity { get { return GetGroup(CoreMatcher.DailyLoginClaimedUtcSeconds).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.DailyLoginClaimedUtcSecondsComponent dailyLoginClaimedUtcSeconds { get { return dailyLoginClaimedUtcSecondsEntity.dailyLoginClaimedUtcSeconds; } }
    /// <summary>
    /// False both when nothing has been claimed and when the value was never set; the context
    /// cannot tell these apart.
    /// </summary>
    public bool hasDailyLoginClaimedUtcSeconds { get { return dailyLoginClaimedUtcSecondsEntity != null; } }

    /// <summary>
    /// Like the claimed time above, this value is read-only through the context, and its getter
    /// throws when the entity is absent.
    /// </summary>
    public CoreEntity dailyLoginNumberOfTimesRewardedEntity { get { return GetGroup(CoreMatcher.DailyLoginNumberOfTimesRewarded).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.DailyLoginNumberOfTimesRewardedComponent dailyLoginNumberOfTimesRewarded { get { return dailyLoginNumberOfTimesRewardedEntity.dailyLoginNumberOfTimesRewarded; } }
    public bool hasDailyLoginNumberOfTimesRewarded { get { return dailyLoginNumberOfTimesRewardedEntity != null; } }

    /// <summary>
    /// Date pairs a day number with a start time in UTC seconds, held as a long so values past the
    /// 32-bit range still fit.
    /// </summary>
    public CoreEntity dateEntity { get { return GetGroup(CoreMatcher.Date).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.DateComponent date { get { return dateEntity.date; } }
    public bool hasDate { get { return dateEntity != null; } }

    /// <summary>
    /// Both parts are set together. Passing a day without a matching start time stores them as
    /// given, with no check that they agree.
    /// </summary>
    public CoreEntity SetDate(int newDay, long newStartUtcSeconds) {
        if (hasDate) {
            throw new Entitas.EntitasException("Could not set Date!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.DateComponent!",
                "You should check if the context already has a dateEntity before setting it or use context.ReplaceDate().");
        }
        var entity = CreateEntity();
        entity.AddDate(newDay, newStartUtcSeconds);
        return entity;
    }

    /// <summary>
    /// Like ReplaceCamera, this replaces both fields at once. Bumping only the day still requires
    /// passing the current start seconds.
    /// </summary>
    public void ReplaceDate(int newDay, long newStartUtcSeconds) {
        var entity = dateEntity;
        if (entity == null) {
            entity = SetDate(newDay, newStartUtcSeconds);
        } else {
            entity.ReplaceDate(newDay, newStartUtcSeconds);
        }
    }

    /// <summary>
    /// Day is a plain flag on its own entity. Nothing here clears Morning, Evening or Night when it
    /// turns on, so callers must keep those phases consistent themselves.
    /// </summary>
    public CoreEntity dayEntity { get { return GetGroup(CoreMatcher.Day).GetSingleEntity(); } }
    public bool isDay {
        get { return dayEntity != null; }
        set {
            var entity = dayEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Creates a separate Day entity. If isDay is later set false, only that entity
                    // is destroyed.
                    CreateEntity().isDay = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// The DayWeather, NightWeather, ForecastWeather and ActiveWeather flags are independent
    /// entities. Any combination of them can be on at the same time.
    /// </summary>
    public CoreEntity dayWeatherEntity { get { return GetGroup(CoreMatcher.DayWeather).GetSingleEntity(); } }
    public bool isDayWeather {
        get { return dayWeatherEntity != null; }
        set {
            var entity = dayWeatherEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isDayWeather = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Defeat holds the restart costs for the night as a Costs value. hasDefeat says whether such a
    /// value is present.
    /// </summary>
    public CoreEntity defeatEntity { get { return GetGroup(CoreMatcher.Defeat).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.DefeatComponent defeat { get { return defeatEntity.defeat; } }
    public bool hasDefeat { get { return defeatEntity != null; } }

    /// <summary>
    /// Throws if a Defeat entity already exists. Calling SetDefeat twice in a row without removing
    /// or replacing the first one is an error.
    /// </summary>
    public CoreEntity SetDefeat(TalmeRa.SurvivalCity.SVShared.Costs newNightRestartCosts) {
        if (hasDefeat) {
            throw new Entitas.EntitasException("Could not set Defeat!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.DefeatComponent!",
                "You should check if the context already has a defeatEntity before setting it or use context.ReplaceDefeat().");
        }
        var entity = CreateEntity();
        entity.AddDefeat(newNightRestartCosts);
        return entity;
    }

    /// <summary>
    /// Creates the Defeat entity with the given costs the first time, then updates those costs on
    /// the same entity afterwards.
    /// </summary>
    public void ReplaceDefeat(TalmeRa.SurvivalCity.SVShared.Costs newNightRestartCosts) {
        var entity = defeatEntity;
        if (entity == null) {
            entity = SetDefeat(newNightRestartCosts);
        } else {
            entity.ReplaceDefeat(newNightRestartCosts);
        }
    }

    /// <summary>
    /// Evening is a flag like Day and Morning. Setting it does not turn either of them off.
    /// </summary>
    public CoreEntity eveningEntity { get { return GetGroup(CoreMatcher.Evening).GetSingleEntity(); } }
    public bool isEvening {
        get { return eveningEntity != null; }
        set {
            var entity = eveningEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isEvening = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// FoodConsumption mirrors AmmoConsumption: one int on its own entity, with the same Set,
    /// Replace and null rules.
    /// </summary>
    public CoreEntity foodConsumptionEntity { get { return GetGroup(CoreMatcher.FoodConsumption).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent foodConsumption { get { return foodConsumptionEntity.foodConsumption; } }
    public bool hasFoodConsumption { get { return foodConsumptionEntity != null; } }

    /// <summary>
    /// Any int is accepted, zero and negative included.
    /// </summary>
    public CoreEntity SetFoodConsumption(int newValue) {
        if (hasFoodConsumption) {
            throw new Entitas.EntitasException("Could not set FoodConsumption!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.FoodConsumptionComponent!",
                "You should check if the context already has a foodConsumptionEntity before setting it or use context.ReplaceFoodConsumption().");
        }
        var entity = CreateEntity();
        entity.AddFoodConsumption(newValue);
        return entity;
    }

    public void ReplaceFoodConsumption(int newValue) {
        var entity = foodConsumptionEntity;
        if (entity == null) {
            entity = SetFoodConsumption(newValue);
        } else {
            entity.ReplaceFoodConsumption(newValue);
        }
    }

    /// <summary>
    /// ForecastWeather is a flag; no forecast data is stored on it at the context level.
    /// </summary>
    public CoreEntity forecastWeatherEntity { get { return GetGroup(CoreMatcher.ForecastWeather).GetSingleEntity(); } }
    public bool isForecastWeather {
        get { return forecastWeatherEntity != null; }
        set {
            var entity = forecastWeatherEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isForecastWeather = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// FreezeTime is only a presence flag. Whether time actually stops depends on code that checks
    /// isFreezeTime, and nothing here touches the game time or tick values.
    /// </summary>
    public CoreEntity freezeTimeEntity { get { return GetGroup(CoreMatcher.FreezeTime).GetSingleEntity(); } }
    public bool isFreezeTime {
        get { return freezeTimeEntity != null; }
        set {
            var entity = freezeTimeEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isFreezeTime = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// GameBoard stores a placement matrix and a grid size as an Int2.
    /// </summary>
    public CoreEntity gameBoardEntity { get { return GetGroup(CoreMatcher.GameBoard).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent gameBoard { get { return gameBoardEntity.gameBoard; } }
    public bool hasGameBoard { get { return gameBoardEntity != null; } }

    /// <summary>
    /// Transform and grid size are always set together, and neither is checked against the other or
    /// against zero.
    /// </summary>
    public CoreEntity SetGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        if (hasGameBoard) {
            throw new Entitas.EntitasException("Could not set GameBoard!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.GameBoardComponent!",
                "You should check if the context already has a gameBoardEntity before setting it or use context.ReplaceGameBoard().");
        }
        var entity = CreateEntity();
        entity.AddGameBoard(newTransform, newGridSize);
        return entity;
    }

    /// <summary>
    /// Resizing the grid needs the transform passed again, because the replace writes both fields.
    /// </summary>
    public void ReplaceGameBoard(System.Numerics.Matrix4x4 newTransform, Int2 newGridSize) {
        var entity = gameBoardEntity;
        if (entity == null) {
            entity = SetGameBoard(newTransform, newGridSize);
        } else {
            entity.ReplaceGameBoard(newTransform, newGridSize);
        }
    }

    /// <summary>
    /// GameOver is independent of the Win, Defeat and MainBuildingDestroyed entries. Setting one
    /// never sets or clears another.
    /// </summary>
    public CoreEntity gameOverEntity { get { return GetGroup(CoreMatcher.GameOver).GetSingleEntity(); } }
    public bool isGameOver {
        get { return gameOverEntity != null; }
        set {
            var entity = gameOverEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameOver = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// GameTime wraps a TalmeRa.SurvivalCity.GameTime value on its own unique entity, separate from
    /// the long Tick counter further down.
    /// </summary>
    public CoreEntity gameTimeEntity { get { return GetGroup(CoreMatcher.GameTime).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent gameTime { get { return gameTimeEntity.gameTime; } }
    public bool hasGameTime { get { return gameTimeEntity != null; } }

    /// <summary>
    /// Throws when a GameTime entity is already present; ReplaceGameTime is the form that also
    /// works after the first set.
    /// </summary>
    public CoreEntity SetGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        if (hasGameTime) {
            throw new Entitas.EntitasException("Could not set GameTime!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.GameTimeComponent!",
                "You should check if the context already has a gameTimeEntity before setting it or use context.ReplaceGameTime().");
        }
        var entity = CreateEntity();
        entity.AddGameTime(newValue);
        return entity;
    }

    /// <summary>
    /// Each call either creates the GameTime entity or replaces its value, so it can be called
    /// every update without a has-check.
    /// </summary>
    public void ReplaceGameTime(TalmeRa.SurvivalCity.GameTime newValue) {
        var entity = gameTimeEntity;
        if (entity == null) {
            entity = SetGameTime(newValue);
        } else {
            entity.ReplaceGameTime(newValue);
        }
    }

    /// <summary>
    /// KillGoalLootLevel is only read through the context; no Set or Replace for it appears in this
    /// class.
    /// </summary>
    public CoreEntity killGoalLootLevelEntity { get { return GetGroup(CoreMatcher.KillGoalLootLevel).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.KillGoalLootLevelComponent killGoalLootLevel { get { return killGoalLootLevelEntity.killGoalLootLevel; } }
    public bool hasKillGoalLootLevel { get { return killGoalLootLevelEntity != null; } }

    /// <summary>
    /// LightField stores an ILightField implementation, treated the same way as CostField.
    /// </summary>
    public CoreEntity lightFieldEntity { get { return GetGroup(CoreMatcher.LightField).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent lightField { get { return lightFieldEntity.lightField; } }
    public bool hasLightField { get { return lightFieldEntity != null; } }

    /// <summary>
    /// Fails if a LightField entity already exists, and does not test the passed value for null.
    /// </summary>
    public CoreEntity SetLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
        if (hasLightField) {
            throw new Entitas.EntitasException("Could not set LightField!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.LightFieldComponent!",
                "You should check if the context already has a lightFieldEntity before setting it or use context.ReplaceLightField().");
        }
        var entity = CreateEntity();
        entity.AddLightField(newValue);
        return entity;
    }

    /// <summary>
    /// Set-or-update for the light field, in the same shape as the other Replace methods.
    /// </summary>
    public void ReplaceLightField(TalmeRa.SurvivalCity.SVShared.Core.ILightField newValue) {
        var entity = lightFieldEntity;
        if (entity == null) {
            entity = SetLightField(newValue);
        } else {
            entity.ReplaceLightField(newValue);
        }
    }

    /// <summary>
    /// MainBuildingDestroyed is a flag only. Turning it on does not set GameOver or Defeat.
    /// </summary>
    public CoreEntity mainBuildingDestroyedEntity { get { return GetGroup(CoreMatcher.MainBuildingDestroyed).GetSingleEntity(); } }
    public bool isMainBuildingDestroyed {
        get { return mainBuildingDestroyedEntity != null; }
        set {
            var entity = mainBuildingDestroyedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMainBuildingDestroyed = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// MainTarget stores a CoreEntityId, an identifier rather than a CoreEntity reference.
    /// Resolving it to an entity happens outside this context.
    /// </summary>
    public CoreEntity mainTargetEntity { get { return GetGroup(CoreMatcher.MainTarget).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent mainTarget { get { return mainTargetEntity.mainTarget; } }
    public bool hasMainTarget { get { return mainTargetEntity != null; } }

    /// <summary>
    /// Throws when a main target is already set; to retarget, use ReplaceMainTarget.
    /// </summary>
    public CoreEntity SetMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        if (hasMainTarget) {
            throw new Entitas.EntitasException("Could not set MainTarget!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.MainTargetComponent!",
                "You should check if the context already has a mainTargetEntity before setting it or use context.ReplaceMainTarget().");
        }
        var entity = CreateEntity();
        entity.AddMainTarget(newEntityId);
        return entity;
    }

    /// <summary>
    /// Points the main target at a new id, creating the holder entity on first use.
    /// </summary>
    public void ReplaceMainTarget(TalmeRa.SurvivalCity.SVShared.CoreEntityId newEntityId) {
        var entity = mainTargetEntity;
        if (entity == null) {
            entity = SetMainTarget(newEntityId);
        } else {
            entity.ReplaceMainTarget(newEntityId);
        }
    }

    /// <summary>
    /// MissionIndex is another single int on its own entity.
    /// </summary>
    public CoreEntity missionIndexEntity { get { return GetGroup(CoreMatcher.MissionIndex).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent missionIndex { get { return missionIndexEntity.missionIndex; } }
    public bool hasMissionIndex { get { return missionIndexEntity != null; } }

    public CoreEntity SetMissionIndex(int newValue) {
        if (hasMissionIndex) {
            throw new Entitas.EntitasException("Could not set MissionIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.MissionIndexComponent!",
                "You should check if the context already has a missionIndexEntity before setting it or use context.ReplaceMissionIndex().");
        }
        var entity = CreateEntity();
        entity.AddMissionIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Creates or updates the mission index. There is no Remove for it here, so once set the entity
    /// stays until it is destroyed directly.
    /// </summary>
    public void ReplaceMissionIndex(int newValue) {
        var entity = missionIndexEntity;
        if (entity == null) {
            entity = SetMissionIndex(newValue);
        } else {
            entity.ReplaceMissionIndex(newValue);
        }
    }

    /// <summary>
    /// Morning is a flag and, like Day and Evening, is not cleared by the other phase flags.
    /// </summary>
    public CoreEntity morningEntity { get { return GetGroup(CoreMatcher.Morning).GetSingleEntity(); } }
    public bool isMorning {
        get { return morningEntity != null; }
        set {
            var entity = morningEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMorning = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Unlike Day, Evening and Morning, Night is a valued component carrying a NightId, so hasNight
    /// is the presence test and isNight does not exist.
    /// </summary>
    public CoreEntity nightEntity { get { return GetGroup(CoreMatcher.Night).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.NightComponent night { get { return nightEntity.night; } }
    public bool hasNight { get { return nightEntity != null; } }

    /// <summary>
    /// Starts a night record holding the given id, and throws if one already exists.
    /// </summary>
    public CoreEntity SetNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        if (hasNight) {
            throw new Entitas.EntitasException("Could not set Night!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.NightComponent!",
                "You should check if the context already has a nightEntity before setting it or use context.ReplaceNight().");
        }
        var entity = CreateEntity();
        entity.AddNight(newId);
        return entity;
    }

    /// <summary>
    /// Moving to another night id goes through here. It replaces the id on the existing entity, so
    /// no second Night entity appears.
    /// </summary>
    public void ReplaceNight(TalmeRa.SurvivalCity.SVShared.NightId newId) {
        var entity = nightEntity;
        if (entity == null) {
            entity = SetNight(newId);
        } else {
            entity.ReplaceNight(newId);
        }
    }

    /// <summary>
    /// NightRetryCount is stored on its own entity. SetupDefeatState below carries a retry count
    /// too, and the two are not kept in step by this class.
    /// </summary>
    public CoreEntity nightRetryCountEntity { get { return GetGroup(CoreMatcher.NightRetryCount).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent nightRetryCount { get { return nightRetryCountEntity.nightRetryCount; } }
    public bool hasNightRetryCount { get { return nightRetryCountEntity != null; } }

    /// <summary>
    /// Any int is taken, negative included, with no upper limit.
    /// </summary>
    public CoreEntity SetNightRetryCount(int newValue) {
        if (hasNightRetryCount) {
            throw new Entitas.EntitasException("Could not set NightRetryCount!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.NightRetryCountComponent!",
                "You should check if the context already has a nightRetryCountEntity before setting it or use context.ReplaceNightRetryCount().");
        }
        var entity = CreateEntity();
        entity.AddNightRetryCount(newValue);
        return entity;
    }

    /// <summary>
    /// Updating the retry count here does not change the count stored in SetupDefeatState.
    /// </summary>
    public void ReplaceNightRetryCount(int newValue) {
        var entity = nightRetryCountEntity;
        if (entity == null) {
            entity = SetNightRetryCount(newValue);
        } else {
            entity.ReplaceNightRetryCount(newValue);
        }
    }

    /// <summary>
    /// NightSpawningStart is a one-entity flag; it stays on until it is set false or its entity is
    /// destroyed.
    /// </summary>
    public CoreEntity nightSpawningStartEntity { get { return GetGroup(CoreMatcher.NightSpawningStart).GetSingleEntity(); } }
    public bool isNightSpawningStart {
        get { return nightSpawningStartEntity != null; }
        set {
            var entity = nightSpawningStartEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNightSpawningStart = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// NightWeather is independent of the Night component and of DayWeather; setting it changes
    /// neither.
    /// </summary>
    public CoreEntity nightWeatherEntity { get { return GetGroup(CoreMatcher.NightWeather).GetSingleEntity(); } }
    public bool isNightWeather {
        get { return nightWeatherEntity != null; }
        set {
            var entity = nightWeatherEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNightWeather = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// NoiseCanBeMade is presence-only. Its value is whether the flagged entity exists at all.
    /// </summary>
    public CoreEntity noiseCanBeMadeEntity { get { return GetGroup(CoreMatcher.NoiseCanBeMade).GetSingleEntity(); } }
    public bool isNoiseCanBeMade {
        get { return noiseCanBeMadeEntity != null; }
        set {
            var entity = noiseCanBeMadeEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isNoiseCanBeMade = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// OutstandingDailyLoginReward is a flag. It is not derived from the daily login values above,
    /// so it only changes when set.
    /// </summary>
    public CoreEntity outstandingDailyLoginRewardEntity { get { return GetGroup(CoreMatcher.OutstandingDailyLoginReward).GetSingleEntity(); } }
    public bool isOutstandingDailyLoginReward {
        get { return outstandingDailyLoginRewardEntity != null; }
        set {
            var entity = outstandingDailyLoginRewardEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isOutstandingDailyLoginReward = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Pause is presence-only. Setting isPause true twice still leaves one entity, thanks to the
    /// state check in the setter.
    /// </summary>
    public CoreEntity pauseEntity { get { return GetGroup(CoreMatcher.Pause).GetSingleEntity(); } }
    public bool isPause {
        get { return pauseEntity != null; }
        set {
            var entity = pauseEntity;
            if (value != (entity != null)) {
                if (value) {
                    // Like every flag, pausing creates a new entity holding only the Pause flag.
                    CreateEntity().isPause = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// PerishedVillage and StrangerVillage are separate flags on separate entities, independent of
    /// the Village component.
    /// </summary>
    public CoreEntity perishedVillageEntity { get { return GetGroup(CoreMatcher.PerishedVillage).GetSingleEntity(); } }
    public bool isPerishedVillage {
        get { return perishedVillageEntity != null; }
        set {
            var entity = perishedVillageEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPerishedVillage = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Player stores a PlayerId on its own entity. The Village component further down has its own
    /// owner PlayerId, and nothing links the two.
    /// </summary>
    public CoreEntity playerEntity { get { return GetGroup(CoreMatcher.Player).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.PlayerComponent player { get { return playerEntity.player; } }
    public bool hasPlayer { get { return playerEntity != null; } }

    /// <summary>
    /// Throws when a Player entity already exists, so a second player cannot be added through the
    /// context.
    /// </summary>
    public CoreEntity SetPlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId) {
        if (hasPlayer) {
            throw new Entitas.EntitasException("Could not set Player!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.PlayerComponent!",
                "You should check if the context already has a playerEntity before setting it or use context.ReplacePlayer().");
        }
        var entity = CreateEntity();
        entity.AddPlayer(newPlayerId);
        return entity;
    }

    public void ReplacePlayer(TalmeRa.SurvivalCity.SVShared.PlayerId newPlayerId) {
        var entity = playerEntity;
        if (entity == null) {
            entity = SetPlayer(newPlayerId);
        } else {
            entity.ReplacePlayer(newPlayerId);
        }
    }

    /// <summary>
    /// PlayerCurrencies is a flag at the context level; no currency amounts are set or read through
    /// it here.
    /// </summary>
    public CoreEntity playerCurrenciesEntity { get { return GetGroup(CoreMatcher.PlayerCurrencies).GetSingleEntity(); } }
    public bool isPlayerCurrencies {
        get { return playerCurrenciesEntity != null; }
        set {
            var entity = playerCurrenciesEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPlayerCurrencies = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// PlayerLevel is a single int on its own entity, read through playerLevel after checking
    /// hasPlayerLevel.
    /// </summary>
    public CoreEntity playerLevelEntity { get { return GetGroup(CoreMatcher.PlayerLevel).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.PlayerLevelComponent playerLevel { get { return playerLevelEntity.playerLevel; } }
    public bool hasPlayerLevel { get { return playerLevelEntity != null; } }

    public CoreEntity SetPlayerLevel(int newValue) {
        if (hasPlayerLevel) {
            throw new Entitas.EntitasException("Could not set PlayerLevel!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.PlayerLevelComponent!",
                "You should check if the context already has a playerLevelEntity before setting it or use context.ReplacePlayerLevel().");
        }
        var entity = CreateEntity();
        entity.AddPlayerLevel(newValue);
        return entity;
    }

    /// <summary>
    /// Level changes go through here, with no check that the new level is higher than the old one.
    /// </summary>
    public void ReplacePlayerLevel(int newValue) {
        var entity = playerLevelEntity;
        if (entity == null) {
            entity = SetPlayerLevel(newValue);
        } else {
            entity.ReplacePlayerLevel(newValue);
        }
    }

    /// <summary>
    /// PlayerName holds a user name, a display name and a bool telling whether the display name was
    /// claimed.
    /// </summary>
    public CoreEntity playerNameEntity { get { return GetGroup(CoreMatcher.PlayerName).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.PlayerNameComponent playerName { get { return playerNameEntity.playerName; } }
    public bool hasPlayerName { get { return playerNameEntity != null; } }

    /// <summary>
    /// None of the three values is validated; null or empty names are stored as passed.
    /// </summary>
    public CoreEntity SetPlayerName(string newUserName, string newDisplayName, bool newClaimedDisplayName) {
        if (hasPlayerName) {
            throw new Entitas.EntitasException("Could not set PlayerName!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.PlayerNameComponent!",
                "You should check if the context already has a playerNameEntity before setting it or use context.ReplacePlayerName().");
        }
        var entity = CreateEntity();
        entity.AddPlayerName(newUserName, newDisplayName, newClaimedDisplayName);
        return entity;
    }

    /// <summary>
    /// All three fields are replaced together. Changing only the display name still needs the user
    /// name and claimed bool passed back in.
    /// </summary>
    public void ReplacePlayerName(string newUserName, string newDisplayName, bool newClaimedDisplayName) {
        var entity = playerNameEntity;
        if (entity == null) {
            entity = SetPlayerName(newUserName, newDisplayName, newClaimedDisplayName);
        } else {
            entity.ReplacePlayerName(newUserName, newDisplayName, newClaimedDisplayName);
        }
    }

    /// <summary>
    /// RestartingNight is a flag only. Setting it does not reset NightRetryCount or touch the Night
    /// component.
    /// </summary>
    public CoreEntity restartingNightEntity { get { return GetGroup(CoreMatcher.RestartingNight).GetSingleEntity(); } }
    public bool isRestartingNight {
        get { return restartingNightEntity != null; }
        set {
            var entity = restartingNightEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRestartingNight = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// RunAutoDefendAI is its own flag, separate from AutoDefend and from the AutoDefendAITick
    /// value.
    /// </summary>
    public CoreEntity runAutoDefendAIEntity { get { return GetGroup(CoreMatcher.RunAutoDefendAI).GetSingleEntity(); } }
    public bool isRunAutoDefendAI {
        get { return runAutoDefendAIEntity != null; }
        set {
            var entity = runAutoDefendAIEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isRunAutoDefendAI = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Season stores the template id of the current season.
    /// </summary>
    public CoreEntity seasonEntity { get { return GetGroup(CoreMatcher.Season).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent season { get { return seasonEntity.season; } }
    public bool hasSeason { get { return seasonEntity != null; } }

    /// <summary>
    /// Throws if a season is already set; use ReplaceSeason or RemoveSeason to change it.
    /// </summary>
    public CoreEntity SetSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId) {
        if (hasSeason) {
            throw new Entitas.EntitasException("Could not set Season!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.SeasonComponent!",
                "You should check if the context already has a seasonEntity before setting it or use context.ReplaceSeason().");
        }
        var entity = CreateEntity();
        entity.AddSeason(newSeasonTemplateId);
        return entity;
    }

    /// <summary>
    /// Switches the season template in place, or creates the season entity on first use.
    /// </summary>
    public void ReplaceSeason(TalmeRa.SurvivalCity.SVShared.TemplateId newSeasonTemplateId) {
        var entity = seasonEntity;
        if (entity == null) {
            entity = SetSeason(newSeasonTemplateId);
        } else {
            entity.ReplaceSeason(newSeasonTemplateId);
        }
    }

    /// <summary>
    /// Destroys the season entity and throws a NullReferenceException when no season is set. Check
    /// hasSeason first if it may be absent.
    /// </summary>
    public void RemoveSeason() {
        seasonEntity.Destroy();
    }

    /// <summary>
    /// SetupDefeatState combines a DefeatResultConfig with a night retry count on one unique
    /// entity.
    /// </summary>
    public CoreEntity setupDefeatStateEntity { get { return GetGroup(CoreMatcher.SetupDefeatState).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent setupDefeatState { get { return setupDefeatStateEntity.setupDefeatState; } }
    public bool hasSetupDefeatState { get { return setupDefeatStateEntity != null; } }

    /// <summary>
    /// Both values are set together; throws when the state already exists.
    /// </summary>
    public CoreEntity SetSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount) {
        if (hasSetupDefeatState) {
            throw new Entitas.EntitasException("Could not set SetupDefeatState!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.SetupDefeatStateComponent!",
                "You should check if the context already has a setupDefeatStateEntity before setting it or use context.ReplaceSetupDefeatState().");
        }
        var entity = CreateEntity();
        entity.AddSetupDefeatState(newDefeatResult, newNightRetryCount);
        return entity;
    }

    /// <summary>
    /// Creates or overwrites both fields. The retry count passed here is stored only on this
    /// entity.
    /// </summary>
    public void ReplaceSetupDefeatState(TalmeRa.SurvivalCity.SVShared.DefeatResultConfig newDefeatResult, int newNightRetryCount) {
        var entity = setupDefeatStateEntity;
        if (entity == null) {
            entity = SetSetupDefeatState(newDefeatResult, newNightRetryCount);
        } else {
            entity.ReplaceSetupDefeatState(newDefeatResult, newNightRetryCount);
        }
    }

    /// <summary>
    /// Removal destroys the holding entity and needs one to exist; with none, the lookup returns
    /// null and the call throws.
    /// </summary>
    public void RemoveSetupDefeatState() {
        setupDefeatStateEntity.Destroy();
    }

    /// <summary>
    /// StrangerVillage is a presence flag independent of Village, PerishedVillage and Player.
    /// </summary>
    public CoreEntity strangerVillageEntity { get { return GetGroup(CoreMatcher.StrangerVillage).GetSingleEntity(); } }
    public bool isStrangerVillage {
        get { return strangerVillageEntity != null; }
        set {
            var entity = strangerVillageEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isStrangerVillage = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// SurvivorIndex follows the same single-int pattern as the building, weapon and consumable
    /// slot indexes.
    /// </summary>
    public CoreEntity survivorIndexEntity { get { return GetGroup(CoreMatcher.SurvivorIndex).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent survivorIndex { get { return survivorIndexEntity.survivorIndex; } }
    public bool hasSurvivorIndex { get { return survivorIndexEntity != null; } }

    public CoreEntity SetSurvivorIndex(int newValue) {
        if (hasSurvivorIndex) {
            throw new Entitas.EntitasException("Could not set SurvivorIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.SurvivorIndexComponent!",
                "You should check if the context already has a survivorIndexEntity before setting it or use context.ReplaceSurvivorIndex().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Creates or updates the survivor index on its one entity.
    /// </summary>
    public void ReplaceSurvivorIndex(int newValue) {
        var entity = survivorIndexEntity;
        if (entity == null) {
            entity = SetSurvivorIndex(newValue);
        } else {
            entity.ReplaceSurvivorIndex(newValue);
        }
    }

    /// <summary>
    /// SurvivorLimitReached is not computed from SurvivorMaxCount here; it changes only when it is
    /// set directly.
    /// </summary>
    public CoreEntity survivorLimitReachedEntity { get { return GetGroup(CoreMatcher.SurvivorLimitReached).GetSingleEntity(); } }
    public bool isSurvivorLimitReached {
        get { return survivorLimitReachedEntity != null; }
        set {
            var entity = survivorLimitReachedEntity;
            if (value != (entity != null)) {
                // Creates the limit flag entity only when the flag was off before.
                if (value) {
                    CreateEntity().isSurvivorLimitReached = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// SurvivorMaxCount is a stored int. Comparing it with a survivor count and setting
    /// isSurvivorLimitReached is left to the caller.
    /// </summary>
    public CoreEntity survivorMaxCountEntity { get { return GetGroup(CoreMatcher.SurvivorMaxCount).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent survivorMaxCount { get { return survivorMaxCountEntity.survivorMaxCount; } }
    public bool hasSurvivorMaxCount { get { return survivorMaxCountEntity != null; } }

    /// <summary>
    /// Zero or negative maximums are accepted as passed.
    /// </summary>
    public CoreEntity SetSurvivorMaxCount(int newValue) {
        if (hasSurvivorMaxCount) {
            throw new Entitas.EntitasException("Could not set SurvivorMaxCount!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.SurvivorMaxCountComponent!",
                "You should check if the context already has a survivorMaxCountEntity before setting it or use context.ReplaceSurvivorMaxCount().");
        }
        var entity = CreateEntity();
        entity.AddSurvivorMaxCount(newValue);
        return entity;
    }

    public void ReplaceSurvivorMaxCount(int newValue) {
        var entity = survivorMaxCountEntity;
        if (entity == null) {
            entity = SetSurvivorMaxCount(newValue);
        } else {
            entity.ReplaceSurvivorMaxCount(newValue);
        }
    }

    /// <summary>
    /// Tick holds the current tick as a long, so it can count far past the int range before
    /// overflowing.
    /// </summary>
    public CoreEntity tickEntity { get { return GetGroup(CoreMatcher.Tick).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.TickComponent tick { get { return tickEntity.tick; } }
    public bool hasTick { get { return tickEntity != null; } }

    /// <summary>
    /// The tick entity is created once; per-tick updates go through ReplaceTick, since a second
    /// SetTick throws.
    /// </summary>
    public CoreEntity SetTick(long newCurrentTick) {
        if (hasTick) {
            throw new Entitas.EntitasException("Could not set Tick!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.TickComponent!",
                "You should check if the context already has a tickEntity before setting it or use context.ReplaceTick().");
        }
        var entity = CreateEntity();
        entity.AddTick(newCurrentTick);
        return entity;
    }

    /// <summary>
    /// Called each time the tick advances. For example, ReplaceTick(0) creates the entity, and
    /// ReplaceTick(1) and later calls update that same entity's value.
    /// </summary>
    public void ReplaceTick(long newCurrentTick) {
        var entity = tickEntity;
        if (entity == null) {
            entity = SetTick(newCurrentTick);
        } else {
            entity.ReplaceTick(newCurrentTick);
        }
    }

    /// <summary>
    /// The three unit multipliers, for attack speed, damage and health, are only read through the
    /// context. Each lives on its own entity and its getter throws when that entity is absent.
    /// </summary>
    public CoreEntity unitAttackSpeedMultiplierEntity { get { return GetGroup(CoreMatcher.UnitAttackSpeedMultiplier).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.UnitAttackSpeedMultiplierComponent unitAttackSpeedMultiplier { get { return unitAttackSpeedMultiplierEntity.unitAttackSpeedMultiplier; } }
    public bool hasUnitAttackSpeedMultiplier { get { return unitAttackSpeedMultiplierEntity != null; } }

    public CoreEntity unitDamageMultiplierEntity { get { return GetGroup(CoreMatcher.UnitDamageMultiplier).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.UnitDamageMultiplierComponent unitDamageMultiplier { get { return unitDamageMultiplierEntity.unitDamageMultiplier; } }
    public bool hasUnitDamageMultiplier { get { return unitDamageMultiplierEntity != null; } }

    /// <summary>
    /// hasUnitHealthMultiplier is the only safe test before reading unitHealthMultiplier.
    /// </summary>
    public CoreEntity unitHealthMultiplierEntity { get { return GetGroup(CoreMatcher.UnitHealthMultiplier).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.UnitHealthMultiplierComponent unitHealthMultiplier { get { return unitHealthMultiplierEntity.unitHealthMultiplier; } }
    public bool hasUnitHealthMultiplier { get { return unitHealthMultiplierEntity != null; } }

    /// <summary>
    /// UpdateCostsAffordable is a flag. Setting it true when it is already on does nothing, so it
    /// cannot queue up more than one pending update.
    /// </summary>
    public CoreEntity updateCostsAffordableEntity { get { return GetGroup(CoreMatcher.UpdateCostsAffordable).GetSingleEntity(); } }
    public bool isUpdateCostsAffordable {
        get { return updateCostsAffordableEntity != null; }
        set {
            var entity = updateCostsAffordableEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isUpdateCostsAffordable = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// Village stores the village id and its owner's PlayerId on one unique entity.
    /// </summary>
    public CoreEntity villageEntity { get { return GetGroup(CoreMatcher.Village).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.VillageComponent village { get { return villageEntity.village; } }
    public bool hasVillage { get { return villageEntity != null; } }

    /// <summary>
    /// Both ids are set together, with no check that the owner matches the Player component.
    /// </summary>
    public CoreEntity SetVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        if (hasVillage) {
            throw new Entitas.EntitasException("Could not set Village!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.VillageComponent!",
                "You should check if the context already has a villageEntity before setting it or use context.ReplaceVillage().");
        }
        var entity = CreateEntity();
        entity.AddVillage(newVillageId, newOwnerPlayerId);
        return entity;
    }

    /// <summary>
    /// Creates or replaces the village, again writing both ids at once.
    /// </summary>
    public void ReplaceVillage(TalmeRa.SurvivalCity.SVShared.VillageId newVillageId, TalmeRa.SurvivalCity.SVShared.PlayerId newOwnerPlayerId) {
        var entity = villageEntity;
        if (entity == null) {
            entity = SetVillage(newVillageId, newOwnerPlayerId);
        } else {
            entity.ReplaceVillage(newVillageId, newOwnerPlayerId);
        }
    }

    /// <summary>
    /// VillageResources is a flag at the context level; no resource amounts pass through here.
    /// </summary>
    public CoreEntity villageResourcesEntity { get { return GetGroup(CoreMatcher.VillageResources).GetSingleEntity(); } }
    public bool isVillageResources {
        get { return villageResourcesEntity != null; }
        set {
            var entity = villageResourcesEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isVillageResources = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// WeaponIndex is a single int on its own entity, read through weaponIndex.
    /// </summary>
    public CoreEntity weaponIndexEntity { get { return GetGroup(CoreMatcher.WeaponIndex).GetSingleEntity(); } }
    public TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent weaponIndex { get { return weaponIndexEntity.weaponIndex; } }
    public bool hasWeaponIndex { get { return weaponIndexEntity != null; } }

    public CoreEntity SetWeaponIndex(int newValue) {
        if (hasWeaponIndex) {
            throw new Entitas.EntitasException("Could not set WeaponIndex!\n" + this + " already has an entity with TalmeRa.SurvivalCity.SVShared.Core.WeaponIndexComponent!",
                "You should check if the context already has a weaponIndexEntity before setting it or use context.ReplaceWeaponIndex().");
        }
        var entity = CreateEntity();
        entity.AddWeaponIndex(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the weapon index entity on first use, then updates it in place.
    /// </summary>
    public void ReplaceWeaponIndex(int newValue) {
        var entity = weaponIndexEntity;
        if (entity == null) {
            entity = SetWeaponIndex(newValue);
        } else {
            entity.ReplaceWeaponIndex(newValue);
        }
    }

    /// <summary>
    /// Win is independent of GameOver and Defeat. Both Win and Defeat can exist at once unless
    /// callers prevent it.
    /// </summary>
    public CoreEntity winEntity { get { return GetGroup(CoreMatcher.Win).GetSingleEntity(); } }
    public bool isWin {
        get { return winEntity != null; }
        set {
            var entity = winEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isWin = true;
                } else {
                    // Turning Win off destroys the flagged entity, so isWin reads false
                    // afterwards.
                    entity.Destroy();
                }
            }
        }
    }
}
