/*
 * Exposes a GameSparksSettings instance through one read-only property.
 */
namespace TalmeRa.SurvivalCity
{
    public interface IGameSparksSettingsProvider
    {
        GameSparksSettings GameSparksSettings { get; }
    }
}
