/*
 * Whenever the backend-connected flag is set or cleared on a UI entity, every listener entity is
 * given that entity's flag. The base reactive system collects the changed entities, and Execute
 * reads each flag at the moment it runs.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	using Entitas;

    public class NotifyWithBackendConnectedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
		readonly UIContext uiContext;

        public NotifyWithBackendConnectedUniqueStateListenerOnChangeSystem(
            UIContext targetContext, 
            UIContext uiContext2) : base(targetContext)
        {
			this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
	        return context.CreateCollector(UIMatcher.WithBackendConnected.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Always true, because an entity whose flag was just cleared must still reach Execute
            // so that false gets reported.
            return true;
        }

        protected override void Execute(System.Collections.Generic.List<UIEntity> entities)
        {
			foreach (var changedEntity in entities)
            {
				var listenerEntities = uiContext.GetGroup(UIMatcher.WithBackendConnectedUniqueStateListener).GetEntities();
				foreach (var listenerEntity in listenerEntities)
				{
					// Skips a listener whose component was removed by an earlier callback in this
					// loop, since the array was fetched before the loop began.
					if (listenerEntity.hasWithBackendConnectedUniqueStateListener)
						listenerEntity.withBackendConnectedUniqueStateListener.listener.IsWithBackendConnectedChanged(changedEntity.isWithBackendConnected);
				}
			}
        }
    }
}
