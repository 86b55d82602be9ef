/*
 * Two UI components: a unique one that holds an integer day and slot, and a non-unique one that
 * holds a reward bag.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI
{
  [UI]
  [Unique]
  public class TrackingBuySaleComponent : Entitas.IComponent
  {
    public int day;
    public int slot;
  }
  
  [UI]
  public class TrackingBuySaleResponseComponent : Entitas.IComponent
  {
    public RewardBag rewardBag;
  }

}
