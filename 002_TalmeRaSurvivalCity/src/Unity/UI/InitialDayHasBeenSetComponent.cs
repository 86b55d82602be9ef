/*
 * Unique field-less UI flag, so it is read and set directly on the context.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class InitialDayHasBeenSetComponent : Entitas.IComponent
  {
  }
}
