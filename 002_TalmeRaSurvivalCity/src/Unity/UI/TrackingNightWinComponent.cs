/*
 * Two UI components: a unique one that holds night results, namely the night id, the lost survivor
 * and building templates, the spawned unit types, the consumable counts per class, and the kill
 * count and ratio, and a non-unique one that holds loots.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class TrackingNightWinComponent : Entitas.IComponent
  {
    public NightId nightId;
    public TemplateId[] lostSurvivors;
    public TemplateId[] lostBuildings;
    public TemplateId[] spawnedUnitTypes;
    public Dictionary<ConsumableClass, int> usedConsumables;
    public int killedUnits;
    public float killedUnitsRatio;
  }

  [UI]
  public class TrackingNightWinLootComponent : Entitas.IComponent
  {
    public RewardLoot[] loots;
  }
}
