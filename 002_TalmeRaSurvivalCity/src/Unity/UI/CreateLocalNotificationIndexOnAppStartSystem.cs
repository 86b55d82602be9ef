using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Resets the notification index at every launch.
    /// </summary>
    public class CreateLocalNotificationIndexOnAppStartSystem : IInitializeSystem
    {
        private readonly UIContext uiContext;
        public CreateLocalNotificationIndexOnAppStartSystem(UIContext uiContext)
        {
            this.uiContext = uiContext;
        }

        public void Initialize()
        {
            // Starting on 1, because we need a fresh counter after each app start
            uiContext.SetLocalNotificationIndex(1);
        }
    }
}
