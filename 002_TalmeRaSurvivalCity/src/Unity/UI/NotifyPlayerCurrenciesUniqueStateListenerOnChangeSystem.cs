/*
 * Sends the player currencies flag to every UI listener of that flag each time the flag is added
 * to or removed from a core entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerCurrenciesUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifyPlayerCurrenciesUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerCurrencies.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Looked up once per changed entity, so two changes in one batch mean two calls to
                // each listener, each carrying the value read now rather than at the time of the
                // change.
                var listeners = uiContext.GetGroup(UIMatcher.PlayerCurrenciesUniqueStateListener).GetEntities();
                foreach (var listener in listeners)
                {
                    if (listener.hasPlayerCurrenciesUniqueStateListener)
                        listener.playerCurrenciesUniqueStateListener.listener.IsPlayerCurrenciesChanged(e.isPlayerCurrencies);
                }
            }
        }
    }
}
