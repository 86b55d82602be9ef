/*
 * Blueprint kinds. None is first, so an unset value is None.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
  public enum BlueprintType
  {
    None,

    Bunker_Level_0
  }
}
