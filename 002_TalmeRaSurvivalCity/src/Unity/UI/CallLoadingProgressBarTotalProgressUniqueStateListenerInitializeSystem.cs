/*
 * Gives each newly registered listener of the unique total-progress value the current progress at
 * once, rather than leaving it to wait for the next change. Initialize hooks the listener group's
 * entity-added event, TearDown unhooks it and drops the group.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLoadingProgressBarTotalProgressUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLoadingProgressBarTotalProgressUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LoadingProgressBarTotalProgressUniqueStateListener);
			// The event fires only when an entity enters the group, so listeners already present
			// at Initialize are not called here.
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.loadingProgressBarTotalProgressEntity;
			// Null means no entity in uIContext carries total progress yet, and the new listener
			// is left uncalled.
			if (currentEntity == null)
			{
				return;
			}

			listener.loadingProgressBarTotalProgressUniqueStateListener.listener.LoadingProgressBarTotalProgressChanged(currentEntity.loadingProgressBarTotalProgress.progress);

		}
	}
}
