
/*
 * Returns the loading-progress UIEntity, creating it in the given context if needed.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public interface ILoadingProgressService
    {
        UIEntity GetOrCreateLoadingProcess(UIContext uiContext);
    }
}
