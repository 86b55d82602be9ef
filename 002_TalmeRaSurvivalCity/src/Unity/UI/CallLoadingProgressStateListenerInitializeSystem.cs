/*
 * Sends the current loading progress to each listener as it is added, so it does not wait for the
 * next progress change. Initialize subscribes to entity-added on the listener group and TearDown
 * reverses it. The handler resolves the target entity from the listener's stored target id.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLoadingProgressStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLoadingProgressStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LoadingProgressStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.GetEntityWithId(listener.loadingProgressStateListener.targetEntityId);
			// With no target or no progress component there is nothing to send. The listener gets
			// neither a value nor a removal call.
			if (currentEntity == null || !currentEntity.hasLoadingProgress)
			{
				return;
			}

			listener.loadingProgressStateListener.listener.LoadingProgressChanged(currentEntity.loadingProgress.progress);
		
		}
	}
}
