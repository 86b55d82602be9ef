public sealed partial class CoreEntity {
  /// <summary>
  /// Checks presence only, through the WeaponParts slot index that CoreComponentsLookup supplies.
  /// </summary>
  public bool hasWeaponParts { get { return HasComponent(CoreComponentsLookup.WeaponParts); } }

  /// <summary>
  /// Gets a component instance for the WeaponParts slot from CreateComponent, writes the amount
  /// into it, and only then attaches it with AddComponent, so the entity never holds a half-filled
  /// component. For example, AddWeaponParts(5) leaves an attached WeaponPartsComponent whose amount
  /// is 5.
  /// </summary>
  public void AddWeaponParts(int newAmount) {
    var index = CoreComponentsLookup.WeaponParts;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent>(index);
    component.amount = newAmount;
    AddComponent(index, component);
  }

  /// <summary>
  /// Uses the same build steps as AddWeaponParts, but passes the new instance to ReplaceComponent
  /// at the same index. The current component is not edited in place; a fresh one carrying
  /// newAmount takes its slot.
  /// </summary>
  public void ReplaceWeaponParts(int newAmount) {
    var index = CoreComponentsLookup.WeaponParts;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponPartsComponent>(index);
    component.amount = newAmount;
    ReplaceComponent(index, component);
  }

  /// <summary>
  /// Removes by slot index alone, so no component data is needed.
  /// </summary>
  public void RemoveWeaponParts() {
    RemoveComponent(CoreComponentsLookup.WeaponParts);
  }

  /// <summary>
  /// This is a flag component with no fields, so presence is its whole value. Setting it to true
  /// attaches the weaponPlaceholderComponent instance held by the entity rather than creating a new
  /// one.
  /// </summary>
  public bool isWeaponPlaceholder {
    get { return HasComponent(CoreComponentsLookup.WeaponPlaceholder); }
    set {
      // Comparing against the current state first makes repeated sets do nothing: AddComponent
      // runs only while the flag is absent, and RemoveComponent only while it is present. Setting
      // true twice in a row calls AddComponent once.
      if (value != isWeaponPlaceholder) {
        if (value) {
          AddComponent(CoreComponentsLookup.WeaponPlaceholder, weaponPlaceholderComponent);
        } else {
          RemoveComponent(CoreComponentsLookup.WeaponPlaceholder);
        }
      }
    }
  }

  /// <summary>
  /// Casts whatever GetComponent returns for the WeaponsStatEffect slot. Read it after
  /// hasWeaponsStatEffect is true, because this getter has no presence check of its own.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WeaponsStatEffectComponent weaponsStatEffect { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponsStatEffectComponent)GetComponent(CoreComponentsLookup.WeaponsStatEffect); } }

  public bool hasWeaponsStatEffect { get { return HasComponent(CoreComponentsLookup.WeaponsStatEffect); } }

  /// <summary>
  /// Follows the same create, fill and attach order as AddWeaponParts, with target as the only
  /// field set.
  /// </summary>
  public void AddWeaponsStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
    var index = CoreComponentsLookup.WeaponsStatEffect;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponsStatEffectComponent>(index);
    component.target = newTarget;
    AddComponent(index, component);
  }

  /// <summary>
  /// Builds a new component with newTarget and swaps it in through ReplaceComponent instead of
  /// changing target on the current instance.
  /// </summary>
  public void ReplaceWeaponsStatEffect(TalmeRa.SurvivalCity.SVShared.CoreEntityId newTarget) {
    var index = CoreComponentsLookup.WeaponsStatEffect;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponsStatEffectComponent>(index);
    component.target = newTarget;
    ReplaceComponent(index, component);
  }

  public void RemoveWeaponsStatEffect() {
    RemoveComponent(CoreComponentsLookup.WeaponsStatEffect);
  }

  /// <summary>
  /// Like the other typed getters here, it casts to WeaponTemplateComponent without checking; pair
  /// it with hasWeaponTemplate.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WeaponTemplateComponent weaponTemplate { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponTemplateComponent)GetComponent(CoreComponentsLookup.WeaponTemplate); } }

  public bool hasWeaponTemplate { get { return HasComponent(CoreComponentsLookup.WeaponTemplate); } }

  /// <summary>
  /// Stores the TemplateId in the component's value field before attaching it.
  /// </summary>
  public void AddWeaponTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
    var index = CoreComponentsLookup.WeaponTemplate;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponTemplateComponent>(index);
    component.value = newValue;
    AddComponent(index, component);
  }

  /// <summary>
  /// The replacement carries only newValue, because a fresh instance is created each time.
  /// </summary>
  public void ReplaceWeaponTemplate(TalmeRa.SurvivalCity.SVShared.TemplateId newValue) {
    var index = CoreComponentsLookup.WeaponTemplate;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponTemplateComponent>(index);
    component.value = newValue;
    ReplaceComponent(index, component);
  }

  public void RemoveWeaponTemplate() {
    RemoveComponent(CoreComponentsLookup.WeaponTemplate);
  }

  /// <summary>
  /// Returns the attached WeaponTypeComponent, cast from the WeaponType slot.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WeaponTypeComponent weaponType { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponTypeComponent)GetComponent(CoreComponentsLookup.WeaponType); } }

  public bool hasWeaponType { get { return HasComponent(CoreComponentsLookup.WeaponType); } }

  /// <summary>
  /// The WeaponType enum-like value from the shared namespace is written into value, then the
  /// component is attached.
  /// </summary>
  public void AddWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
    var index = CoreComponentsLookup.WeaponType;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponTypeComponent>(index);
    component.value = newValue;
    AddComponent(index, component);
  }

  public void ReplaceWeaponType(TalmeRa.SurvivalCity.SVShared.WeaponType newValue) {
    var index = CoreComponentsLookup.WeaponType;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponTypeComponent>(index);
    component.value = newValue;
    ReplaceComponent(index, component);
  }

  public void RemoveWeaponType() {
    RemoveComponent(CoreComponentsLookup.WeaponType);
  }

  /// <summary>
  /// Exposes both level and costs together as one component.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeCostsComponent weaponUpgradeCosts { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeCostsComponent)GetComponent(CoreComponentsLookup.WeaponUpgradeCosts); } }

  public bool hasWeaponUpgradeCosts { get { return HasComponent(CoreComponentsLookup.WeaponUpgradeCosts); } }

  /// <summary>
  /// Sets level and costs before AddComponent, so the attached component never holds only one of
  /// the pair. AddWeaponUpgradeCosts(2, costs) yields level 2 with those costs together.
  /// </summary>
  public void AddWeaponUpgradeCosts(int newLevel, TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
    var index = CoreComponentsLookup.WeaponUpgradeCosts;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeCostsComponent>(index);
    component.level = newLevel;
    component.costs = newCosts;
    AddComponent(index, component);
  }

  /// <summary>
  /// Replacing overwrites both fields at once. To change only the costs, pass the current
  /// weaponUpgradeCosts.level back in; otherwise the level changes as well.
  /// </summary>
  public void ReplaceWeaponUpgradeCosts(int newLevel, TalmeRa.SurvivalCity.SVShared.Costs newCosts) {
    var index = CoreComponentsLookup.WeaponUpgradeCosts;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeCostsComponent>(index);
    component.level = newLevel;
    component.costs = newCosts;
    ReplaceComponent(index, component);
  }

  public void RemoveWeaponUpgradeCosts() {
    RemoveComponent(CoreComponentsLookup.WeaponUpgradeCosts);
  }

  public TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeStatsComponent weaponUpgradeStats { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeStatsComponent)GetComponent(CoreComponentsLookup.WeaponUpgradeStats); } }

  public bool hasWeaponUpgradeStats { get { return HasComponent(CoreComponentsLookup.WeaponUpgradeStats); } }

  /// <summary>
  /// Writes the whole WeaponUpgradeValues into the single values field before attaching.
  /// </summary>
  public void AddWeaponUpgradeStats(TalmeRa.SurvivalCity.SVShared.WeaponUpgradeValues newValues) {
    var index = CoreComponentsLookup.WeaponUpgradeStats;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeStatsComponent>(index);
    component.values = newValues;
    AddComponent(index, component);
  }

  /// <summary>
  /// The new component holds only newValues, and no part of the old values is merged in.
  /// </summary>
  public void ReplaceWeaponUpgradeStats(TalmeRa.SurvivalCity.SVShared.WeaponUpgradeValues newValues) {
    var index = CoreComponentsLookup.WeaponUpgradeStats;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeaponUpgradeStatsComponent>(index);
    component.values = newValues;
    ReplaceComponent(index, component);
  }

  public void RemoveWeaponUpgradeStats() {
    RemoveComponent(CoreComponentsLookup.WeaponUpgradeStats);
  }

  /// <summary>
  /// Reads the Weather slot. Its field is templateId, not the value field that WeaponTemplate uses.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WeatherComponent weather { get { return (TalmeRa.SurvivalCity.SVShared.Core.WeatherComponent)GetComponent(CoreComponentsLookup.Weather); } }

  public bool hasWeather { get { return HasComponent(CoreComponentsLookup.Weather); } }

  /// <summary>
  /// Writes newTemplateId into templateId, then attaches the component under the Weather index.
  /// </summary>
  public void AddWeather(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
    var index = CoreComponentsLookup.Weather;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeatherComponent>(index);
    component.templateId = newTemplateId;
    AddComponent(index, component);
  }

  /// <summary>
  /// Swaps in a new WeatherComponent so the entity's weather template changes in one
  /// ReplaceComponent call.
  /// </summary>
  public void ReplaceWeather(TalmeRa.SurvivalCity.SVShared.TemplateId newTemplateId) {
    var index = CoreComponentsLookup.Weather;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WeatherComponent>(index);
    component.templateId = newTemplateId;
    ReplaceComponent(index, component);
  }

  public void RemoveWeather() {
    RemoveComponent(CoreComponentsLookup.Weather);
  }

  /// <summary>
  /// Works as a flag in the same way as isWeaponPlaceholder, using the winComponent instance held
  /// by the entity.
  /// </summary>
  public bool isWin {
    get { return HasComponent(CoreComponentsLookup.Win); }
    set {
      // The guard keeps AddComponent and RemoveComponent from running when the flag already
      // matches the requested value.
      if (value != isWin) {
        if (value) {
          AddComponent(CoreComponentsLookup.Win, winComponent);
        } else {
          RemoveComponent(CoreComponentsLookup.Win);
        }
      }
    }
  }

  /// <summary>
  /// Casts the Wire slot's component without checking; check hasWire first.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WireComponent wire { get { return (TalmeRa.SurvivalCity.SVShared.Core.WireComponent)GetComponent(CoreComponentsLookup.Wire); } }

  public bool hasWire { get { return HasComponent(CoreComponentsLookup.Wire); } }

  /// <summary>
  /// Creates the component, sets amount, and attaches it. For example, AddWire(3) gives wire.amount
  /// 3.
  /// </summary>
  public void AddWire(int newAmount) {
    var index = CoreComponentsLookup.Wire;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WireComponent>(index);
    component.amount = newAmount;
    AddComponent(index, component);
  }

  /// <summary>
  /// Setting a new total goes through ReplaceComponent. ReplaceWire(wire.amount + 1) raises the
  /// count by one using a fresh instance.
  /// </summary>
  public void ReplaceWire(int newAmount) {
    var index = CoreComponentsLookup.Wire;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WireComponent>(index);
    component.amount = newAmount;
    ReplaceComponent(index, component);
  }

  public void RemoveWire() {
    RemoveComponent(CoreComponentsLookup.Wire);
  }

  /// <summary>
  /// Returns the WoodComponent at the Wood slot, cast without a presence check.
  /// </summary>
  public TalmeRa.SurvivalCity.SVShared.Core.WoodComponent wood { get { return (TalmeRa.SurvivalCity.SVShared.Core.WoodComponent)GetComponent(CoreComponentsLookup.Wood); } }

  public bool hasWood { get { return HasComponent(CoreComponentsLookup.Wood); } }

  /// <summary>
  /// Builds and fills the component before AddComponent, in the same order as the other Add
  /// methods.
  /// </summary>
  public void AddWood(int newAmount) {
    var index = CoreComponentsLookup.Wood;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WoodComponent>(index);
    component.amount = newAmount;
    AddComponent(index, component);
  }

  /// <summary>
  /// Creates a new instance holding newAmount and hands it to ReplaceComponent.
  /// </summary>
  public void ReplaceWood(int newAmount) {
    var index = CoreComponentsLookup.Wood;
    var component = CreateComponent<TalmeRa.SurvivalCity.SVShared.Core.WoodComponent>(index);
    component.amount = newAmount;
    ReplaceComponent(index, component);
  }

  public void RemoveWood() {
    RemoveComponent(CoreComponentsLookup.Wood);
  }

  /// <summary>
  /// Another flag property, backed by the entity's zombieComponent instance.
  /// </summary>
  public bool isZombie {
    get { return HasComponent(CoreComponentsLookup.Zombie); }
    set {
      // Because of this comparison, toggling true then false runs AddComponent once and
      // RemoveComponent once, and extra sets in between do nothing.
      if (value != isZombie) {
        if (value) {
          AddComponent(CoreComponentsLookup.Zombie, zombieComponent);
        } else {
          RemoveComponent(CoreComponentsLookup.Zombie);
        }
      }
    }
  }
}
