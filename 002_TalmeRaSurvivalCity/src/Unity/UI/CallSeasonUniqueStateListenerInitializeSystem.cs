/*
 * Pushes the current season to each season UI listener as soon as that listener entity is created,
 * so a view added after the season was set still receives it. Initialize subscribes to the
 * listener group's add event and TearDown unsubscribes, so TearDown must only run after
 * Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class CallSeasonUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        private IGroup<UIEntity> listenerGroup;
        private CoreContext coreContext;
        private IContext<UIEntity> uiContext2;

        public CallSeasonUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.SeasonUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var seasonEntity = coreContext.seasonEntity;
            // With no season entity nothing is sent. Later changes reach the listener through
            // NotifySeasonUniqueStateListenerOnChangeSystem.
            if (seasonEntity == null)
            {
                return;
            }
            listener.seasonUniqueStateListener.listener.SeasonChanged(seasonEntity.season.seasonTemplateId);
        }
    }
}
