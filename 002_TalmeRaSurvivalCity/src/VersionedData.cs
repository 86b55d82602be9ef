/*
 * Abstract base that gives every derived balance record an int version and a string id.
 */
namespace TalmeRa.SurvivalCity
{
  public abstract class VersionedData
  {
    public int version;
    public string id;
  }
}
