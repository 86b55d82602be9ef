/*
 * Sends changes to a core entity's StatusEffectResource to the UI listeners registered under that
 * entity's id value. An add or replacement passes the component's value, and a removal calls
 * StatusEffectResourceRemoved. Entities without an id are filtered out because the listener lookup
 * needs one.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyStatusEffectResourceStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;
        /// <summary>
        /// A scratch list reused across calls. Each lookup is copied into it after clearing, so
        /// callbacks that alter listener components cannot change the sequence being looped over.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifyStatusEffectResourceStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : 
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.StatusEffectResource.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Adds and removals arrive through the same collector, so the current presence of
                // the component picks the branch.
                if (entity.hasStatusEffectResource)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithStatusEffectResourceStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        // Rechecked because a previous callback in this loop may have removed this
                        // listener's component.
                        if (uiEntity.hasStatusEffectResourceStateListener)
                        {
                            uiEntity.statusEffectResourceStateListener.listener.StatusEffectResourceChanged(entity.statusEffectResource.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithStatusEffectResourceStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        if (uiEntity.hasStatusEffectResourceStateListener)
                        {
                            uiEntity.statusEffectResourceStateListener.listener.StatusEffectResourceRemoved();
                        }
                    }
                }
            }
        }
    }
}
