/*
 * Unique UI component that names a player id, a village id and a requested village type, with no
 * listeners.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class VisitVillageComponent : Entitas.IComponent
  {
    public TalmeRa.SurvivalCity.SVShared.PlayerId playerId;
    public TalmeRa.SurvivalCity.SVShared.VillageId villageId;
    public VillageType requestVillageType;
  }
}
