
/*
 * Builds the loading-progress UIEntity inside the given UIContext.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public interface ILoadingProgressFactory
    {
        UIEntity Create(UIContext uiContext);
    }
}
