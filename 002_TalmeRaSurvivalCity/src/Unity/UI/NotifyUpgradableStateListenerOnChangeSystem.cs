/*
 * Passes each addition or removal of the upgradable flag on a core entity that has an id to the UI
 * listeners registered under that id, as a single boolean callback.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyUpgradableStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private UIContext uiContext;

        public NotifyUpgradableStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Upgradable.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Each entity gets a fresh snapshot list, so listener changes made by callbacks do
                // not affect this loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithUpgradableStateListener(entity.id.value));

                foreach (var listener in listeners)
                {
                    if (listener.hasUpgradableStateListener)
                    {
                        // The flag's state at execution time is sent. It is true after an addition
                        // and false after a removal.
                        listener.upgradableStateListener.listener.IsUpgradableChanged(entity.isUpgradable);
                    }
                }
            }
        }
    }
}
