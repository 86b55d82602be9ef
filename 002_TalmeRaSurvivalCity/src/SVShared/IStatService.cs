namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Marks the services that keep one stat of an entity (a base value plus modifier entities)
    /// and can replace an existing modifier.
    /// </summary>
    public interface IStatService
    {
    }
}
