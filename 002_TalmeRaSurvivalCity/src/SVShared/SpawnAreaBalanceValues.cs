/*
 * Holds the list of spawning area data.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
  public class SpawnAreaBalanceValues
  {
    public List<SpawningAreaData> spawnAreasData;
  }
}
