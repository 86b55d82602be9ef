/*
 * Tells UI listeners whether the core context's unique Win flag is set. One system reacts to the
 * flag being added to or removed from a core entity, and passes that entity's current flag to
 * every WinUniqueStateListener. The other sends true to each listener entity that joins while the
 * flag is already set, so that listener does not have to wait for the next change.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class WinUniqueStateListenerSystems : Systems
    {
        public WinUniqueStateListenerSystems(CoreContext coreContext, UIContext uiContext2)
        {
            Add(new NotifyWinUniqueStateListenerOnChangeSystem(coreContext, uiContext2));
            Add(new CallWinUniqueStateListenerInitializeSystem(uiContext2, coreContext));
        }
    }
    
    // Observers

    public class NotifyWinUniqueStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
    {
        UIContext uiContext;
            
        public NotifyWinUniqueStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            uiContext = uiContext2;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Win.AddedOrRemoved());
        }

        /// <summary>
        /// This always returns true, so removals pass as well as additions, and listeners receive
        /// false when the flag is cleared.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var e in entities)
            {
                // Each collected entity triggers a full pass over the listeners, using that
                // entity's flag as it stands when this runs rather than at the moment it changed.
                var listenerEntities = uiContext.GetGroup(UIMatcher.WinUniqueStateListener).GetEntities();

                foreach (var listener in listenerEntities)
                {
                    if (listener.hasWinUniqueStateListener)
                        listener.winUniqueStateListener.listener.IsWinChanged(e.isWin);
                }
            }
        }
    }
    
    public class CallWinUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        IGroup<UIEntity> listenerGroup;
        CoreContext coreContext;
        IContext<UIEntity> uiContext2;

        public CallWinUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
		{
            listenerGroup = uiContext2.GetGroup(UIMatcher.WinUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        
        /// <summary>
        /// This fires only for listeners added after Initialize subscribed. When the flag is unset
        /// nothing is sent, so such a listener learns the state only at the next change.
        /// </summary>
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            if (!coreContext.isWin)
                return;
            
            listener.winUniqueStateListener.listener.IsWinChanged(true);
        }
    }
}
