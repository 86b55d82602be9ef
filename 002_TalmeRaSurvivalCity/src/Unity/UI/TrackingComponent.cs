/*
 * Unique UI component that holds the version, user id, user name and device identifier strings.
 */
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class TrackingComponent : Entitas.IComponent
  {
    public string version;
    public string userId;
    public string userName;
    public string deviceUniqueIdentifier;
  }
}
