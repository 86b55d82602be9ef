/*
 * Tells every worldmap UI listener when the worldmap UI component is added to or removed from a UI
 * entity. Execute checks whether the entity still has the component. If it does, listeners get its
 * map id through WorldmapUIChanged; otherwise they get WorldmapUIRemoved.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	using Entitas;

    public class NotifyWorldmapUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;

        public NotifyWorldmapUIUniqueStateListenerOnChangeSystem(
            UIContext targetContext, 
            UIContext uiContext2) : base(targetContext)
        {
			this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
	        return context.CreateCollector(UIMatcher.WorldmapUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Always true, so that entities which lost the component still reach Execute and
            // produce the removal call.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
			foreach (var changedEntity in entities)
            {
				if (changedEntity.hasWorldmapUI) {
					var listenerEntities = uiContext.GetGroup(UIMatcher.WorldmapUIUniqueStateListener).GetEntities();
					foreach (var listenerEntity in listenerEntities)
					{
						// Skips a listener whose component was removed by an earlier callback, as
						// the array was taken before the loop.
						if (listenerEntity.hasWorldmapUIUniqueStateListener)
							listenerEntity.worldmapUIUniqueStateListener.listener.WorldmapUIChanged(changedEntity.worldmapUI.mapId);
					}
				} else {
					var listenerEntities = uiContext.GetGroup(UIMatcher.WorldmapUIUniqueStateListener).GetEntities();
					foreach (var listenerEntity in listenerEntities)
					{
						if (listenerEntity.hasWorldmapUIUniqueStateListener)
							listenerEntity.worldmapUIUniqueStateListener.listener.WorldmapUIRemoved();
					}
				}
			}
        }
    }
}
