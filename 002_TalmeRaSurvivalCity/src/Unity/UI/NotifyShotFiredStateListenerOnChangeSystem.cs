/*
 * Pushes shot-fired changes on core entities to the UI listeners registered for those entities'
 * ids. An added or replaced ShotFired sends its target and instigator ids, and a removal sends
 * ShotFiredRemoved. Entities reach Execute through a collector on ShotFired added or removed,
 * filtered to those carrying an id.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyShotFiredStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;
        /// <summary>
        /// A reused scratch list that holds a copy of each index lookup, so listener callbacks can
        /// change listener components without disturbing the loop. It is cleared before every fill.
        /// </summary>
        private readonly List<UIEntity> listeners = new List<UIEntity>();
        
        public NotifyShotFiredStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : 
            base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(
                CoreMatcher.ShotFired.AddedOrRemoved()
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
                // The collector does not record whether an entity was collected for an add or a
                // removal, so the present state decides which callback is sent.
                if (entity.hasShotFired)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithShotFiredStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        // Rechecked because an earlier callback in this loop may have removed this
                        // listener's component.
                        if (uiEntity.hasShotFiredStateListener)
                        {
                            uiEntity.shotFiredStateListener.listener.ShotFiredChanged(entity.shotFired.targetEntityId, entity.shotFired.instigatorEntityId);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithShotFiredStateListener(entity.id.value));
                    foreach (var uiEntity in listeners)
                    {
                        if (uiEntity.hasShotFiredStateListener)
                        {
                            uiEntity.shotFiredStateListener.listener.ShotFiredRemoved();
                        }
                    }
                }
            }
        }
    }
}
