/*
 * Unique UI component that holds an integer number, with generated state and group-event
 * listeners.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  [GenerateStateListener]
  [GenerateGroupEventListener]
  public class StartDayUIComponent : Entitas.IComponent
  {
    public int number;
  }
}
