/*
 * When core entities gain or lose AmmoPerNight, each UI listener registered under that entity's id
 * is told. A listener is sent the new value when the component is present, or AmmoPerNightRemoved
 * when it is gone. Only ids matter: an entity without an Id cannot be matched and is filtered out
 * before Execute.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Notifies the target listener implementing IAmmoPerNightListener
    /// when the targeted given AmmoPerNight was added or removed, 
    /// </summary>
    public class NotifyAmmoPerNightStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
        /// <summary>
        /// A buffer shared across calls. It is cleared before each fill, so a copy taken for one
        /// entity never carries over to the next.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyAmmoPerNightStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.AmmoPerNight.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // The id lookup below needs the Id component. Without this filter, entity.id would
            // fail on such entities.
            return entity.hasId;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (CoreEntity entity in entities)
            {
                // The decision rests on the entity's state when Execute runs, not on which event
                // collected it. If AmmoPerNight is added and then removed within one frame,
                // listeners get only AmmoPerNightRemoved. If it is removed and re-added, they get
                // the new value.
                if (entity.hasAmmoPerNight)
                {

                    listeners.Clear();
                    // Copying the lookup into the buffer means a callback that registers or
                    // unregisters listeners does not change the list being looped over.
                    listeners.AddRange(uiContext.GetEntitiesWithAmmoPerNightStateListener(entity.id.value));

                    foreach (UIEntity listener in listeners)
                    {
                        // This skips a listener whose component an earlier callback in this loop
                        // removed.
                        if (listener.hasAmmoPerNightStateListener)
                        {

                            listener.ammoPerNightStateListener.listener.AmmoPerNightChanged(entity.ammoPerNight.value);

                        }
                    }
                }
                else
                {

                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithAmmoPerNightStateListener(entity.id.value));

                    foreach (UIEntity listener in listeners)
                    {
                        if (listener.hasAmmoPerNightStateListener)
                        {

                            // No value is passed; the listener only learns that the target has no
                            // AmmoPerNight any more.
                            listener.ammoPerNightStateListener.listener.AmmoPerNightRemoved();

                        }
                    }
                }
            }
        }



    }
}
