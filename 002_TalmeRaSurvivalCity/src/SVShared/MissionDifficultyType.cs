/*
 * Five mission difficulty levels, One to Five, with underlying values 0 to 4.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum MissionDifficultyType
    {
        One,
        Two,
        Three,
        Four,
        Five
    }
}
