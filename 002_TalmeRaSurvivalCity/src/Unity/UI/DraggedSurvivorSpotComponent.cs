/*
 * Unique UI component that holds a single integer spot id.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class DraggedSurvivorSpotComponent : Entitas.IComponent
  {
    public int spotId;
  }
}
