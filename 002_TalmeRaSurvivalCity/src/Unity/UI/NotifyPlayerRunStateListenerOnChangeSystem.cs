/*
 * Passes PlayerRun changes of a core entity to the UI listeners that uiContext returns for that
 * entity's id. It calls PlayerRunChanged with the run value on add and PlayerRunRemoved after
 * removal. A listener attached later gets its first value from
 * CallPlayerRunStateListenerInitializeSystem.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyPlayerRunStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;
        /// <summary>
        /// Reusable buffer: copying the listeners here before calling them means callbacks that add
        /// or remove listeners do not change the loop.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPlayerRunStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
        {
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerRun.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Entities lacking an Id are dropped, since the lookup needs e.id.value; their
            // listeners get no call in that pass.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasPlayerRun)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerRunStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        // A previous callback may have removed this listener after the copy was
                        // taken.
                        if (listenerEntity.hasPlayerRunStateListener)
                        {
                            listenerEntity.playerRunStateListener.listener.PlayerRunChanged(e.playerRun.run);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPlayerRunStateListener(e.id.value));
                    foreach (var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasPlayerRunStateListener)
                        {
                            listenerEntity.playerRunStateListener.listener.PlayerRunRemoved();
                        }
                    }
                }
            }
        }
    }
}
