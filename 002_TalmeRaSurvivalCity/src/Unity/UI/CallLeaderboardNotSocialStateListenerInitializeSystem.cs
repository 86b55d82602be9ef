using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallLeaderboardNotSocialStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext;

		public CallLeaderboardNotSocialStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
			this.metaContext = metaContext;
			this.uiContext = uiContext;
		}

		public void Initialize() {
			listenerGroup = uiContext.GetGroup(UIMatcher.LeaderboardNotSocialStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown() {
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var targetEntity = metaContext.GetEntityWithId(listener.leaderboardNotSocialStateListener.targetEntityId);
            if(targetEntity != null && targetEntity.isLeaderboardNotSocial) {
				listener.leaderboardNotSocialStateListener.listener.IsLeaderboardNotSocialChanged(true);
            }
		}
	}
}
