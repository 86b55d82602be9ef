/*
 * Broadcasts every add or removal of the reload-app component to all reload-app listener entities.
 * The base context supplies the collector, while listeners are read from the second context given
 * to the constructor. Each collected entity leads to one pass over all listeners: a changed call
 * with both values when the component is present, a removed call otherwise.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyReloadAppUniqueStateListenerOnChangeSystem  : ReactiveSystem<UIEntity>
    {
        UIContext uiContext;
        public NotifyReloadAppUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.ReloadApp.AddedOrRemoved());
        }

        /// <summary>
        /// Accepting every entity matters: a removal leaves the entity without the component, and
        /// this is what routes it to the removed branch.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var uIEntity in entities)
            {
                // The component is checked again at run time, so an entity that got it and then
                // lost it within one frame reports a removal.
                if (uIEntity.hasReloadApp)
                {
                    var listeners = uiContext.GetGroup(UIMatcher.ReloadAppUniqueStateListener).GetEntities();
                    foreach (var listener in listeners){
                        // The listener array is taken once before the calls; this check skips
                        // entities whose listener component was taken away after that, for example
                        // by an earlier listener's callback.
                        if (listener.hasReloadAppUniqueStateListener){
                            listener.reloadAppUniqueStateListener.listener.ReloadAppChanged(uIEntity.reloadApp.startTutorial, uIEntity.reloadApp.reAuthenticate);
                        }
                    }
                }
                else
                {
                    var listeners = uiContext.GetGroup(UIMatcher.ReloadAppUniqueStateListener).GetEntities();
                    foreach (var listener in listeners){
                        if (listener.hasReloadAppUniqueStateListener){
                            listener.reloadAppUniqueStateListener.listener.ReloadAppRemoved();
                        }
                    }
                }
            }
        }
    }
}
