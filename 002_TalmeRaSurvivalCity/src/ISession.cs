/*
 * Session whose one member receives the StartConfig.
 */
namespace TalmeRa.SurvivalCity
{
    public interface ISession
    {
        void SetStartConfig(StartConfig config);
    }
}
