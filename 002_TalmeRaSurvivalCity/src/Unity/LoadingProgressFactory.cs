/*
 * Creates a new UI entity whose loading progress starts at 0. Every call adds another entity.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public class LoadingProgressFactory : ILoadingProgressFactory
    {
        public LoadingProgressFactory()
        {
        }

        public UIEntity Create(UIContext uiContext)
        {
            UIEntity loadingProgressEntity = uiContext.CreateEntity();
            loadingProgressEntity.AddLoadingProgress(0);

            return loadingProgressEntity;
        }
    }
}
