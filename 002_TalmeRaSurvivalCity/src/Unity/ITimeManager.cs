namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// The client's time manager as the service locator holds it.
    /// </summary>
    public interface ITimeManager
    {
    }
}
