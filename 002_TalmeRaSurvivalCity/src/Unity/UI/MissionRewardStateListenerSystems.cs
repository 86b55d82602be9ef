/*
 * Passes the MissionReward reward ids of core entities to UI listener entities that target them by
 * id. The reactive system collects entities with an id whose MissionReward was added or removed.
 * It then calls MissionRewardChanged with rewardIds or MissionRewardRemoved on every listener
 * registered under that id. A composite registers it together with an initialize system for
 * listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	/// <summary>
	/// The notify system goes in before the initialize system, so Initialize reaches them in that
	/// order.
	/// </summary>
	public class MissionRewardStateListenerSystems : Systems
	{
		public MissionRewardStateListenerSystems(CoreContext coreContext, UIContext uiContext)
		{
			Add(new NotifyMissionRewardStateListenerOnChangeSystem(coreContext, uiContext));
			Add(new CallMissionRewardStateListenerInitializeSystem(uiContext, coreContext));
		}
	}

	public class NotifyMissionRewardStateListenerOnChangeSystem : ReactiveSystem<CoreEntity>
	{

		private UIContext uiContext;

		/// <summary>
		/// Reused for every entity: cleared, then filled with a copy of the lookup, so callbacks
		/// cannot disturb the iteration.
		/// </summary>
		System.Collections.Generic.List<UIEntity> listeners = new System.Collections.Generic.List<UIEntity>();

		public NotifyMissionRewardStateListenerOnChangeSystem(CoreContext targetContext, UIContext uiContext) : base(targetContext)
		{
			this.uiContext = uiContext;
		}

		protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
		{
			return context.CreateCollector(CoreMatcher.MissionReward.AddedOrRemoved());
		}

		protected override bool Filter(CoreEntity entity)
		{
			// Entities without an id are skipped, because they have no key for the listener
			// lookup.
			return entity.hasId;
		}

		protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
		{
			foreach (var entity in entities)
			{
				// The current state decides the call: if MissionReward is still present, listeners
				// get its rewardIds; if it was removed after being collected, they get
				// MissionRewardRemoved.
				if (entity.hasMissionReward)
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMissionRewardStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMissionRewardStateListener)
						{
							// rewardIds is handed over as held by the component.
							listener.missionRewardStateListener.listener.MissionRewardChanged(entity.missionReward.rewardIds);
						}
					}
				}
				else
				{
					listeners.Clear();
					listeners.AddRange(uiContext.GetEntitiesWithMissionRewardStateListener(entity.id.value));
					foreach (var listener in listeners)
					{
						if (listener.hasMissionRewardStateListener)
						{
							listener.missionRewardStateListener.listener.MissionRewardRemoved();
						}
					}
				}
			}
		}
	}
}
