/*
 * Priority levels None to High, valued 0 to 3; status effect visualizations take one.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public enum PriorityType
    {
        None,
        Low,
        Middle,
        High
    }
}
