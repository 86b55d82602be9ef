/*
 * Broadcasts season changes in the core context to every season UI listener. When a season
 * component is added or replaced, the listeners get its template id; when it is removed, they get
 * a removal call. This complements the push made when each listener is created.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifySeasonUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;

        public NotifySeasonUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) :
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // AddedOrRemoved collects an entity both when the season component is added and when
            // it is removed, so Execute must tell the two apart by checking hasSeason.
            return context.CreateCollector(
                CoreMatcher.Season.AddedOrRemoved()
            );
        }

        protected override bool Filter(CoreEntity entity)
        {
            // No id is needed because listeners are not matched to a target, so every collected
            // entity is handled.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                if (entity.hasSeason)
                {
                    var uiEntities = uiContext.GetGroup(UIMatcher.SeasonUniqueStateListener).GetEntities();
                    foreach (var uiEntity in uiEntities)
                    {
                        // Rechecked because a callback earlier in this loop may have removed this
                        // listener's component.
                        if (uiEntity.hasSeasonUniqueStateListener)
                        {
                            uiEntity.seasonUniqueStateListener.listener.SeasonChanged(entity.season.seasonTemplateId);
                        }
                    }
                }
                else
                {
                    var uiEntities = uiContext.GetGroup(UIMatcher.SeasonUniqueStateListener).GetEntities();
                    foreach (var uiEntity in uiEntities)
                    {
                        if (uiEntity.hasSeasonUniqueStateListener)
                        {
                            uiEntity.seasonUniqueStateListener.listener.SeasonRemoved();
                        }
                    }
                }
            }
        }
    }
}
