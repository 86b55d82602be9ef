/*
 * Tells every night weather listener in the UI whether night weather is active whenever the core
 * NightWeather flag is set or cleared. Filter lets all collected entities through, so clearing the
 * flag is reported as false rather than skipped.
 */
using System.Collections.Generic;
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyNightWeatherUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity> {
        UIContext uiContext;
        public NotifyNightWeatherUniqueStateListenerOnChangeSystem (CoreContext targetContext, UIContext uiContext2) : base (targetContext){
            this.uiContext = uiContext2;
        }
        #region implemented abstract members of ReactiveSystem
        protected override Entitas.ICollector<CoreEntity> GetTrigger (Entitas.IContext<CoreEntity> context) {
            return context.CreateCollector (CoreMatcher.NightWeather.AddedOrRemoved ());
        }
        protected override bool Filter (CoreEntity entity) {
            return true;
        }
        protected override void Execute (List<CoreEntity> entities) {
            foreach (var e in entities) {
                    // only one night weather entity can exist max
                var listeners = this.uiContext.GetGroup (UIMatcher.NightWeatherUniqueStateListener).GetEntities ();
                foreach (var listener in listeners) {
                    // Listeners that lost the component skip the call, since the array fetched
                    // above may predate a change made by an earlier callback.
                    if (!listener.hasNightWeatherUniqueStateListener)continue;
                            listener.nightWeatherUniqueStateListener.listener.IsNightWeatherChanged (e.isNightWeather);
                }
            }
        }
        #endregion
    }
}
