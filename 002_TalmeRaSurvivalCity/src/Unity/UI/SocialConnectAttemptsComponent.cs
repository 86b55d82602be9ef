/*
 * Unique UI component that holds one integer attempt count.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class SocialConnectAttemptsComponent : Entitas.IComponent
  {
    public int value;
  }
}
