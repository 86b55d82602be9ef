namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Marks the responses of the game server (and the responses a message assumes before the
    /// server answers), which the client hands on to the systems waiting for them.
    /// </summary>
    public interface IServerResponse
    {
    }
}
