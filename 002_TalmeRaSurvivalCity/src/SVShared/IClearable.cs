/*
 * Single-method contract: Clear, with no arguments and no result.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
  public interface IClearable
  {
    void Clear();
  }
}
