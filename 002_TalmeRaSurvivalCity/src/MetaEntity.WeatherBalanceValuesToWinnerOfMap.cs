public sealed partial class MetaEntity : Entitas.Entity
{
	/// <summary>
	/// Builds a component for slot 134 that carries both the template id and the values, then
	/// passes it to ReplaceComponent. In Entitas that call installs the component whether or not
	/// the entity already has one, so callers need no presence check first.
	/// </summary>
	public void ReplaceWeatherBalanceValues(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId, TalmeRa.SurvivalCity.SVShared.WeatherBalanceValues newValues)
	{
		const int index = 134;
		// CreateComponent may return a pooled instance left over from an earlier removal at this
		// index, so both fields are assigned here rather than relying on their defaults.
		var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.WeatherBalanceValuesComponent>(index);
		component.templateId = newTemplateId;
		component.values = newValues;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Entitas raises an error when asked to remove a component the entity does not have, so this
	/// should only run while the weather balance values are present.
	/// </summary>
	public void RemoveWeatherBalanceValues()
	{
		RemoveComponent(MetaComponentsLookup.WeatherBalanceValues);
	}

	/// <summary>
	/// Casts whatever sits in the WinnerOfMap slot. Check hasWinnerOfMap first, because Entitas
	/// GetComponent fails on an empty slot instead of returning a default.
	/// </summary>
	public TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent winnerOfMap
	{
		get { return (TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent)GetComponent(MetaComponentsLookup.WinnerOfMap); }
	}

	public bool hasWinnerOfMap
	{
		get { return HasComponent(MetaComponentsLookup.WinnerOfMap); }
	}

	/// <summary>
	/// Call this only while hasWinnerOfMap is false. Entitas AddComponent rejects a second
	/// component at an occupied index, unlike ReplaceWinnerOfMap, which accepts either case.
	/// </summary>
	public void AddWinnerOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId)
	{
		const int index = 135;
		var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent>(index);
		component.mapEntityId = newMapEntityId;
		AddComponent(index, component);
	}

	/// <summary>
	/// Uses the same construction and index 135 as AddWinnerOfMap, but goes through
	/// ReplaceComponent. That lets it set the winning map entity id the first time and also
	/// overwrite an existing one.
	/// </summary>
	public void ReplaceWinnerOfMap(TalmeRa.SurvivalCity.SVShared.MetaEntityId newMapEntityId)
	{
		const int index = 135;
		var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.WinnerOfMapComponent>(index);
		component.mapEntityId = newMapEntityId;
		ReplaceComponent(index, component);
	}

	/// <summary>
	/// Like the other removals, this errors if no WinnerOfMap component is present, so pair it with
	/// hasWinnerOfMap when presence is uncertain.
	/// </summary>
	public void RemoveWinnerOfMap()
	{
		RemoveComponent(MetaComponentsLookup.WinnerOfMap);
	}

	/// <summary>
	/// Each static instance below is created once per type and shared by every MetaEntity object.
	/// The same object can therefore sit on many entities at once, and it must never be given
	/// per-entity data.
	/// </summary>
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.DestroyComponent destroyComponent = new TalmeRa.SurvivalCity.SVShared.Meta.DestroyComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.DestroyWithoutDependenciesComponent destroyWithoutDependenciesComponent = new TalmeRa.SurvivalCity.SVShared.Meta.DestroyWithoutDependenciesComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardInvalidShortCodeComponent leaderboardInvalidShortCodeComponent = new TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardInvalidShortCodeComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardNotSocialComponent leaderboardNotSocialComponent = new TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardNotSocialComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateRequestComponent leaderboardUpdateRequestComponent = new TalmeRa.SurvivalCity.SVShared.Meta.LeaderboardUpdateRequestComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LoadedPlayerComponent loadedPlayerComponent = new TalmeRa.SurvivalCity.SVShared.LoadedPlayerComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationsBalanceValuesLoadedComponent localNotificationsBalanceValuesLoadedComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationsBalanceValuesLoadedComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerAppStartComponent localNotificationTriggerAppStartComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerAppStartComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerConstructionStartComponent localNotificationTriggerConstructionStartComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerConstructionStartComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerDayStartComponent localNotificationTriggerDayStartComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerDayStartComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerMissionStartComponent localNotificationTriggerMissionStartComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerMissionStartComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerUpgradeBuildingStartComponent localNotificationTriggerUpgradeBuildingStartComponent = new TalmeRa.SurvivalCity.SVShared.LocalNotificationTriggerUpgradeBuildingStartComponent();
	/// <summary>
	/// These shared instances only reach an entity through code that passes them to the component
	/// calls. Swapping one for a new object per entity would change the identity checks that rely
	/// on the single shared reference.
	/// </summary>
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsClaimedComponent mapRewardsClaimedComponent = new TalmeRa.SurvivalCity.SVShared.Meta.MapRewardsClaimedComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.RequirementFulfilledComponent requirementFulfilledComponent = new TalmeRa.SurvivalCity.SVShared.Meta.RequirementFulfilledComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxLevelConfigComponent survivorAvailableMaxLevelConfigComponent = new TalmeRa.SurvivalCity.SVShared.SurvivorAvailableMaxLevelConfigComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.SurvivorMercenaryComponent survivorMercenaryComponent = new TalmeRa.SurvivalCity.SVShared.SurvivorMercenaryComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.TrueRequirementComponent trueRequirementComponent = new TalmeRa.SurvivalCity.SVShared.Meta.TrueRequirementComponent();
	static readonly TalmeRa.SurvivalCity.SVShared.Meta.VillagePerishedComponent villagePerishedComponent = new TalmeRa.SurvivalCity.SVShared.Meta.VillagePerishedComponent();
}
