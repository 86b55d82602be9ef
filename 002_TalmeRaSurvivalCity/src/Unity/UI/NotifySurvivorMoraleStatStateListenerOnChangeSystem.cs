/*
 * Relays additions and removals of a survivor's morale stat to the UI listeners indexed under that
 * survivor's id. Execute chooses between a value update and a removal call from the entity's state
 * when it runs.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySurvivorMoraleStatStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly UIContext uiContext;
        /// <summary>
        /// Reused buffer, cleared before each fill, that holds a copy of the indexed listeners so
        /// callbacks cannot alter the set being iterated.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifySurvivorMoraleStatStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.SurvivorMoraleStat.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Example: if morale is set to 35 and removed again before this runs, the entity
                // has no stat here, so listeners get only SurvivorMoraleStatRemoved and never see
                // 35.
                if (entity.hasSurvivorMoraleStat)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorMoraleStatStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        // Skipped when an earlier callback removed this listener's component.
                        if (!listener.hasSurvivorMoraleStatStateListener) continue;
                        listener.survivorMoraleStatStateListener.listener.SurvivorMoraleStatChanged(entity.survivorMoraleStat.value);
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithSurvivorMoraleStatStateListener(entity.id.value));
                    foreach (var listener in listeners)
                    {
                        if (!listener.hasSurvivorMoraleStatStateListener) continue;
                        listener.survivorMoraleStatStateListener.listener.SurvivorMoraleStatRemoved();
                    }
                }
            }
        }
    }
}
