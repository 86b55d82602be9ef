/*
 * Serializable reference to one unit by a string path.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    [System.Serializable]
    public class UnitSpawningData
    {
        public string path;
    }
}
