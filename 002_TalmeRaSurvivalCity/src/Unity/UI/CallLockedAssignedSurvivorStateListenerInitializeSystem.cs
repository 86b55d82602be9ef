/*
 * Tells a newly added listener at once whether its target entity already has the
 * locked-assigned-survivor flag. Subscribing happens in Initialize and unsubscribing in TearDown,
 * on the group of entities with the matching listener component. The target is found by the id the
 * listener holds.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLockedAssignedSurvivorStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLockedAssignedSurvivorStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LockedAssignedSurvivorStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.GetEntityWithId(listener.lockedAssignedSurvivorStateListener.targetEntityId);
			// A true flag is the only state pushed here. An absent target or a clear flag means no
			// call, which matches the listener's state before any flag was set.
			if (currentEntity == null || !currentEntity.isLockedAssignedSurvivor)
			{
				return;
			}

			listener.lockedAssignedSurvivorStateListener.listener.IsLockedAssignedSurvivorChanged(true);
		
		}
	}
}
