/*
 * Brings a freshly registered done-state listener up to date with its target entity. Initialize
 * subscribes to the listener group's entity-added event and TearDown unsubscribes and clears the
 * group. The handler finds the target through the id stored in the listener component.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLoadingProgressDoneStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLoadingProgressDoneStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LoadingProgressDoneStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.GetEntityWithId(listener.loadingProgressDoneStateListener.targetEntityId);
			// Only a set flag is reported, always as true. A missing target or a cleared flag
			// produces no call, so the listener keeps whatever it assumed before.
			if (currentEntity == null || !currentEntity.isLoadingProgressDone)
			{
				return;
			}

			listener.loadingProgressDoneStateListener.listener.IsLoadingProgressDoneChanged(true);
		
		}
	}
}
